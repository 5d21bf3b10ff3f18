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

        /// <summary>Gets the declared POU.</summary>
        public PouDeclaration Pou { get; }

        /// <summary>Gets the namespace it is declared in.</summary>
        public NamespaceDeclaration Namespace { get; }

        /// <summary>Gets the USING directives around it and in it.</summary>
        public IReadOnlyList<IUsingDirectiveSyntax> Usings { get; }

        /// <summary>Gets its variable sections.</summary>
        public IEnumerable<IVarDeclarationSectionSyntax> Sections { get; }

        /// <summary>Gets its body, if it has one.</summary>
        public ICodeBodySyntax Body { get; }

        /// <summary>Gets the result type of a function.</summary>
        public ITypeSyntax ReturnType { get; }
    }
}
