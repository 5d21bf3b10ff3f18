/*
 * Base for every lowering: it gives subclasses the compile-item services and shared helpers for
 * evaluating and storing expressions. Evaluate turns a constant straight into an immediate. For
 * any other expression it asks the table for the node's lowering and runs its GenerateRead, then
 * converts the result when an expected type is given. Store goes the other way, routing a value
 * into a storage expression through that expression lowering's GenerateWrite.
 */
using System;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal abstract class SemanticLowering
    {
        [NotNull]
        protected string TargetId => Services.TargetId;

        [NotNull]
        protected IFunction Function => Services.Function;

        [NotNull]
        protected ITargetCallable CompileItem => Services.CompileItem;

        [NotNull] protected ITypeSystem TypeSystem => Services.TypeSystem;

        [NotNull] protected IImmutableFunctionTable FunctionTable => Services.FunctionTable;

        /// <summary>
        /// Every other protected property reads through this value, so each reflects what the table
        /// passed in at construction.
        /// </summary>
        protected LoweringServices Services { get; }

        protected SemanticLowering(LoweringServices services)
        {
            Services = services;
        }

        /// <summary>
        /// Returns the lowered type and value. When inferredType is given, the returned type is
        /// inferredType and the value has already been converted to it.
        /// </summary>
        protected (IType type, IValue value) Evaluate([NotNull] IBasicBlockBuilder builder,
            [NotNull] ISemanticExpression expression, [CanBeNull] IType inferredType = null)
        {
            (IType type, IValue value) result;

            // Constants bypass the lowering table and become immediates directly.
            if (expression.IsConstant)
            {
                result = EvaluateConstantValue(builder, expression, inferredType);
            }
            else
            {
                var expressionLowering = GetExpressionLowering(expression);
                // A fresh context is made per call. Reading Type and Value back below relies on
                // GenerateRead having set them.
                var context = new ExpressionLoweringContext(builder);

                expressionLowering.GenerateRead(context, expression);

                // ReSharper disable once AssignNullToNotNullAttribute
                result.type = context.Type;

                // ReSharper disable once AssignNullToNotNullAttribute
                result.value = context.Value;
            }

            // Conversion applies to both the constant path and the lowered path.
            if (inferredType != null)
            {
                result.value = EnsureTypeValidityWithImplicitConv(builder, result.type, result.value,
                    inferredType);

                result.type = inferredType;
            }

            return result;
        }

        protected void Store([NotNull] IBasicBlockBuilder builder, [NotNull] ISemanticExpression storageExpression,
            [NotNull] IType valueType, [NotNull] IValue value)
        {
            var expressionLowering = Services.Lowerings.GetExpressionLowering(storageExpression);
            var context = new ExpressionLoweringContext(builder);

            expressionLowering.GenerateWrite(context, storageExpression, valueType, value);
        }

        /// <summary>
        /// Builds an immediate from the constant's raw bytes in its mapped builder type.
        /// inferredType is used only for the null literal, which takes the expected type instead of
        /// a mapped one.
        /// </summary>
        protected (IType type, IValue value) EvaluateConstantValue([NotNull] IBasicBlockBuilder builder,
            [NotNull] ISemanticExpression constExpr, [CanBeNull] IType inferredType = null)
        {
            if (constExpr.Type is NullTypeDeclaration)
            {
                return (inferredType, builder.CreateNullValue(inferredType));
            }

            var type = TypeMapper.MapToBuilderType(constExpr.Type, TypeSystem);

            var bytes = constExpr.GetBytes();

            var value = Function.CreateImmediate(type, bytes);

            return (type, value);
        }

        /// <summary>
        /// Returns value unchanged when the types already match. Otherwise it emits a conversion
        /// from valueType to inferredType.
        /// </summary>
        [NotNull]
        private IValue EnsureTypeValidityWithImplicitConv([NotNull] IBasicBlockBuilder builder,
            [NotNull] IType valueType, [NotNull] IValue value, [NotNull] IType inferredType)
        {
            var fixedValue = value;

            if (!inferredType.Equals(valueType))
            {
                // TIME to LTIME skips CreateConvert. The value is divided and then multiplied by
                // 1000000 in Int64, which keeps only whole multiples of 1000000; for example,
                // 2345678 becomes 2 and then 2000000. Every other mismatch, including TIME to any
                // other type, falls through to CreateConvert.
                if (valueType.Name.Equals("TIME"))
                {
                    if (inferredType.Name.Equals("LTIME"))
                    {
                        var divider = Function.CreateImmediate(TypeSystem.Int64, BitConverter.GetBytes(1000000L));

                        fixedValue = builder.CreateDiv(TypeSystem.Int64, fixedValue, divider);

                        return builder.CreateMul(TypeSystem.Int64, fixedValue, divider);
                    }
                }

                fixedValue = builder.CreateConvert(inferredType, valueType, value);
            }

            return fixedValue;
        }

        protected SemanticExpressionLowering GetExpressionLowering([NotNull] ISemanticExpression expression)
        {
            return Services.Lowerings.GetExpressionLowering(expression);
        }
    }
}
