/*
 * Lowers reads and writes of a bit range inside a scalar value, where the range is as wide as the
 * access type and starts at a constant bit offset. Both directions evaluate the whole expression,
 * build a mask of ones of the access width with GetMask, and shift it left by the offset. A read
 * masks the value, then either compares it with zero for a single bit or shifts it back down and
 * converts it to the access type. A write clears the range, ORs in the shifted new value and
 * assigns the result back.
 */
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;
using AX.Target.Builder.Itf;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class PartialAccessExpression : SemanticExpressionLowering
    {
        public PartialAccessExpression(LoweringServices services) : base(services)
        {
        }

        public override void GenerateRead(ExpressionLoweringContext context, ISemanticExpression expression)
        {
            var builder = context.Builder;
            var partialAccess = (IPartialAccessExpression)expression;
            (var valueType, var value) = Evaluate(builder, partialAccess.Expression);

            // The cast requires the access type to be a scalar declaration and throws otherwise.
            var semanticAccessType = (IScalarTypeDeclaration)partialAccess.AccessType;

            (var builderAccessType, var mask) = GetMask(valueType, semanticAccessType, builder);

            // The offset is a compile-time constant, so it is emitted as an immediate in its own
            // mapped type.
            var offset = partialAccess.AccessOffsetBitCount;
            var offsetType = TypeMapper.MapToBuilderType(offset.Type, TypeSystem);
            var offsetValue = Function.CreateImmediate(offsetType, offset.GetBytes());

            // Shift and mask.
            var shifted = builder.CreateShiftLeft(valueType, mask, offsetType, offsetValue);
            // Example: an 8-bit access at offset 8 shifts the mask 0xFF to 0xFF00, so the AND
            // keeps only bits 8 to 15 of the value.
            var masked = builder.CreateAnd(valueType, value, shifted);

            context.Type = builderAccessType;
            // A single-bit access yields the result of comparing the masked value with zero, so
            // any set bit in the range gives a not-equal result.
            if (semanticAccessType.BitWidth == 1)
            {
                var zeroLiteral = Function.CreateImmediate(TypeSystem.Byte64, AllZero64);
                var convertedZeroLiteral = builder.CreateConvert(valueType, TypeSystem.Byte64, zeroLiteral);
                context.Value = builder.CreateCompareNotEqual(valueType, masked, convertedZeroLiteral);
            }
            else
            {
                // Shift the extracted bits back down to bit zero.
                var shifted2 = builder.CreateShiftRight(valueType, masked, offsetType, offsetValue);
                // Continuing the example, shifting right by 8 moves bits 8 to 15 down to bits 0 to
                // 7 before the result is converted to the access type.
                context.Value = builder.CreateConvert(builderAccessType, valueType, shifted2);
            }
        }

        public override void GenerateWrite(ExpressionLoweringContext context, ISemanticExpression expression, IType valueType, IValue value)
        {
            var partialAccess = (IPartialAccessExpression)expression;
            var builder = context.Builder;
            (var exprType, var exprValue) = Evaluate(builder, partialAccess.Expression);

            // Compute the mask covering the accessed bit width
            var (_, mask) = GetMask(exprType, (IScalarTypeDeclaration)partialAccess.AccessType, builder);

            var offset = partialAccess.AccessOffsetBitCount;
            var offsetType = TypeMapper.MapToBuilderType(offset.Type, TypeSystem);
            var offsetValue = Function.CreateImmediate(offsetType, offset.GetBytes());

            // Shift the mask to the access offset
            var shiftedMask = builder.CreateShiftLeft(exprType, mask, offsetType, offsetValue);

            // Clear the bits on the result of the original expression
            var negMask = builder.CreateBitwiseNegation(exprType, shiftedMask);
            // Negating the shifted mask keeps every bit outside the accessed range and zeros the
            // range itself, so the OR below can place the new bits there.
            var resultWithoutMask = builder.CreateAnd(exprType, exprValue, negMask);

            // Convert the result to the expression type and shift it to the left
            var convertedValue = builder.CreateConvert(exprType, valueType, value);
            // The new value is first converted to the expression type so that the shift happens at
            // the full width of the target.
            var shiftedValue = builder.CreateShiftLeft(exprType, convertedValue, offsetType, offsetValue);

            // Combines the unmasked bits of the expression with the masked value
            var finalValue = builder.CreateOr(exprType, resultWithoutMask, shiftedValue);

            // Assign the value to the expression
            builder.CreateAssign(exprType, exprValue, finalValue);
        }

        /// <summary>
        /// Returns the access type mapped to the builder together with a mask of ones as wide as
        /// the access, converted to the value's type so it can be shifted and combined with that
        /// value.
        /// </summary>
        private (IType BuilderAccessType, IValue Mask) GetMask([NotNull] IType valueType, [NotNull] IScalarTypeDeclaration semanticAccessType, [NotNull] IBasicBlockBuilder builder)
        {
            var builderAccessType = TypeMapper.MapToBuilderType(semanticAccessType, TypeSystem);

            IValue mask;
            IValue convertedMask;
            // The single-bit mask is created as an 8-bit immediate rather than in the mapped
            // access type.
            if (semanticAccessType.BitWidth == 1)
            {
                mask = Function.CreateImmediate(TypeSystem.Byte8, Mask1);
                convertedMask = builder.CreateConvert(valueType, TypeSystem.Byte8, mask);
            }
            else
            {
                // Any width other than 1, 8, 16 or 32 falls through to the 64-bit mask.
                mask = semanticAccessType.BitWidth switch
                {
                    8 => Function.CreateImmediate(builderAccessType, Mask8),
                    16 => Function.CreateImmediate(builderAccessType, Mask16),
                    32 => Function.CreateImmediate(builderAccessType, Mask32),
                    _ => Function.CreateImmediate(builderAccessType, Mask64)
                };
                convertedMask = builder.CreateConvert(valueType, builderAccessType, mask);
            }

            return (builderAccessType, convertedMask);
        }

        [NotNull]
        private static byte[] Mask1 { get; } = { 0b0000_0001 };

        [NotNull]
        private static byte[] Mask8 { get; } = { 0b1111_1111 };

        [NotNull]
        private static byte[] Mask16 { get; } = { 0b1111_1111, 0b1111_1111 };

        [NotNull]
        private static byte[] Mask32 { get; } = { 0b1111_1111, 0b1111_1111, 0b1111_1111, 0b1111_1111 };

        [NotNull]
        private static byte[] Mask64 { get; } = { 0b1111_1111, 0b1111_1111, 0b1111_1111, 0b1111_1111, 0b1111_1111, 0b1111_1111, 0b1111_1111, 0b1111_1111 };

        /// <summary>
        /// Eight zero bytes, the 64-bit zero that single-bit reads compare against after converting
        /// it to the value's type.
        /// </summary>
        [NotNull]
        private static byte[] AllZero64 { get; } = new byte[sizeof(ulong)];
    }
}
