using System;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// The name of a type, function or variable: a local name within an optional dotted namespace.
    /// Names compare without regard to case, as identifiers of Structured Text do.
    /// </summary>
    [PublicAPI]
    public readonly struct FullyQualifiedName : IEquatable<FullyQualifiedName>
    {
        /// <summary>
        /// Parses a dotted name: everything after the last dot is the local name.
        /// </summary>
        public FullyQualifiedName([NotNull] string text)
            : this(LocalPart(text), NamespacePart(text))
        {
        }

        /// <summary>
        /// Creates a name from its local part, which is taken as it is (it may contain dots), and
        /// its namespace, or null for the root.
        /// </summary>
        public FullyQualifiedName([NotNull] string name, [CanBeNull] string @namespace)
        {
            LocalName = name ?? throw new ArgumentNullException(nameof(name));
            Namespace = string.IsNullOrEmpty(@namespace) ? null : @namespace;
        }

        /// <summary>
        /// The local name.
        /// </summary>
        public string LocalName { get; }

        /// <summary>
        /// The namespace, or null for the root.
        /// </summary>
        [CanBeNull]
        public string Namespace { get; }

        /// <summary>
        /// The whole name, namespace and local name joined with a dot.
        /// </summary>
        public string Value => Namespace == null ? LocalName : Namespace + "." + LocalName;

        /// <summary>
        /// Parses a dotted name; <c>Parse(s).ToString() == s</c>.
        /// </summary>
        public static FullyQualifiedName Parse([NotNull] string text) => new FullyQualifiedName(text);

        /// <summary>
        /// The same as <see cref="Parse"/>.
        /// </summary>
        public static FullyQualifiedName From([NotNull] string text) => Parse(text);

        /// <summary>
        /// Parses a dotted name.
        /// </summary>
        public static implicit operator FullyQualifiedName([NotNull] string text) => Parse(text);

        private static string LocalPart(string text)
        {
            if (text == null)
                throw new ArgumentNullException(nameof(text));
            return text.Substring(text.LastIndexOf('.') + 1);
        }

        private static string NamespacePart(string text)
        {
            var dot = text.LastIndexOf('.');
            return dot < 0 ? null : text.Substring(0, dot);
        }

        /// <inheritdoc />
        public bool Equals(FullyQualifiedName other) => string.Equals(Value, other.Value, StringComparison.OrdinalIgnoreCase);

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is FullyQualifiedName other && Equals(other);

        /// <inheritdoc />
        public override int GetHashCode() => Value == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(Value);

        /// <summary>
        /// The whole name.
        /// </summary>
        public override string ToString() => Value;
    }
}
