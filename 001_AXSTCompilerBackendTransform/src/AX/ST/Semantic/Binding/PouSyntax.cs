using System.Collections.Generic;
using AX.ST.Syntax.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A declared POU with the syntax its variables and body are bound from.
    /// </summary>
    internal sealed class PouSyntax
    {
        public PouSyntax([NotNull] PouDeclaration pou, [NotNull] NamespaceDeclaration ns, [NotNull] IReadOnlyList<IUsingDirectiveSyntax> usings,
            [CanBeNull] IEnumerable<IVarDeclarationSectionSyntax> sections, [CanBeNull] ICodeBodySyntax body, [CanBeNull] ITypeSyntax returnType)
        {
            Pou = pou;
            Namespace = ns;
            Usings = usings;
            Sections = sections ?? new IVarDeclarationSectionSyntax[0];
            Body = body;
            ReturnType = returnType;
        }

        public PouDeclaration Pou { get; }

        public NamespaceDeclaration Namespace { get; }

        public IReadOnlyList<IUsingDirectiveSyntax> Usings { get; }

        public IEnumerable<IVarDeclarationSectionSyntax> Sections { get; }

        public ICodeBodySyntax Body { get; }

        public ITypeSyntax ReturnType { get; }
    }
}
