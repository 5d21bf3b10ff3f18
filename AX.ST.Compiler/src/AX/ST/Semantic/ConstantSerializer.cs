using System;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Declarations.Types.Limits;
using JetBrains.Annotations;

namespace AX.ST.Semantic
{
    /// <summary>
    /// Writes constant values in the memory layout of scalar types: little-endian, as many bytes as
    /// the type is wide (one for BOOL).
    /// </summary>
    [PublicAPI]
    public static class ConstantSerializer
    {
        /// <summary>
        /// The value of a constant expression converted to the target type, as that type's bytes.
        /// </summary>
        [NotNull]
        public static byte[] SerializeValueOfExpression([NotNull] ISemanticExpression expression, [NotNull] IScalarTypeDeclaration targetType)
        {
            byte[] bytes;
            switch (targetType.GenericType)
            {
                case GenericDataType.Real:
                    var real = expression.GetValue<double>();
                    return targetType.BitWidth == 32 ? BitConverter.GetBytes((float) real) : BitConverter.GetBytes(real);
                case GenericDataType.Duration:
                    bytes = BitConverter.GetBytes(expression.GetValue<HighPrecisionTimeSpan>().HighPrecisionTimestamp);
                    break;
                case GenericDataType.Char:
                    bytes = BitConverter.GetBytes((long) expression.GetValue<double>());
                    break;
                default:
                    var value = decimal.Truncate(expression.GetValue<decimal>());
                    bytes = BitConverter.GetBytes(value < 0 ? (long) value : unchecked((long) (ulong) value));
                    break;
            }

            Array.Resize(ref bytes, Math.Max(1, targetType.BitWidth / 8));
            return bytes;
        }
    }
}
