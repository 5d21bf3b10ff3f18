namespace AX.ST.Compiler.Backend.Transform.Extensions
{
    using System.Collections.Generic;
    using JetBrains.Annotations;
    using AX.ST.Semantic.Model.Declarations;
    using AX.ST.Semantic.Pragmas;
    using AX.Target.Builder.Itf;

    internal static class AttributeExtension
    {
        public static void AddAttributes([NotNull] this IAttributable attributable, [NotNull] [ItemNotNull] IEnumerable<IPragma> pragmas)
        {
            // Forwards to the callback overload; the lambda's own parameter is what gets passed by
            // ref to AddAttribute.
            pragmas.AddAttributes(a => attributable.AddAttribute(ref a));
        }

        public static void AddAttributes([NotNull] [ItemNotNull] this IEnumerable<IPragma> pragmas, [NotNull] System.Action<Attribute> add)
        {
            foreach (var pragma in pragmas)
            {
                var attribute = Attribute.Parse(pragma.Content);
                add(attribute);
            }
        }

        public static AttributeContainer GetAttributes([NotNull] this IDeclaration declaration)
        {
            var result = new AttributeContainer();
            foreach (var pragma in declaration.Pragmas)
            {
                var attribute = Attribute.Parse(pragma.Content);
                result.Add(ref attribute);
            }

            return result;
        }
    }
}
