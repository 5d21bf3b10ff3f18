/*
 * Creates target functions for ST program units and records them. Each declaration becomes a
 * defined, extern or prototype module function, with formal parameters derived from the
 * declaration's type. For defined functions, the declaration's non-constant variables are also
 * created as named values. Results go into two maps: one keyed by declaration, filled by the
 * Declare methods and read by GetFunction, and one keyed by name, used only through AddFunction
 * and GetFunctionByName. A declaration must therefore be declared before GetFunction is asked for
 * it. Static variables of function blocks are also published into the global value table given to
 * the constructor.
 */
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;

using Parameter = AX.Target.Builder.Itf.Parameter;

namespace AX.ST.Compiler.Backend.Transform
{
    internal class FunctionTable : IImmutableFunctionTable
    {
        /// <summary>
        /// Receives every function the Declare methods create; its TypeSystem also maps semantic
        /// types to builder types.
        /// </summary>
        [NotNull]
        private IModule Module { get; }

        /// <summary>
        /// Shared with the caller; static and retentive variables of function blocks are added here
        /// as well as to the function's own table.
        /// </summary>
        [NotNull]
        private ValueTable GlobalValueTable { get; }

        /// <summary>
        /// Independent of DeclarationLookup; a later AddFunction with the same name replaces the
        /// earlier entry.
        /// </summary>
        [NotNull]
        private IDictionary<String, IFunction> FunctionLookup { get; } = new Dictionary<String, IFunction>();

        /// <summary>
        /// Redeclaring the same declaration overwrites the previous callable rather than failing.
        /// </summary>
        [NotNull]
        private IDictionary<IDeclaration, ITargetCallable> DeclarationLookup { get; } = new Dictionary<IDeclaration, ITargetCallable>();

        /// <summary>
        /// Turns a declaration's initializer into a builder initializer for both parameters and
        /// variables.
        /// </summary>
        [NotNull] 
        private ISemanticInitializerTransformer SemanticInitializerTransformer { get; }

        public FunctionTable(
            [NotNull] IModule module,
            [NotNull] ValueTable globalValueTable,
            [NotNull] ISemanticInitializerTransformer semanticInitializerTransformer)
        {
            Module = module;
            GlobalValueTable = globalValueTable;
            SemanticInitializerTransformer = semanticInitializerTransformer;
        }

        [NotNull]
        public ITargetCallable DeclareFunctionAtModule([NotNull] IPouDeclaration functionDeclaration)
        {
            // Plain functions are never marked for virtual calls.
            return DeclarationLookup[functionDeclaration] = AddFunctionToModule(functionDeclaration, virtualCall: false);
        }

        [NotNull]
        public ITargetCallable DeclareFunctionAtModule([NotNull] IPouDeclaration methodDeclaration, Boolean isVirtual)
        {
            // Methods choose virtual dispatch through isVirtual and otherwise take the same path
            // as plain functions.
            return DeclarationLookup[methodDeclaration] = AddFunctionToModule(methodDeclaration, isVirtual);
        }

        [NotNull]
        public ITargetCallable DeclareFunctionPrototypeAtModule([NotNull] IPouDeclaration methodDeclaration)
        {
            // Prototypes are always virtual and have no local variables.
            return DeclarationLookup[methodDeclaration] = AddPrototypeFunctionToModule(methodDeclaration);
        }

        public ITargetCallable GetFunction(IDeclaration functionDeclaration)
        {
            // Throws KeyNotFoundException when no Declare method has been called for this
            // declaration.
            return DeclarationLookup[functionDeclaration];
        }

        public void AddFunction(String functionName, IFunction function)
        {
            FunctionLookup[functionName] = function;
        }

        public IFunction GetFunctionByName(String functionName)
        {
            // Unknown names raise KeyNotFoundException instead of returning null.
            if (FunctionLookup.TryGetValue(functionName, out IFunction result))
            {
                return result;
            }

            throw new KeyNotFoundException(nameof(functionName));
        }

        [NotNull]
        private ITargetCallable AddFunctionToModule([NotNull] IPouDeclaration pouItem, Boolean virtualCall)
        {
            // The parameters are computed once and shared by the module function and the returned
            // callable.
            var (returnParameter, formalParameters) = GetFormalParameters(pouItem);

            IFunction function;
            ValueTable localValueTable;
            // Only a declaration that lives in source and is not extern gets a body and locals.
            // Anything else, including an extern declared in source, becomes an extern function
            // named by the FullyQualifiedName property rather than GetFullyQualifiedName().
            if (pouItem.Location.IsInSource && !pouItem.IsExtern)
            {
                function = Module.AddFunction(pouItem.GetFullyQualifiedName(), returnParameter, formalParameters, pouItem.GetAttributes());
                localValueTable = DeclareLocalVariables(function, pouItem);
            }
            else
            {
                function = Module.AddExternFunction(pouItem.FullyQualifiedName, returnParameter, formalParameters, pouItem.GetAttributes());
                localValueTable = new ValueTable(); // no local variables in extern "functions"
            }
            
            // The callable bundles the declaration's type and instructions with the function, the
            // same parameters and the local value table.
            return new TargetCallable(pouItem.Type, pouItem.Instructions, function, returnParameter, formalParameters, localValueTable, virtualCall);
        }

