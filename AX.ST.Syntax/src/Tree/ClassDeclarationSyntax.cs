using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class ClassDeclarationSyntax : SyntaxNode, IClassDeclarationSyntax
    {
        public ClassDeclarationSyntax(SourceText sourceText, IList<IPragmaSyntax> pragmas, ISyntaxToken classKeyword, IAccessModifierSyntax accessModifier, ISyntaxToken finalKeyword, ISyntaxToken abstractKeyword, ISyntaxToken name, IList<IUsingDirectiveSyntax> usingDirectives, ISyntaxToken extendsKeyword, IQualifiedIdentifierSyntax baseClassName, IImplementsListSyntax implementsList, IList<IClassMemberDeclarationSyntax> declarations, ISyntaxToken endClassKeyword)
            :
            base(sourceText)
        {
            Pragmas = pragmas;
            ClassKeyword = classKeyword;
            AccessModifier = accessModifier;
            FinalKeyword = finalKeyword;
            AbstractKeyword = abstractKeyword;
            Name = name;
            UsingDirectives = usingDirectives;
            ExtendsKeyword = extendsKeyword;
            BaseClassName = baseClassName;
            ImplementsList = implementsList;
            Declarations = declarations;
            EndClassKeyword = endClassKeyword;
        }

        public IEnumerable<IPragmaSyntax> Pragmas { get; }
        public ISyntaxToken ClassKeyword { get; }
        public IAccessModifierSyntax AccessModifier { get; }
        public ISyntaxToken FinalKeyword { get; }
        public ISyntaxToken AbstractKeyword { get; }
        public ISyntaxToken Name { get; }
        public IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
        public ISyntaxToken ExtendsKeyword { get; }
        public IQualifiedIdentifierSyntax BaseClassName { get; }
        public IImplementsListSyntax ImplementsList { get; }
        public IEnumerable<IClassMemberDeclarationSyntax> Declarations { get; }
        public ISyntaxToken EndClassKeyword { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.ClassDeclarationSyntax; }
        }

        public override string KindText
        {
            get { return "ClassDeclarationSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Pragmas != null)
                foreach (var i in Pragmas)
                    yield return i;
            if (AccessModifier != null)
                yield return AccessModifier;
            if (UsingDirectives != null)
                foreach (var i in UsingDirectives)
                    yield return i;
            if (BaseClassName != null)
                yield return BaseClassName;
            if (ImplementsList != null)
                yield return ImplementsList;
            if (Declarations != null)
                foreach (var i in Declarations)
                    yield return i;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (ClassKeyword != null)
                yield return ClassKeyword;
            if (FinalKeyword != null)
                yield return FinalKeyword;
            if (AbstractKeyword != null)
                yield return AbstractKeyword;
            if (Name != null)
                yield return Name;
            if (ExtendsKeyword != null)
                yield return ExtendsKeyword;
            if (EndClassKeyword != null)
                yield return EndClassKeyword;
        }

        public override string ToString()
        {
            return KindText;
        }

        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept(this, data);
        }
    }

}
