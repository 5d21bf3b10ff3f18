using System;
using System.Buffers.Binary;
using System.Globalization;
using System.Text;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Declarations.Types.Limits;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A value known when compiling: a literal, a constant or a folded expression. The value is a <see cref="bool"/>
    /// (BOOL), a <see cref="double"/> (REAL, LREAL), a <see cref="string"/> (STRING, WSTRING) or a
    /// <see cref="decimal"/> (integers, bit strings, character codes, and nanoseconds for durations, dates and times).
    /// </summary>
    internal sealed class ConstantExpression : Expression, ISemanticConstantExpression
    {
        public ConstantExpression([NotNull] ITypeDeclaration type, [NotNull] object value, [NotNull] Location location, bool isUntyped = false)
            : base(type, location)
        {
            Value = Convert(value, type);
            IsUntyped = isUntyped;
        }

        /// <summary>Gets the value.</summary>
        [NotNull]
        public object Value { get; }

        /// <summary>Gets whether this is a literal without a type, which takes the type of what it meets.</summary>
        public bool IsUntyped { get; }

        /// <inheritdoc />
        public override bool IsConstant => true;

        /// <summary>Gets the zero value of a type.</summary>
        [NotNull]
        public static ConstantExpression Default([NotNull] ITypeDeclaration type) => new(type, 0m, InternalLocation.Instance);

        /// <summary>Gets this value as one of another type, at another place.</summary>
        [NotNull]
        public ConstantExpression WithType([NotNull] ITypeDeclaration type, [NotNull] Location location) => new(type, Value, location);

        /// <summary>Tells whether the value keeps its meaning in the given type.</summary>
        public bool FitsIn([NotNull] ITypeDeclaration type) => Fits(Value, type);

        /// <summary>Tells whether a value keeps its meaning in the given type.</summary>
        public static bool Fits([NotNull] object value, [NotNull] ITypeDeclaration type)
        {
            type = type is NamedValueTypeDeclaration named ? named.ValueType : type;
            if (value is not decimal d || type is not IScalarTypeDeclaration scalar || !Conversions.IsNumber(type) && !Conversions.IsBits(type))
            {
                return true;
            }

            if (type.IsOfGenericType(GenericDataType.Real))
            {
                return true;
            }

            var bits = scalar.BitWidth;
            return IsSigned(scalar)
                ? d >= -Pow2(bits - 1) && d < Pow2(bits - 1)
                : d >= 0 && d < Pow2(bits);
        }

        /// <inheritdoc />
        public override T GetValue<T>()
        {
            if (typeof(T) == typeof(HighPrecisionTimeSpan))
            {
                return (T)(object)new HighPrecisionTimeSpan((long)System.Convert.ToDecimal(Value, CultureInfo.InvariantCulture));
            }

            return (T)System.Convert.ChangeType(Value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <inheritdoc />
        public override byte[] GetBytes()
        {
            var type = Type is NamedValueTypeDeclaration named ? named.ValueType : Type;
            switch (Value)
            {
                case bool b:
                    return new[] { (byte)(b ? 1 : 0) };
                case string s:
                    return ((StringTypeDeclaration)type).CharType.Equals(PredefinedTypeDeclarations.Char)
                        ? Encoding.Latin1.GetBytes(s)
                        : Encoding.Unicode.GetBytes(s);
                case double x when type.Equals(PredefinedTypeDeclarations.Real):
                    return BitConverter.GetBytes((float)x);
                case double x:
                    return BitConverter.GetBytes(x);
                default:
                    var bytes = new byte[8];
                    var d = (decimal)Value;
                    if (d < 0)
                    {
                        BinaryPrimitives.WriteInt64LittleEndian(bytes, (long)d);
                    }
                    else
                    {
                        BinaryPrimitives.WriteUInt64LittleEndian(bytes, (ulong)d);
                    }

                    Array.Resize(ref bytes, Math.Max(1, ((IScalarTypeDeclaration)type).BitWidth / 8));
                    return bytes;
            }
        }

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);

        /// <inheritdoc />
        public override string ToString() => Type.Name + "#" + System.Convert.ToString(Value, CultureInfo.InvariantCulture);

        /// <summary>Gets 2 to the given power, exactly.</summary>
        public static decimal Pow2(int bits)
        {
            var result = 1m;
            for (var i = 0; i < bits; i++)
            {
                result *= 2;
            }

            return result;
        }

        private static bool IsSigned(IScalarTypeDeclaration type) =>
            type.GenericType is GenericDataType.Signed or GenericDataType.Duration or GenericDataType.Date or GenericDataType.DateAndTime;

        // Converts a value to the representation of the type; integers wrap around as in the type's bits.
        private static object Convert(object value, ITypeDeclaration type)
        {
            type = type is NamedValueTypeDeclaration named ? named.ValueType : type;
            if (type is StringTypeDeclaration)
            {
                return value is decimal code ? ((char)(int)code).ToString() : value as string ?? string.Empty;
            }

            if (type is not IScalarTypeDeclaration scalar)
            {
                return value;
            }

            if (scalar.Equals(PredefinedTypeDeclarations.Bool))
            {
                return value is bool b ? b : System.Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
            }

            if (scalar.IsOfGenericType(GenericDataType.Real))
            {
                var x = System.Convert.ToDouble(value is string ? 0 : value, CultureInfo.InvariantCulture);
                return scalar.BitWidth == 32 ? (double)(float)x : x;
            }

            var d = value switch
            {
                bool b => b ? 1m : 0m,
                double x => Math.Round((decimal)x, MidpointRounding.AwayFromZero),
                string s => s.Length > 0 ? s[0] : 0m,
                _ => (decimal)value,
            };
            var range = Pow2(scalar.BitWidth);
            d %= range;
            if (d < 0)
            {
                d += range;
            }

            return IsSigned(scalar) && d >= range / 2 ? d - range : d;
        }
    }
}