        [NotNull]
        private ITargetCallable AddPrototypeFunctionToModule([NotNull] IPouDeclaration pouItem)
        {
            var (returnParameter, formalParameters) = GetFormalParameters(pouItem);

            IFunction function;
            // Unlike AddFunctionToModule, only IsInSource is checked here, so an extern
            // declaration in source still becomes a prototype.
            if (pouItem.Location.IsInSource)
            {
                function = Module.AddPrototypeFunction(pouItem.GetFullyQualifiedName(), returnParameter, formalParameters, pouItem.GetAttributes());
            }
            else
            {
                function = Module.AddExternFunction(pouItem.FullyQualifiedName, returnParameter, formalParameters, pouItem.GetAttributes());
            }
            
            // Prototypes get an empty value table and are always flagged for virtual calls.
            return new TargetCallable(pouItem.Type, pouItem.Instructions, function, returnParameter, formalParameters, new ValueTable(), virtualCall: true);
        }

        private (Parameter?, Parameter[]) GetFormalParameters([NotNull] IPouDeclaration pouItem)
        {
            IType MapParameterType(IVariableDeclaration parameter) 
            {
                return parameter.Type.MapToBuilderType(Module.TypeSystem);
            }

            IInitializer GetParameterInitializer(IVariableDeclaration parameter, IType returnType)
            {
                // A declared initializer wins; otherwise the mapped type's default is used. As a
                // result, every return, input, output and in-out parameter carries an initializer.
                return parameter.Initializer != null ? SemanticInitializerTransformer.TransformInitializer(parameter) : returnType.DefaultInitializer;
            }

            var functionType = pouItem.Type;

            Parameter? returnParam = null;
            var formalParams = new List<Parameter>();

            // The return value is kept apart from the formal list and never appears in the
            // returned array.
            var returnVariable = functionType.Return;
            if (returnVariable != null)
            {
                var type = returnVariable.Type.MapToBuilderType(Module.TypeSystem);
                returnParam = new Parameter(type, returnVariable.Name, ParameterDirection.Out, ParameterPassing.Value, isThisParameter: false, GetParameterInitializer(returnVariable, type));
                returnParam.AddAttributes(pouItem.Pragmas);
            }

            var thisVariable = functionType.This;
            if (thisVariable != null)
            {
                // When present, the this parameter is always first in the list and has no
                // initializer. A type for which IsTypePassedByReference is true is passed by
                // Value; any other type is passed by Reference.
                var parameter = new Parameter(MapParameterType(thisVariable),
                    thisVariable.Name,
                    ParameterDirection.In,
                    passing: thisVariable.Type.IsTypePassedByReference() ? ParameterPassing.Value : ParameterPassing.Reference,
                    isThisParameter: true);
                parameter.AddAttributes(thisVariable.Pragmas);
                formalParams.Add(parameter);
            }

            var parameters = functionType.Parameters;
            // The remaining parameters keep their declared order; for example, a method with this,
            // an input a and an in-out b yields [this, a, b].
            foreach (var param in parameters)
            {
                var paramName = param.Name;
                var builderParamType = MapParameterType(param);
                var initializer = GetParameterInitializer(param, builderParamType);
                Parameter parameter;
                switch (param.Section)
                {
                    case Section.Input:
                        parameter = new Parameter(builderParamType, paramName, ParameterDirection.In, ParameterPassing.Value, isThisParameter: false, initializer);
                        break;
                    case Section.Output:
                        parameter = new Parameter(builderParamType, paramName, ParameterDirection.Out, ParameterPassing.Value, isThisParameter: false, initializer);
                        break;
                    case Section.InOut:
                        // In-out is modelled as direction In with Reference passing rather than as
                        // a separate direction.
                        parameter = new Parameter(builderParamType, paramName, ParameterDirection.In, ParameterPassing.Reference, isThisParameter: false, initializer);
                        break;
                    default:
                        // Sections other than Input, Output and InOut do not become parameters.
                        continue;
                }

                parameter.AddAttributes(param.Pragmas);
                formalParams.Add(parameter);
            }

            return (returnParam, formalParams.ToArray());
        }

