/*
 * Bundles what the backend knows about one callable (its declaration, semantic instructions,
 * target function, parameters and immutable values) behind ITargetCallable. The constructor sets
 * all of this once, and the members only read it. Value lookups go to the immutable value table,
 * and parameter lookups search the parameter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform
{
  internal class TargetCallable : ITargetCallable
  {
    [NotNull]
    private IImmutableValueTable ImmutableValueTable { get; }

    [CanBeNull]
    private Parameter ReturnParameter { get; }

    /// <summary>
    /// IsVirtual comes only from virtualCall, which is false unless the caller passes true.
    /// </summary>
    public TargetCallable(
      [NotNull] ICallableTypeDeclaration callableType,
      [NotNull] ISemanticInstructionList instructions,
      [NotNull] IFunction function,
      [CanBeNull] Parameter returnParameter,
      [NotNull] IReadOnlyList<Parameter> parameters,
      [NotNull] IImmutableValueTable immutableValueTable,
      bool virtualCall = false)
    {
      CallableType = callableType;
      Instructions = instructions;
      Function = function;
      ReturnParameter = returnParameter;
      Parameters = parameters;
      ImmutableValueTable = immutableValueTable;

      IsVirtual = virtualCall;
    }



    public ICallableTypeDeclaration CallableType { get; }

    public IFunction Function { get; }

    public ISemanticInstructionList Instructions { get; }

    public IReadOnlyList<Parameter> Parameters { get; }

    public IValue GetValue(string variableName)
    {
      // Resolves the name through the immutable value table supplied at construction.
      return ImmutableValueTable.GetValue(variableName);
    }

    /// <summary>
    /// May return null, because the return parameter is optional at construction.
    /// </summary>
    public Parameter GetReturnParameter()
    {
      return this.ReturnParameter;
    }

    public Parameter GetThisParameter()
    {
      // Returns null when no parameter is named "this".
      return GetParameter("this");
    }

    public bool IsVirtual { get; }

    /// <summary>
    /// Read from the POU declaration each time rather than stored.
    /// </summary>
    public bool IsExtern => CallableType.PouDeclaration.IsExtern;

    public FullyQualifiedName Name => Function.Name;

    private Parameter GetParameter(string name)
    {
      // Uses an ordinal, case-insensitive match, so "THIS" also matches "this"; the first match in
      // list order wins, and the result is null when nothing matches.
      return Parameters.FirstOrDefault(p => StringComparer.OrdinalIgnoreCase.Equals(name, p.Name));
    }
  }
}
