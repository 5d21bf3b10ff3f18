using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class ConfigDeclarationSyntax : SyntaxNode, IConfigDeclarationSyntax
    {
        public ConfigDeclarationSyntax(SourceText sourceText, IList<IPragmaSyntax> pragmas, ISyntaxToken configurationKeyword, ISyntaxToken name, IList<IConfigurationElementSyntax> configurationElements, ISyntaxToken endConfigurationKeyword)
            :
            base(sourceText)
        {
            Pragmas = pragmas;
            ConfigurationKeyword = configurationKeyword;
            Name = name;
            ConfigurationElements = configurationElements;
            EndConfigurationKeyword = endConfigurationKeyword;
        }

        public IEnumerable<IPragmaSyntax> Pragmas { get; }
        public ISyntaxToken ConfigurationKeyword { get; }
        public ISyntaxToken Name { get; }
        public IEnumerable<IConfigurationElementSyntax> ConfigurationElements { get; }
        public ISyntaxToken EndConfigurationKeyword { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.ConfigDeclarationSyntax; }
        }

        public override string KindText
        {
            get { return "ConfigDeclarationSyntax"; }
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
            if (ConfigurationElements != null)
                foreach (var i in ConfigurationElements)
                    yield return i;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (ConfigurationKeyword != null)
                yield return ConfigurationKeyword;
            if (Name != null)
                yield return Name;
            if (EndConfigurationKeyword != null)
                yield return EndConfigurationKeyword;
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
