// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System;
    using System.Globalization;
    using System.Numerics;
    using AX.Target.Builder.Itf;

    /// <summary>
    /// A type of the listing: its name, how it is made, and how its constants are written.
    /// </summary>
    internal sealed class ListingType : IType
    {
        /// <summary>How the bytes of a constant of a scalar type are read.</summary>
        internal enum ValueFormat { None, Bool, Signed, Unsigned, Float }

        public ListingType(FullyQualifiedName name, string description, ValueFormat format = ValueFormat.None, int size = 0)
        {
            Name = name;
            Description = description;
            Format = format;
            Size = size;
            DefaultInitializer = new ListingValue(format == ValueFormat.None ? "default" : FormatValue(new byte[size]));
        }

        public FullyQualifiedName Name { get; }

        /// <summary>Gets how the type is made, for its line in the listing.</summary>
        public string Description { get; set; }

        public ValueFormat Format { get; }

        public int Size { get; }

        public IInitializer DefaultInitializer { get; }

        /// <summary>
        /// Writes a constant of this type from its little-endian bytes; bytes past the type's size are left out.
        /// </summary>
        public string FormatValue(byte[] value)
        {
            var bytes = new byte[Size];
            Array.Copy(value, bytes, Math.Min(Size, value.Length));
            switch (Format)
            {
                case ValueFormat.Bool:
                    return bytes[0] != 0 ? "TRUE" : "FALSE";
                case ValueFormat.Signed:
                    return new BigInteger(bytes).ToString(CultureInfo.InvariantCulture);
                case ValueFormat.Unsigned:
                    return new BigInteger(bytes, isUnsigned: true).ToString(CultureInfo.InvariantCulture);
                case ValueFormat.Float:
                    return Size == 4
                        ? BitConverter.ToSingle(bytes, 0).ToString("R", CultureInfo.InvariantCulture)
                        : BitConverter.ToDouble(bytes, 0).ToString("R", CultureInfo.InvariantCulture);
                default:
                    return "0x" + Convert.ToHexString(value);
            }
        }

        public override string ToString() => Name.ToString();
    }
}
