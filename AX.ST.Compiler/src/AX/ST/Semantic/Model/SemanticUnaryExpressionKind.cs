namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// The operation of a unary expression.
    /// </summary>
    public enum SemanticUnaryExpressionKind
    {
        /// <summary>NOT.</summary>
        Bit_Negation,

        /// <summary>Dereference <c>^</c>.</summary>
        Dereference,

        /// <summary><c>REF()</c>: the address of the operand; the type is the reference type.</summary>
        Address_Of,

        /// <summary>Taking an address outside lowered code.</summary>
        TakeAddress,

        /// <summary>A type conversion.</summary>
        Convert,

        /// <summary>A conversion between date and time types.</summary>
        Date_Convert,
    }
}
