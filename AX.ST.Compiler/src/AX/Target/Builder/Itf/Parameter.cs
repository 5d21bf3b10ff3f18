using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// A formal parameter of a function.
    /// </summary>
    [PublicAPI]
    public sealed class Parameter : IAttributable
    {
        /// <summary>
        /// Creates a parameter.
        /// </summary>
        /// <param name="type">The parameter's type.</param>
        /// <param name="name">The parameter's name; <c>this</c> for the instance.</param>
        /// <param name="direction">Which way it carries its value.</param>
        /// <param name="passing">How it is passed.</param>
        /// <param name="isThisParameter">Whether it is the instance of a method or function block.</param>
        /// <param name="defaultValue">The value taken when a call omits it, or null.</param>
        public Parameter([NotNull] IType type, [NotNull] string name, ParameterDirection direction, ParameterPassing passing, bool isThisParameter, [CanBeNull] IInitializer defaultValue = null)
        {
            Type = type;
            Name = name;
            Direction = direction;
            Passing = passing;
            IsThisParameter = isThisParameter;
            DefaultValue = defaultValue;
        }

        /// <summary>The parameter's type.</summary>
        [NotNull]
        public IType Type { get; }

        /// <summary>The parameter's name.</summary>
        [NotNull]
        public string Name { get; }

        /// <summary>Which way it carries its value.</summary>
        public ParameterDirection Direction { get; }

        /// <summary>How it is passed.</summary>
        public ParameterPassing Passing { get; }

        /// <summary>Whether it is the instance of a method or function block.</summary>
        public bool IsThisParameter { get; }

        /// <summary>The value taken when a call omits it, or null.</summary>
        [CanBeNull]
        public IInitializer DefaultValue { get; }

        /// <summary>The parameter's attributes.</summary>
        [NotNull]
        public AttributeContainer Attributes { get; } = new AttributeContainer();

        /// <inheritdoc />
        public void AddAttribute(in Attribute attribute)
        {
            Attributes.Add(attribute);
        }

        /// <summary>
        /// <c>direction passing name : type</c>.
        /// </summary>
        public override string ToString() => $"{Direction} {Passing} {Name} : {Type.Name}";
    }
}