        [NotNull]
        private ValueTable DeclareLocalVariables([NotNull]IFunction function, [NotNull]IPouDeclaration pouDeclaration)
        {
            var valueTable = new ValueTable();

            // Kind decides which sections are skipped and where static storage goes.
            var isMethod = pouDeclaration.Kind == DeclarationKind.Method;
            var isFunctionBlock = pouDeclaration.Kind == DeclarationKind.FunctionBlock;

            foreach (var variableDeclaration in pouDeclaration.Variables)
            {
                // Constants never get a named value and are absent from the returned table.
                if (variableDeclaration.IsConstant)
                {
                    continue;
                }

                IValue val;

                switch (variableDeclaration.Section)
                {
                    case Section.Input:
                        val = DeclareLocalVariable(function, variableDeclaration);
                        break;
                    case Section.Output:
                        val = DeclareLocalVariable(function, variableDeclaration);
                        break;
                    case Section.Temp:
                        // Methods get neither temp nor static variables here; both are left out of
                        // the table.
                        if (isMethod)
                        {
                            continue;
                        }

                        val = DeclareLocalVariable(function, variableDeclaration);
                        break;
                    case Section.Static:
                        if (isMethod)
                        {
                            continue;
                        }

                        // Only function blocks get static or retentive storage, and those values
                        // are also published to the global table under the same fully qualified
                        // name. Other kinds treat static variables as plain locals.
                        if (isFunctionBlock)
                        {
                            if (variableDeclaration.StorageModifier == StorageModifier.Retentive)
                            {
                                val = DeclareRetentiveVariable(function, variableDeclaration);
                            }
                            else
                            {
                                val = DeclareStaticVariable(function, variableDeclaration);
                            }

                            GlobalValueTable.AddValue(variableDeclaration.GetFullyQualifiedName().ToString(), val);
                        }
                        else
                        {
                            val = DeclareLocalVariable(function, variableDeclaration);
                        }

                        break;

                    case Section.Unspecified:
                    case Section.Var:
                        // Unspecified and Var sections abort the whole declaration with
                        // BuilderException.
                        throw new BuilderException($"Unexpected variable section {variableDeclaration.Section} in function {function.Name}.");
                    case Section.Extern:
                        // The extern value is built from the linked declaration, while the table
                        // entry is still keyed by this declaration's name.
                        val = DeclareExternVariable(function, variableDeclaration.LinkedDeclaration);
                        break;
                    default:
                        // Any section not handled above falls back to a plain local.
                        val = DeclareLocalVariable(function, variableDeclaration);
                        break;
                }

                // Every value that was not skipped is keyed by its fully qualified name as a
                // string.
                valueTable.AddValue(variableDeclaration.GetFullyQualifiedName().ToString(), val);
            }

            return valueTable;
        }

        [NotNull]
        private IValue DeclareStaticVariable([NotNull] IFunction function, [NotNull] IVariableDeclaration varDecl)
        {
            var builderVarType = MapVariableType(varDecl);

            var builderInitializer = SemanticInitializerTransformer.TransformInitializer(varDecl);
            // Static, retentive and local declarations differ only in the factory they call; the
            // name, mapped type and transformed initializer are the same.
            return function.CreateStaticNamedValue(varDecl.Name, builderVarType, builderInitializer);
        }

        [NotNull]
        private IValue DeclareRetentiveVariable([NotNull] IFunction function, [NotNull] IVariableDeclaration varDecl)
        {
            var builderVarType = MapVariableType(varDecl);

            var builderInitializer = SemanticInitializerTransformer.TransformInitializer(varDecl);

            return function.CreateRetentiveNamedValue(varDecl.Name, builderVarType, builderInitializer);
        }

        [NotNull]
        private IValue DeclareLocalVariable([NotNull] IFunction function, [NotNull] IVariableDeclaration varDecl)
        {
            var builderVarType = MapVariableType(varDecl);

            var builderInitializer = SemanticInitializerTransformer.TransformInitializer(varDecl);

            return function.CreateNamedValue(varDecl.Name, builderVarType, builderInitializer);
        }

        [NotNull]
        private IValue DeclareExternVariable([NotNull] IFunction function, [NotNull] IVariableDeclaration varDecl)
        {
            var builderVarType = MapVariableType(varDecl);
            // Extern values use the fully qualified name and carry no initializer.
            return function.CreateExternNamedValue(varDecl.GetFullyQualifiedName(), builderVarType);
        }

        [NotNull]
        private IType MapVariableType([NotNull] IDeclaration varDecl)
        {
            return varDecl.Type.MapToBuilderType(Module.TypeSystem);
        }
    }
}
