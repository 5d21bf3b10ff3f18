/*
 * Turns a semantic call into builder instructions. GenerateRead evaluates the callee for its
 * instance type and value and looks up the target callable. It then sends the call one of two
 * ways. A function block call writes its inputs into instance members, calls, then copies outputs
 * back, and yields no value. Any other call builds one argument per callee parameter, emits a
 * direct or virtual call, and writes temporaries back to their argument places. Super calls swap
 * the instance for the current item's own this value.
 */
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;
using System.Collections.Generic;
using System.Linq;
using AX.Target.Builder.Itf;
using AX.ST.Semantic.Model.Init;
using AX.ST.Semantic.Model;
using DeclarationKind = AX.ST.Semantic.Model.Declarations.DeclarationKind;
using ISemanticExpression = AX.ST.Semantic.Model.ISemanticExpression;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class CallExpression : SemanticExpressionLowering
    {
        public CallExpression(LoweringServices services) : base(services)
        {
        }

        /// <summary>
        /// The result is left in context.Type and context.Value. Both are set to null for a
        /// function block call.
        /// </summary>
        public override void GenerateRead(ExpressionLoweringContext context, ISemanticExpression expression)
        {
            var call = (ISemanticCallExpression) expression;

            // Evaluate function identifier expression to get the Callee builder value
            var (callableType, thisValue) = Evaluate(context.Builder, call.Callee);

            // The callee's type is cast to ICallableTypeDeclaration, so a callee of any other type
            // throws here.
            var callableTypeSymbol = ((ICallableTypeDeclaration) call.Callee.Type).PouDeclaration;
            var function = FunctionTable.GetFunction(callableTypeSymbol);
            // For a super call the instance becomes the this value of the callable being compiled.
            // The call is also made non-virtual below, so the base body runs on the current object
            // instead of dispatching back to the override.
            if (call.IsSuperCall)
            {
                callableType = CompileItem.GetThisParameter().Type;
                thisValue = CompileItem.GetValue(CompileItem.CallableType.This.FullyQualifiedName);
            }

            if (function.CallableType.Kind == DeclarationKind.FunctionBlock)
            {
                CallFunctionBlock(context.Builder, function, call.ParameterList, callableType, thisValue);
                context.Type = null;
                context.Value = null;
            }
            else
            {
                (context.Type, context.Value) =
                    CallFunction(
                        context.Builder,
                        function,
                        call.ParameterList,
                        callableType,
                        thisValue ,
                        function.IsVirtual && !call.IsSuperCall);
            }
        }

        /// <summary>
        /// Returns the return parameter's builder type, or null if there is none, paired with the
        /// value of the emitted call.
        /// </summary>
        private (IType, IValue) CallFunction(
            [NotNull] IBasicBlockBuilder builder,
            [NotNull] ITargetCallable callee,
            [NotNull] ISemanticParameterList parameterList,
            [NotNull] IType thisType,
            [NotNull] IValue thisValue,
            bool callVirtual)
        {
            // Gives an immediate value for an omitted scalar input. With no initializer it uses
            // the scalar type's own initializer, which is cast to an initializer expression. With
            // a constant initializer expression it uses that. Otherwise it returns null, and the
            // caller falls back to a named default value.
            IValue TryGetConstantValue(
                [CanBeNull] ISemanticInitializer initializer, 
                [NotNull] IScalarTypeDeclaration scalarType, 
                [NotNull] Parameter targetParameter)
            {
                if (initializer == null)
                {
                    var initializerExpression = (ISemanticInitializerExpression)scalarType.Initializer;
                    return Function.CreateImmediate(targetParameter.Type, initializerExpression.Expression.GetBytes());
                }

                if (initializer is ISemanticInitializerExpression initExpression &&
                    initExpression.Expression.IsConstant)
                {
                    return Function.CreateImmediate(targetParameter.Type, initExpression.Expression.GetBytes());
                }

                return null;
            }

            // The tuple's named element IType is the same field as Item1, which is set at the end.
            var result = (IType: (IType)null, IValue: (IValue)null);
            var returnParameter = callee.GetReturnParameter();

            var thisParameter = callee.GetThisParameter();

            // NOTE: We stash input values for all parameters that are var inout into temporary variables.
            List<Argument> inouts = null;
            // Arguments follow the order of callee.Parameters, with one entry for every parameter
            // including this.
            var argList = new List<Argument>(callee.Parameters.Count);
            foreach (var parameter in callee.Parameters)
            {
                Argument arg;
                if (parameter == thisParameter)
                {
                    // If the instance's type differs from the this parameter's type, it is
                    // converted first, as when an instance of one type calls a method declared on
                    // another.
                    if (!thisParameter.Type.Equals(thisType))
                    {
                        thisValue = builder.CreateConvert(thisParameter.Type, thisType, thisValue);
                    }

                    arg = new Argument(thisParameter.Name, thisValue);
                }
                else
                {
                    // This is null when the call omits the argument. Default handling below covers
                    // that case.
                    var parameterAssignment = parameterList.GetParameterAssignmentByName(parameter.Name);
                    var formalParameter = callee.CallableType.GetParameter(parameter.Name);

                    // True for a by-reference string input whose argument maps to a different
                    // builder type than the parameter, so the argument cannot be referenced
                    // directly. It reads parameterAssignment, so it is only called in the branch
                    // where an assignment exists.
                    bool NeedsStringCopy()
                    {
                        return parameter.Direction == ParameterDirection.In &&
                           parameter.Passing == ParameterPassing.ByReference &&
                           formalParameter.Type.Kind == DeclarationKind.StringType &&
                           TypeMapper.MapToBuilderType(parameterAssignment.Argument.Type, TypeSystem) != parameter.Type;
                    }

                    var formalParameterType = formalParameter.Type;

                    if (parameterAssignment == null)
                    {
                        IValue parmValue = null;

                        // Only input parameters of scalar type can take an immediate constant.
                        if (parameter.Direction == ParameterDirection.In &&
                            formalParameterType is IScalarTypeDeclaration scalarType)
                        {
                            parmValue = TryGetConstantValue(formalParameter.Initializer, scalarType, parameter);
                        }

                        if (parmValue != null)
                        {
                            // Use a constant value.
                            arg = new Argument(parameter.Name, parmValue);
                        }
                        else
                        {
                            // Use the parameter default value.
                            // NOTE: We need to use the $ as a hack because this string is not a
                            // legal ST identifier. We don't have a builder-API way of injecting
                            // global variables from here. Also, we are using pointers here
                            // which an ST parameter might not have. None of these issues are a
                            // significant problem for the targets that we are working with.
                            var valueName = $"${Function.Name}_{parameter.Name}_def";
                            // The value holds parameter.DefaultValue under a name unique to the
                            // function and parameter. For function F and parameter X the name is
                            // $F_X_def.
                            var valueArg = Function.CreateNamedValue(valueName, parameter.Type, parameter.DefaultValue);
                            arg = new Argument(parameter.Name, valueArg);
                        }
                    }
                    else
                    {
                        // Outputs, and string inputs that need a copy, are passed through a
                        // temporary rather than evaluated straight to the parameter type.
                        if (parameter.Direction == ParameterDirection.Out || NeedsStringCopy())
                        {
                            // Array-star parameters, and references to array-star, are evaluated
                            // converting to the parameter type. They are neither stashed nor
                            // written back.
                            var passThrough = formalParameterType is IArrayTypeDeclaration { IsArrayStar: true } 
                                            || formalParameterType is IReferenceTypeDeclaration { IsReferenceToArrayStar: true };

                            if (passThrough)
                            {
                                (_, IValue parmValue) = Evaluate(
                                    builder,
                                    parameterAssignment.Argument,
                                    parameter.Type);
                                arg = new Argument(parameter.Name, parmValue);
                            }
                            else
                            {
                                // The assigned argument is evaluated in its own context and stored in
                                // a temporary variable.
                                var (type, value) = Evaluate(builder, parameterAssignment.Argument);
                                // The temporary receives the argument's current value before the
                                // call. The callee works on the temporary, and the loop after the
                                // call stores it back into the argument.
                                var tmpValue = builder.CreateValue(type);
                                builder.CreateAssign(type, tmpValue, value);
                                arg = new Argument(parameter.Name, tmpValue);

                                // The list is created on first use. Null means there is nothing to
                                // copy back.
                                inouts ??= new List<Argument>();
                                inouts.Add(arg);
                            }
                        }
                        else
                        {
                            (_, IValue parmValue) = Evaluate(
                                builder,
                                parameterAssignment.Argument,
                                parameter.Type);
                            arg = new Argument(parameter.Name, parmValue);
                        }
                    }
                }

                argList.Add(arg);
            }

            if (callVirtual)
            {
                result.IValue = builder.CreateVirtualCall(callee.Function, argList);
            }
            else
            {
                result.IValue = builder.CreateCall(callee.Function, argList);
            }

            if (inouts != null)
            {
                foreach (var arg in inouts)
                {
                    // Finds the assignment again by name to reach the argument's place. The stored
                    // type comes from the parameter expression's type.
                    var parm = parameterList.GetParameterAssignmentByName(arg.ParameterName);
                    var outType = TypeMapper.MapToBuilderType(parm.ParameterExpression.Type, TypeSystem);
                    Store(builder, parm.Argument, outType, arg.Value);
                }
            }

            result.Item1 = returnParameter?.Type;

            return result;
        }

        /// <summary>
        /// Input arguments are assigned into members of the instance before the call. In-out
        /// arguments are passed to the call. Output members are read back after the call. The
        /// call's own value is discarded.
        /// </summary>
        private void CallFunctionBlock(
            [NotNull] IBasicBlockBuilder builder,
            [NotNull] ITargetCallable callee,
            [NotNull] ISemanticParameterList parameterList,
            [NotNull] IType thisType,
            [NotNull] IValue thisValue)
        {
            var thisParameter = callee.GetThisParameter();

            // The instance always goes first as the this argument. The other arguments follow in
            // parameter list order.
            var arguments = new List<Argument>()
            {
                new(thisParameter.Name, thisValue)
            };

            // Null entries in the parameter list are skipped. Outputs are skipped in this pass
            // because they are read only after the call.
            foreach (var instanceArg in parameterList.Where(a => a != null))
            {
                var formalParameter = callee.CallableType.GetParameter(instanceArg.Parameter.Name);
                if (formalParameter.Section == Section.VarOutput) continue;

                var parameterType = TypeMapper.MapToBuilderType(formalParameter.Type, TypeSystem);
                // Each argument is evaluated converting to the builder type mapped from the formal
                // parameter's type.
                var parmValue = Evaluate(builder, instanceArg.Argument, parameterType).value;
                switch (formalParameter.Section)
                {
                    // Inputs are written into the instance's member, so the value stays in the
                    // instance after the call.
                    case Section.VarInput:
                    {
                        var inValue = builder.CreateMemberAccess(thisType, thisValue, formalParameter.Name);
                        builder.CreateAssign(parameterType, inValue, parmValue);
                        break;
                    }
                    case Section.VarInputOutput:
                    {
                        arguments.Add(new Argument(formalParameter.Name, parmValue));
                        break;
                    }
                    default:
                        // A section other than input or in-out throws, naming the section and the
                        // function block.
                        throw new BuilderException($"Unhandled parameter passing '{formalParameter.Section}' for FB {callee.CallableType.FullyQualifiedName}.");
                }
            }

            builder.CreateCall(callee.Function, arguments);

            // After the call, each output member of the instance is read and stored into the
            // caller's argument, in parameter list order.
            foreach (var instanceArg in parameterList.Where(a => a != null))
            {
                var formalParameter = callee.CallableType.GetParameter(instanceArg.Parameter.Name);
                if (formalParameter.Section != Section.VarOutput) continue;
                var outValue = builder.CreateMemberAccess(thisType, thisValue, formalParameter.Name);

                var outType = TypeMapper.MapToBuilderType(formalParameter.Type, TypeSystem);
                Store(builder, instanceArg.Argument, outType, outValue);
            }
        }
    }
}
