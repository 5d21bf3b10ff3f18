/*
 * Lowers a unary expression into builder instructions. The operand is evaluated first, the result
 * type is mapped from the expression's semantic type and placed in the context, and the expression
 * kind selects one builder call whose result becomes the context's value. Date conversions go
 * through a helper that matches the source and destination type declarations and works on 64-bit
 * integer values. Kinds or type pairs that are not handled raise a BuilderException.
 */
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;
using System;
using AX.Target.Builder.Itf;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class UnaryExpression : SemanticExpressionLowering
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="UnaryExpression" /> class.
        /// </summary>
        /// <param name="services">The lowering services injected from the manager.</param>
        public UnaryExpression(LoweringServices services)
          : base(services)
        {
        }

        /// <inheritdoc />
        public override void GenerateRead(ExpressionLoweringContext context, ISemanticExpression expression)
        {
            var unaryExpression = (ISemanticUnaryExpression) expression;
            var builder = context.Builder;
            var (operandType, operandValue) = Evaluate(builder, unaryExpression.Operand);
            // Mapped before the switch because Address_Of and Convert use it as the result type,
            // while Bit_Negation and Dereference are built from the operand type.
            context.Type = TypeMapper.MapToBuilderType(expression.Type, TypeSystem);
            switch (unaryExpression.Kind)
            {
                case SemanticUnaryExpressionKind.Bit_Negation:
                {
                    context.Value = builder.CreateBitwiseNegation(operandType, operandValue);
                    break;
                }
                case SemanticUnaryExpressionKind.Dereference:
                {
                    context.Value = builder.CreateDereference(operandType, operandValue);
                    break;
                }
                case SemanticUnaryExpressionKind.Address_Of:
                {
                    context.Value = builder.CreateAddressOf(context.Type, operandValue);
                    break;
                }
                case SemanticUnaryExpressionKind.Convert:
                {
                    context.Value = builder.CreateConvert(context.Type, operandType, operandValue);
                    break;
                }
                case SemanticUnaryExpressionKind.Date_Convert:
                {
                    // Only the operand value is passed; the helper reads both semantic types from
                    // the expression itself.
                    context.Value = CreateConvertDate(unaryExpression, builder, operandValue);
                    break;
                }
                default:
                    // Any kind without a case here stops lowering with this exception, which names
                    // the kind.
                    throw new BuilderException($"Unsupported unary expression kind {unaryExpression.Kind}");
            }
        }

        /// <summary>
        /// Creates the logic for date convert.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <param name="builder">The builder.</param>
        /// <param name="operandValue">The operand value.</param>
        /// <returns>Returns the intermediate value.</returns>
        /// <exception cref="BuilderException">Unsupported date conversion.</exception>
        [NotNull]
        private IValue CreateConvertDate([NotNull] ISemanticUnaryExpression expression,
            [NotNull] IBasicBlockBuilder builder, [NotNull] IValue operandValue)
        {
            // Matches on the pair of semantic types; a type pattern fails on null, so an
            // expression with a null type reaches the default branch.
            switch ((expression.Operand.Type, expression.Type))
            {
                case (ITypeDeclaration srcType, ITypeDeclaration dstType)
                    when (srcType.Equals(PredefinedTypeDeclarations.LDT) ||
                          srcType.Equals(PredefinedTypeDeclarations.DT)) &&
                         (dstType.Equals(PredefinedTypeDeclarations.Date) ||
                          dstType.Equals(PredefinedTypeDeclarations.LDate)):
                    {
                        // The operand is treated as a nanosecond count, and subtracting its
                        // remainder modulo the day length truncates it to the start of the day.
                        // For example, 90000000000000 (one day and one hour) has a modulus of
                        // 3600000000000, giving 86400000000000.
                        var nanosecondsPerDay = Function.CreateImmediate(TypeSystem.Int64, BitConverter.GetBytes(86400000000000L));
                        var modulus = builder.CreateMod(TypeSystem.Int64, operandValue, nanosecondsPerDay);
                        return builder.CreateSub(TypeSystem.Int64, operandValue, modulus);
                    }
                case (ITypeDeclaration srcType, ITypeDeclaration dstType)
                    when (srcType.Equals(PredefinedTypeDeclarations.LDT) ||
                          srcType.Equals(PredefinedTypeDeclarations.DT)) &&
                         (dstType.Equals(PredefinedTypeDeclarations.TOD) ||
                          dstType.Equals(PredefinedTypeDeclarations.LTOD)):
                    {
                        // Keeps only the part within the day, so the same input 90000000000000
                        // yields 3600000000000, one hour.
                        var nanosecondsPerDay = Function.CreateImmediate(TypeSystem.Int64, BitConverter.GetBytes(86400000000000L));
                        return builder.CreateMod(TypeSystem.Int64, operandValue, nanosecondsPerDay);
                    }
                case (ITypeDeclaration srcType, ITypeDeclaration dstType)
                    when (srcType.Equals(PredefinedTypeDeclarations.LDT) ||
                          srcType.Equals(PredefinedTypeDeclarations.DT)) &&
                         (dstType.Equals(PredefinedTypeDeclarations.DT) ||
                          dstType.Equals(PredefinedTypeDeclarations.LDT)):
                    {
                        // Between DT and LDT the value is returned unchanged, and no instruction
                        // is emitted.
                        return operandValue;
                    }
                case (ITypeDeclaration srcType, ITypeDeclaration dstType)
                    when (srcType.Equals(PredefinedTypeDeclarations.LTOD) ||
                          srcType.Equals(PredefinedTypeDeclarations.TOD)) &&
                         (dstType.Equals(PredefinedTypeDeclarations.TOD) ||
                          dstType.Equals(PredefinedTypeDeclarations.LTOD)):
                    {
                        // TOD and LTOD likewise convert to each other by returning the operand
                        // unchanged.
                        return operandValue;
                    }
                default:
                    // Reached by any other pair, for example a time-of-day source converted to a
                    // date-and-time type.
                    throw new BuilderException("Unsupported date conversion.");
            }
        }
    }
}
