namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// The operation of a binary expression.
    /// </summary>
    public enum SemanticBinaryExpressionKind
    {
        /// <summary><c>+</c>.</summary>
        Add,

        /// <summary>The computation of <c>+=</c>.</summary>
        AddAssign,

        /// <summary><c>-</c>.</summary>
        Sub,

        /// <summary>The computation of <c>-=</c>.</summary>
        SubAssign,

        /// <summary>The computation of a decrementing assignment.</summary>
        DecAssign,

        /// <summary><c>*</c>.</summary>
        Mul,

        /// <summary><c>/</c>.</summary>
        Div,

        /// <summary>MOD.</summary>
        Mod,

        /// <summary><c>**</c>.</summary>
        Expt,

        /// <summary><c>&gt;</c>.</summary>
        Greater,

        /// <summary><c>&gt;=</c>.</summary>
        GreaterEqual,

        /// <summary><c>&lt;=</c>.</summary>
        LessEqual,

        /// <summary><c>&lt;</c>.</summary>
        Less,

        /// <summary><c>&lt;&gt;</c>.</summary>
        NotEqual,

        /// <summary><c>=</c>.</summary>
        Equal,

        /// <summary>AND.</summary>
        And,

        /// <summary>OR.</summary>
        Or,

        /// <summary>XOR.</summary>
        Xor,

        /// <summary>ROL.</summary>
        Rol,

        /// <summary>ROR.</summary>
        Ror,

        /// <summary>SHL.</summary>
        Shl,

        /// <summary>SHR.</summary>
        Shr,

        /// <summary>A duration times a number.</summary>
        MulDuration,

        /// <summary>A duration divided by a number.</summary>
        DivDuration,

        /// <summary><c>LOWER_BOUND(array, dimension)</c>.</summary>
        LowerBound,

        /// <summary><c>UPPER_BOUND(array, dimension)</c>.</summary>
        UpperBound,
    }
}
