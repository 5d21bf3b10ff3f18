/*
 * Entry points that turn ST source text into a whole-file syntax tree or into a single expression.
 * Both go through ParseInternal, which either hands the text to the recursive-descent parser or
 * runs the ANTLR lexer and parser and converts the parse tree with a visitor, then walks the
 * result to set each node's parent. Whole-file parsing shares one DiagnosticsCollector: the ANTLR
 * parser appends parse errors to it, then the declaration checker and the unterminated-statement
 * checker append to the same list before the tree is wrapped. The remaining internal members are
 * debug aids that compare two trees structurally or render them as images.
 */
namespace AX.ST.Syntax.Parser
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using JetBrains.Annotations;
    using NotNullAttribute = JetBrains.Annotations.NotNullAttribute;
    using AX.ST.Syntax.Checks;
    using AX.ST.Syntax.Parser2;
    using AX.ST.Syntax.Tree;
    using AX.ST.Syntax.Tree.Internal;
    using AX.ST.Syntax.Visualizer;
    using AX.Text;
    using Antlr4.Runtime;
    using Antlr4.Runtime.Atn;

    /// <summary>
    /// Provides means for parsing a text or expression into a syntax tree.
    /// </summary>
    [PublicAPI]
    public static class STParser
    {
        /// <summary>
        /// Asynchronously parses the specified source text into a syntax tree using a default options.
        /// </summary>
        /// <param name="sourceText">The text to parse.</param>
        /// <param name="options">Parsing options to be used within a shared semantic workspace context.</param>
        /// <returns>A task with syntax tree that represents the parsed source text.</returns>
        [NotNull, ItemNotNull]
        public static Task<ISyntaxTree> ParseTextAsync([NotNull] SourceText sourceText, SyntaxTreeOptions options = SyntaxTreeOptions.Default)
        {
            if (sourceText == null) { throw new ArgumentNullException(nameof(sourceText)); }

            // One list gathers everything in order: parse errors first, then declaration-check
            // diagnostics, then unterminated-statement diagnostics.
            var diagnosticsCollector = new DiagnosticsCollector(sourceText);

            // Parse errors reach the collector only on the ANTLR path; with UsingRecDescentParser
            // the collector gets nothing from parsing itself, only from the checkers.
            var syntaxNode = ParseInternal(
                sourceText, options, diagnosticsCollector, p => p.file(), STRecursiveDescentParser.Parse);

            // Run syntax checks to collect syntax errors as diagnostics
            new DeclarationChecker(diagnosticsCollector.Diagnostics.Add).Check(syntaxNode);
            new UnterminatedStatementsChecker(diagnosticsCollector.Diagnostics.Add).Check(syntaxNode);

            // All the work is done synchronously, so the returned task is already complete.
            return Task.FromResult((ISyntaxTree)new STSyntaxTree(
                text: sourceText,
                rootNode: syntaxNode,
                diagnostics: diagnosticsCollector.Diagnostics));
        }

        /// <summary>
        /// Parses the specified stream into expression using a default options.
        /// </summary>
        /// <param name="expressionText">The text to parse.</param>
        /// <param name="options">Parsing options to be used within a shared semantic workspace context.</param>
        /// <returns>A task with expression syntax that represents the parsed source text.</returns>
        [NotNull]
        public static IExpressionSyntax ParseExpression([NotNull] SourceText expressionText, SyntaxTreeOptions options = SyntaxTreeOptions.Default)
        {
            if (expressionText == null) { throw new ArgumentNullException(nameof(expressionText)); }

            // No listener is passed, so CreateParser leaves ANTLR's default listeners attached and
            // no errors come back to the caller; the cast throws InvalidCastException if the root
            // is not an expression.
            return (IExpressionSyntax)ParseInternal(expressionText, options, null, p => p.expression(), STRecursiveDescentBodyParser.ParseExpression);
        }

        [NotNull]
        private static ISyntaxNode ParseInternal([NotNull] SourceText sourceText,
            SyntaxTreeOptions options,
            [CanBeNull]
                IParseErrorListener errorListener,
            [NotNull] Func<STParserIEC61131, ParserRuleContext> rule,
            [NotNull] Func<SourceText, ISyntaxNode> recDescentRule)
        {
            var lexer = new STLexerIEC61131(new Antlr4.Runtime.AntlrInputStream(sourceText.Content));
            var tokenStream = new Antlr4.Runtime.CommonTokenStream(lexer);

            ISyntaxNode resultTargetNode;

            if (options.HasFlag(SyntaxTreeOptions.UsingRecDescentParser))
            {
                // The recursive-descent parser works from the raw SourceText and does not use the
                // ANTLR token stream or the error listener.
                resultTargetNode = recDescentRule(sourceText);
            }
            else
            {
                var parser = CreateParser(tokenStream, errorListener);

                var parseTreeContext = rule(parser);

                // The builder needs the token stream as well as the parse tree and receives the
                // options; its ReturnTarget holds the converted root.
                var visitor = new STParserIEC61131SyntaxTreeBuilder(sourceText, tokenStream, options);
                visitor.Visit(parseTreeContext);

                resultTargetNode = (ISyntaxNode)visitor.ReturnTarget;
            }

            // Parent chain setup
            SyntaxTreeTraversal.EachNode(resultTargetNode, tuple =>
            {
                // The root comes with a null parent and is skipped, and every other non-null node
                // gets its parent through ISyntaxNodeEdit, so parent links exist before the tree
                // is handed out.
                var (node, parent, _) = tuple;
                if (node != null && parent != null)
                {
                    ((ISyntaxNodeEdit)node).SetParent(parent);
                }
            });

            return resultTargetNode;
        }

        [NotNull]
        private static STParserIEC61131 CreateParser([NotNull] ITokenStream tokenStream, [CanBeNull] IParseErrorListener parseErrorListener)
        {
            // BuildParseTree must be on because the visitor walks the tree, and TrimParseTree off
            // keeps its nodes. SLL prediction is ANTLR's faster mode, which can report a syntax
            // error on some inputs that full LL prediction accepts. The custom strategy rewrites
            // error messages.
            var parser = new STParserIEC61131(tokenStream)
            {
                BuildParseTree = true,
                TrimParseTree = false,
                Interpreter = { PredictionMode = PredictionMode.SLL },
                ErrorHandler = new STParserErrorStrategy(),
            };

            // The listeners are replaced only when one is supplied; removing the defaults stops
            // ANTLR from also printing errors to the console.
            if (parseErrorListener != null)
            {
                parser.RemoveErrorListeners();
                parser.AddErrorListener(new AntlrParseErrorListener(parseErrorListener));
            }

            return parser;
        }

        /// <summary>
        /// Throws on the first structural difference between the two trees and returns normally
        /// when they match.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal static void CompareTrees(ISyntaxNode rdSyntaxNode, ISyntaxNode antlrSyntaxNode)
        {
            CompareTrees2(rdSyntaxNode, antlrSyntaxNode);
        }

        [ExcludeFromCodeCoverage]
        internal static void CompareTrees2(ISyntaxNode node1, ISyntaxNode node2)
        {
            // Only node types, child counts and the positions of null children are compared, depth
            // first; token text and spans are not compared.
            if (!node1.GetType().Equals(node2.GetType()))
            {
                throw new InvalidOperationException("node types must be equal");
            }

            if (node1.ChildNodeCount != node2.ChildNodeCount)
            {
                throw new InvalidOperationException("nodes should have same child count");
            }

            // Both child sequences are materialized so they can be indexed in step by position.
            var list1 = node1.ChildNodes.ToList();
            var list2 = node2.ChildNodes.ToList();

            for (var i = 0; i < node1.ChildNodeCount; i++)
            {
                var node1Child = list1[i];
                var node2Child = list2[i];

                // A null on only one side is a mismatch, while nulls on both sides match and are
                // not descended into.
                if (node1Child == null && node2Child != null)
                {
                    throw new InvalidOperationException("invalid children");
                }

                if (node2Child == null && node1Child != null)
                {
                    throw new InvalidOperationException("invalid children");
                }
   
                if (node1Child != null && node2Child != null)
                {
                    CompareTrees2(node1Child, node2Child);
                }
            }
        }

        /// <summary>
        /// Conditional("DEBUG") removes calls to this method from builds without DEBUG defined, and
        /// inside it work happens only while a debugger is attached.
        /// </summary>
        [Conditional("DEBUG"), ExcludeFromCodeCoverage]
        internal static void VisualizeHtml(ISyntaxNode rdSyntaxNode, ISyntaxNode antlrSyntaxNode)
        {
            if (Debugger.IsAttached)
            {
                var rdFile = ConvertToPngUsingGraphViz(rdSyntaxNode, "rdSyntaxNode");
                var antlrFile = ConvertToPngUsingGraphViz(antlrSyntaxNode, "antlrSyntaxNode");

                var current = Directory.GetCurrentDirectory().Replace("\\", "/");
                
                // The page points at both PNGs through file URLs built from the current directory,
                // with backslashes turned into forward slashes.
                var html =
                    $"<html><body><h1>rdSyntaxNode</h1><img src=\"file:///{current}/{rdFile}\" /> <h1>antlrSyntaxNode</h1><img src=\"file:///{current}/{antlrFile}\" /></body></html>";
            }
        }
        
        [ExcludeFromCodeCoverage]
        private static string ConvertToPngUsingGraphViz(ISyntaxNode node, string name)
        {
            // A null tree yields an empty file name and writes no files.
            if (node == null)
            {
                return "";
            }
            
            var visualizer = new SyntaxTreeGraphVisualizer();

            var graph = visualizer.Build(node, name);

            // Writes name.dot into the current directory, then runs the Graphviz dot executable
            // from a fixed path to render name-output.png, which is the name returned.
            File.WriteAllText(name + ".dot", graph);

            ProcessTools.ProcessTools.RunExe("C:\\Program Files (x86)\\Graphviz2.38\\bin\\dot.exe", null, "-Tpng -o" + name + "-output.png " + name + ".dot");

            return name + "-output.png";
        }
    }
}
