using System;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// An attribute of a type, member, function, parameter or variable, parsed from the content of
    /// a pragma: a name and an optional value, <c>name</c> or <c>name := value</c>; quotes around
    /// either are dropped.
    /// </summary>
    [PublicAPI]
    public readonly struct Attribute
    {
        /// <summary>
        /// Creates an attribute.
        /// </summary>
        public Attribute([NotNull] string name, [CanBeNull] string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value;
        }

        /// <summary>
        /// The attribute's name.
        /// </summary>
        [NotNull]
        public string Name { get; }

        /// <summary>
        /// The attribute's value, or null when it has none.
        /// </summary>
        [CanBeNull]
        public string Value { get; }

        /// <summary>
        /// Parses the content of a pragma (the text between its braces).
        /// </summary>
        public static Attribute Parse([NotNull] string pragmaContent)
        {
            if (pragmaContent == null)
                throw new ArgumentNullException(nameof(pragmaContent));

            var assignment = pragmaContent.IndexOf(":=", StringComparison.Ordinal);
            if (assignment < 0)
                return new Attribute(Unquote(pragmaContent), null);

            return new Attribute(Unquote(pragmaContent.Substring(0, assignment)), Unquote(pragmaContent.Substring(assignment + 2)));
        }

        private static string Unquote(string text)
        {
            text = text.Trim();
            return text.Length >= 2 && (text[0] == '\'' || text[0] == '"') && text[text.Length - 1] == text[0]
                ? text.Substring(1, text.Length - 2)
                : text;
        }

        /// <summary>
        /// <c>name</c>, or <c>name := value</c>.
        /// </summary>
        public override string ToString() => Value == null ? Name : Name + " := " + Value;
    }
}
