/*
 * Translates semantic type declarations into builder types. Map first works out a lookup name:
 * function blocks use their function block type's name, interfaces become a reference name, tasks
 * use a fixed name, and all other declarations use their own name. Names of the predefined
 * elementary types resolve through a fixed table of type-system accessors, and any other name is
 * passed to the type system. MapToBuilderType turns a null result into a BuilderException.
 */
using System;
using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform
{
  internal static class TypeMapper
  {
    /// <summary>
    /// Keys are predefined elementary type names. Each entry picks a property of whichever type
    /// system is passed at lookup, so the table is shared across type systems. Bit-string types map
    /// to byte types of the same width, e.g. WORD to Byte16, while signed and unsigned integers map
    /// to Int and UInt types.
    /// </summary>
    private static IDictionary<FullyQualifiedName, Func<ITypeSystem, IType>> TypeMap { get; } =
      new Dictionary<FullyQualifiedName, Func<ITypeSystem, IType>>()
      {
        // ANY

        [PredefinedTypeDeclarations.Bool.Name] = t => t.Bool,

        // BIT

        [PredefinedTypeDeclarations.Byte.Name] = t => t.Byte8,
        [PredefinedTypeDeclarations.Word.Name] = t => t.Byte16,
        [PredefinedTypeDeclarations.DWord.Name] = t => t.Byte32,
        [PredefinedTypeDeclarations.LWord.Name] = t => t.Byte64,

        // ANY_INT

        [PredefinedTypeDeclarations.SInt.Name] = t => t.Int8,
        [PredefinedTypeDeclarations.Int.Name] = t => t.Int16,
        [PredefinedTypeDeclarations.DInt.Name] = t => t.Int32,
        [PredefinedTypeDeclarations.LInt.Name] = t => t.Int64,
        [PredefinedTypeDeclarations.USInt.Name] = t => t.UInt8,
        [PredefinedTypeDeclarations.UInt.Name] = t => t.UInt16,
        [PredefinedTypeDeclarations.UDInt.Name] = t => t.UInt32,
        [PredefinedTypeDeclarations.ULInt.Name] = t => t.UInt64,

        // ANY_REAL

        [PredefinedTypeDeclarations.Real.Name] = t => t.Float,
        [PredefinedTypeDeclarations.LReal.Name] = t => t.Double,

        // ANY_CHAR

        [PredefinedTypeDeclarations.Char.Name] = t => t.Char,
        [PredefinedTypeDeclarations.WChar.Name] = t => t.WChar,
      };

    [NotNull]
    public static IType MapToBuilderType(
      [NotNull] this ITypeDeclaration typeDeclaration,
      [NotNull] ITypeSystem typeSystem)
    {
      var type = Map(typeDeclaration, typeSystem);

      // Map returns null for names it cannot resolve, so the failure surfaces here with the
      // declaration's name in the message.
      return type ??
             throw new BuilderException($"The type '{typeDeclaration.FullyQualifiedName}' is not declared or not supported");
    }

    [CanBeNull]
    private static IType Map(
      [NotNull] ITypeDeclaration typeDeclaration,
      [NotNull] ITypeSystem typeSystem)
    {
      // For an interface named I, the lookup name is "REF_TO I", which is the reference type
      // rather than the interface itself. Every task maps to the same "$Task" name.
      FullyQualifiedName fullyQualifiedName = typeDeclaration switch
      {
        // FB
        IFunctionBlockDeclaration functionBlockDeclaration =>
          functionBlockDeclaration.FunctionBlockType.GetFullyQualifiedName(),

        // Interface
        IInterfaceDeclaration interfaceDeclaration =>
          FullyQualifiedName.From("REF_TO " + interfaceDeclaration.FullyQualifiedName),

        // Task
        ITaskDeclaration => FullyQualifiedName.From("$Task"),

        // default case
        _ =>
          typeDeclaration.GetFullyQualifiedName()
      };

      if (TypeMap.TryGetValue(fullyQualifiedName, out var getFunc))
      {
        return getFunc(typeSystem);
      }

      // This fallback handles names outside the table, such as user-defined types; it may yield
      // null, which the caller reports.
      return typeSystem.GetType(ref fullyQualifiedName);
    }
  }
}
