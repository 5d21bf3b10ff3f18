/*
 * Folds operators on ConstantExpression values at compile time. Binary first converts the operands
 * with WithType, whose constructor wraps integers into the operand type's bits. It then dispatches
 * on the CLR types of the two values (bool, double, decimal, string) to Logic, Real, Integer or an
 * ordinal string comparison. It builds the result as a new ConstantExpression of the result type,
 * so the result is wrapped or converted once more. Every comparison goes through Compare, which
 * throws for any kind that is not one.
 */
using System;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// Computes operators on constants when compiling, as the program would when running.
    /// </summary>
    internal static class ConstantFolder
    {
        /// <summary>
        /// 24 × 3,600 × 10^9 nanoseconds; used to split a date-and-time value into its day and its
        /// time of day.
        /// </summary>
        private const decimal NanosecondsPerDay = 86_400_000_000_000m;

        /// <summary>Folds a binary operator; the operands are converted to <paramref name="operandType"/> first.</summary>
        [NotNull]
        public static ConstantExpression Binary(SemanticBinaryExpressionKind kind, [NotNull] ConstantExpression left, [NotNull] ConstantExpression right,
            [NotNull] ITypeDeclaration operandType, [NotNull] ITypeDeclaration type, [NotNull] Location location)
        {
            // The result is untyped only when both operands are untyped literals.
            var untyped = left.IsUntyped && right.IsUntyped;
            var l = kind is SemanticBinaryExpressionKind.MulDuration or SemanticBinaryExpressionKind.DivDuration ? left.Value : left.WithType(operandType, location).Value;
            // Shift and rotate counts are kept as they are rather than converted into the type
            // being shifted; the duration factors are kept unconverted as well.
            var r = kind is SemanticBinaryExpressionKind.Shl or SemanticBinaryExpressionKind.Shr or SemanticBinaryExpressionKind.Rol or SemanticBinaryExpressionKind.Ror
                    or SemanticBinaryExpressionKind.MulDuration or SemanticBinaryExpressionKind.DivDuration
                ? right.Value
                : right.WithType(operandType, location).Value;
            var duration = kind is SemanticBinaryExpressionKind.MulDuration or SemanticBinaryExpressionKind.DivDuration;
            // MulDuration and DivDuration fold as plain Mul and Div. For example, T#2s
            // (2,000,000,000 ns) times 1.5 matches the decimal/double case: Real gives 3e9, which
            // is truncated to 3,000,000,000.
            var op = duration ? kind == SemanticBinaryExpressionKind.MulDuration ? SemanticBinaryExpressionKind.Mul : SemanticBinaryExpressionKind.Div : kind;
            object value = (l, r) switch
            {
                (bool a, bool b) => Logic(op, a, b),
                (decimal a, double b) when duration => Math.Truncate((decimal)(double)Real(op, (double)a, b)),
                (double a, _) => Real(op, a, System.Convert.ToDouble(r)),
                (decimal a, decimal b) => Integer(op, a, b, operandType),
                (string a, string b) => Compare(op, string.CompareOrdinal(a, b)),
                _ => throw new InvalidOperationException($"{kind} of {l} and {r}"),
            };
            // A TIME result is cut to whole milliseconds, toward zero: 1,234,567 ns becomes
            // 1,000,000, and -1,234,567 becomes -1,000,000.
            if (value is decimal ticks && duration && type.Equals(PredefinedTypeDeclarations.Time))
            {
                value = ticks - ticks % 1_000_000m;
            }

            // Wrapping happens here. For example, INT 32767 + 1 gives 32768 from Integer, which
            // the constructor turns into -32768.
            return new ConstantExpression(type, value, location, untyped);
        }

        /// <summary>Folds NOT.</summary>
        [NotNull]
        public static ConstantExpression Not([NotNull] ConstantExpression operand, [NotNull] Location location) =>
            new(operand.Type, operand.Value is bool b ? !b : -1m - (decimal)operand.Value, location, operand.IsUntyped);

        /// <summary>Folds the arithmetic negation.</summary>
        [NotNull]
        public static ConstantExpression Negate([NotNull] ConstantExpression operand, [NotNull] Location location) =>
            new(operand.Type, operand.Value is double x ? -x : -(decimal)operand.Value, location, operand.IsUntyped);

        /// <summary>Folds a conversion TO_*.</summary>
        [NotNull]
        public static ConstantExpression Convert([NotNull] ConstantExpression operand, [NotNull] ITypeDeclaration type, [NotNull] Location location)
        {
            var value = operand.Value;
            // From a date-and-time value, a DATE target keeps the midnight of its day and a
            // TIME_OF_DAY target keeps the nanoseconds since midnight. For example,
            // 90,000,000,000,000 ns gives 86,400,000,000,000 and 3,600,000,000,000. Any other
            // target keeps the value whole.
            if (operand.Type.IsOfGenericType(GenericDataType.DateAndTime) && value is decimal ns)
            {
                value = type.IsOfGenericType(GenericDataType.Date) && type.Name.EndsWith("DATE", StringComparison.Ordinal) ? ns - ns % NanosecondsPerDay
                    : type.Name.EndsWith("TIME_OF_DAY", StringComparison.Ordinal) ? ns % NanosecondsPerDay
                    : ns;
            }

            // The constructor does the change of representation, such as wrapping an integer or
            // turning a number into a bool.
            return new ConstantExpression(type, value, location);
        }

        /// <summary>
        /// Ordering uses bool.CompareTo, where false sorts before true.
        /// </summary>
        private static bool Logic(SemanticBinaryExpressionKind kind, bool a, bool b) => kind switch
        {
            SemanticBinaryExpressionKind.And => a & b,
            SemanticBinaryExpressionKind.Or => a | b,
            SemanticBinaryExpressionKind.Xor => a ^ b,
            SemanticBinaryExpressionKind.Equal => a == b,
            SemanticBinaryExpressionKind.NotEqual => a != b,
            _ => Compare(kind, a.CompareTo(b)),
        };

        /// <summary>
        /// Double arithmetic: a zero divisor yields infinity or NaN instead of throwing.
        /// </summary>
        private static object Real(SemanticBinaryExpressionKind kind, double a, double b) => kind switch
        {
            SemanticBinaryExpressionKind.Add => a + b,
            SemanticBinaryExpressionKind.Sub => a - b,
            SemanticBinaryExpressionKind.Mul => a * b,
            SemanticBinaryExpressionKind.Div => a / b,
            SemanticBinaryExpressionKind.Expt => Math.Pow(a, b),
            _ => Compare(kind, a.CompareTo(b)),
        };

        /// <summary>
        /// Results are not wrapped here; the caller's ConstantExpression constructor does that.
        /// With decimals, a zero divisor in Div or Mod throws DivideByZeroException.
        /// </summary>
        private static object Integer(SemanticBinaryExpressionKind kind, decimal a, decimal b, ITypeDeclaration type)
        {
            // A non-scalar operand type is treated as 64 bits wide.
            var bits = (type as IScalarTypeDeclaration)?.BitWidth ?? 64;
            var range = ConstantExpression.Pow2(bits);
            // Maps a negative value to its two's-complement pattern for shifts and rotates: SINT
            // -1 in 8 bits becomes 255.
            var unsigned = a < 0 ? a + range : a;
            // The rotate count is taken modulo the width, so ROL of a BYTE by 9 rotates by 1.
            var n = (int)(b % bits);
            // Or and Xor are derived from And: a|b = a+b-(a&b) and a^b = a+b-2(a&b); for 6 and 3,
            // And gives 2, Or 7, Xor 5. For BYTE 129, SHL 1 gives 258 % 256 = 2, and ROL 1 gives 2
            // + 1 = 3. A shift count at or above the width gives 0.
            return kind switch
            {
                SemanticBinaryExpressionKind.Add => a + b,
                SemanticBinaryExpressionKind.Sub => a - b,
                SemanticBinaryExpressionKind.Mul => a * b,
                SemanticBinaryExpressionKind.Div => Math.Truncate(a / b),
                SemanticBinaryExpressionKind.Mod => a % b,
                SemanticBinaryExpressionKind.Expt => (decimal)Math.Pow((double)a, (double)b),
                SemanticBinaryExpressionKind.And => And(a, b, bits),
                SemanticBinaryExpressionKind.Or => a + b - And(a, b, bits),
                SemanticBinaryExpressionKind.Xor => a + b - 2 * And(a, b, bits),
                SemanticBinaryExpressionKind.Shl => b >= bits ? 0m : unsigned * ConstantExpression.Pow2((int)b) % range,
                SemanticBinaryExpressionKind.Shr => b >= bits ? 0m : Math.Truncate(unsigned / ConstantExpression.Pow2((int)b)),
                SemanticBinaryExpressionKind.Rol => (unsigned * ConstantExpression.Pow2(n) % range) + Math.Truncate(unsigned / ConstantExpression.Pow2(bits - n)),
                SemanticBinaryExpressionKind.Ror => Math.Truncate(unsigned / ConstantExpression.Pow2(n)) + (unsigned * ConstantExpression.Pow2(bits - n) % range),
                _ => Compare(kind, a.CompareTo(b)),
            };
        }

        /// <summary>
        /// Walks the bits from the lowest up, after mapping negative operands to their unsigned
        /// form, and adds each bit set in both. For 6 and 3 in 8 bits only bit 1 is shared, so the
        /// result is 2.
        /// </summary>
        private static decimal And(decimal a, decimal b, int bits)
        {
            var result = 0m;
            var bit = 1m;
            a = a < 0 ? a + ConstantExpression.Pow2(bits) : a;
            b = b < 0 ? b + ConstantExpression.Pow2(bits) : b;
            for (var i = 0; i < bits; i++, bit *= 2)
            {
                if (Math.Truncate(a / bit) % 2 == 1 && Math.Truncate(b / bit) % 2 == 1)
                {
                    result += bit;
                }
            }

            return result;
        }

        /// <summary>
        /// Turns a CompareTo result into the outcome of a comparison kind; any other kind, such as
        /// Add on two strings, throws.
        /// </summary>
        private static bool Compare(SemanticBinaryExpressionKind kind, int order) => kind switch
        {
            SemanticBinaryExpressionKind.Equal => order == 0,
            SemanticBinaryExpressionKind.NotEqual => order != 0,
            SemanticBinaryExpressionKind.Less => order < 0,
            SemanticBinaryExpressionKind.LessEqual => order <= 0,
            SemanticBinaryExpressionKind.Greater => order > 0,
            SemanticBinaryExpressionKind.GreaterEqual => order >= 0,
            _ => throw new InvalidOperationException(kind.ToString()),
        };
    }
}
