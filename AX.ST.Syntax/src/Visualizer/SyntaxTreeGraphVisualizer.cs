/*
 * Walks a syntax tree and renders it as a Graphviz DOT digraph. The base walker's callbacks drive
 * the work: Enter records each syntax node and Notice records each token, both with the parent and
 * the property name that leads to them. Each record gets a per-name counter for a distinct
 * identifier and adds a link line from the parent's property port. Build starts the walk, then
 * writes nodes, tokens and links in that order. All gathered state stays in the instance fields
 * and is not reset between Build calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AX.ST.Syntax.Tree;
using AX.ST.Syntax.Text;

namespace AX.ST.Syntax.Visualizer
{
    class SyntaxTreeGraphVisualizer: SyntaxNodeBaseWalker
    {
        private readonly List<GraphNode> m_Nodes = new List<GraphNode>();
        private readonly List<GraphNode> m_Tokens = new List<GraphNode>();
        /// <summary>
        /// Lets a child find its parent's graph node, so Enter must run for a parent before any of
        /// its children or tokens are seen; otherwise the lookup throws.
        /// </summary>
        private readonly Dictionary<ISyntaxNode, GraphNode> m_NodeLookup = new Dictionary<ISyntaxNode, GraphNode>();
        /// <summary>
        /// Next free number per graph-node Name; nodes and tokens share it, so all tokens draw from
        /// the single "token" sequence.
        /// </summary>
        private readonly Dictionary<string, int> m_CounterLookup = new Dictionary<string, int>();
        private readonly List<string> m_Links = new List<string>();
        /// <summary>
        /// Scratch buffer reused by ClearText to avoid a new builder per token.
        /// </summary>
        private readonly StringBuilder m_Builder = new StringBuilder();

        private sealed class GraphNode
        {
            public int Counter { private get; set; }
            public string Name { get; set; }
            public string Label { get; set; }
            public List<string> Properties { get; set; }
            public List<string> Leading { get; set; }
            public List<string> Trailing { get; set; }
            public string Color { get; set; } = "blue";

            /// <summary>
            /// Identifier used in DOT output and links; a node named "AccessModifier" with counter
            /// 2 becomes "accessmodifier2".
            /// </summary>
            public string NodeName => Name.ToLower() + Counter;
        }

        public string Build(ISyntaxNode start, string name)
        {
            // The walk fills m_Nodes, m_Tokens and m_Links through Enter and Notice before
            // anything is written.
            Start(start);

            var result = new StringBuilder();

            result.AppendLine("digraph " + name + " {");
            result.AppendLine("node[shape = plaintext]");

            result.AppendLine("    /* NODES */");
            WriteNodes(m_Nodes, result);

            result.AppendLine("");
            result.AppendLine("    /* TOKENS */");
            WriteTokens(m_Tokens, result);

            result.AppendLine("");
            result.AppendLine("    /* LINKS */");
            WriteLinks(m_Links, result);

            result.AppendLine("}");

            return result.ToString();
        }

        private static void WriteTokens(IEnumerable<GraphNode> tokens, StringBuilder builder)
        {
            foreach (var token in tokens)
            {
                // Each token is an HTML-like table of three cells: leading trivia, the token
                // itself, trailing trivia. The middle cell's PORT "token" is the target used by
                // token links.
                builder.AppendLine(
                    "    " + token.NodeName 
                    + " [label=<<TABLE><TR><TD BGCOLOR=\"grey\">" + string.Join("<BR/>", token.Leading.Select(t => EscapeToken(t))) + "</TD>"
                    + "<TD PORT=\"token\" BGCOLOR=\"" + token.Color + "\">" + EscapeToken(token.Label) + "</TD>"
                    + "<TD BGCOLOR=\"grey\">" + string.Join("<BR/>", token.Trailing.Select(t => EscapeToken(t))) + "</TD></TR></TABLE>>];");
            }
        }

        private static string EscapeToken(string tokenLabel)
        {
            // The ampersand is replaced first so the entities produced for angle brackets are not
            // escaped a second time.
            return tokenLabel
                .Replace("&", "&amp;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;");
        }

        private static void WriteNodes(IEnumerable<GraphNode> nodes, StringBuilder builder)
        {
            foreach (var node in nodes)
            {
                // Each property string has the form "<port> text", so every entry becomes a named
                // port in the record that links can start from.
                builder.AppendLine("    " + node.NodeName + " [shape=record, color=" + node.Color + ", " +
                                    "label=\"{ " + node.Label + " | { " + string.Join("| ", node.Properties) + " } }\"];");
            }
        }

        private static void WriteLinks(IEnumerable<string> lines, StringBuilder builder)
        {
            foreach (var link in lines)
            {
                builder.Append("    ");
                builder.AppendLine(link);
            }
        }

        protected override void Enter(ISyntaxNode node, ISyntaxNode parent, string property)
        {
            var nodeName = node.GetType().Name;
            var label = nodeName;
            // Strips the six-character "Syntax" suffix, so "ConvertExpressionSyntax" is labelled
            // "ConvertExpression".
            if (nodeName.EndsWith("Syntax", StringComparison.OrdinalIgnoreCase))
            {
                label = nodeName.Substring(0, nodeName.Length - 6);
            }

            var newNode = new GraphNode
            {
                Name = label,
                Label = label,
                Color = node.HasError ? "red" : "blue"
            };
            PutNode(node, newNode);
            PutProperty("FullSpan", node.Location.FullSpan.ToString(), newNode);

            // Only the walk's root has no parent; it gets no incoming link.
            if (parent != null)
            {
                var parentNode = m_NodeLookup[parent];
                PutProperty(property, parentNode, newNode);
            }
        }

        protected override void Leave(ISyntaxNode node, ISyntaxNode parent, String property)
        {
        }

        protected IEnumerable<string> OutputTrivia(IEnumerable<Trivia> trivia)
        {
            // A null trivia sequence yields an empty list, so the token table still gets empty
            // trivia cells.
            return trivia?.Select(t => $"{t.Span.ToString()}: '{FormatTrivia(t)}'") ?? Enumerable.Empty<string>();
        }

        protected string FormatTrivia(Trivia trivia)
        {
            // Line ends and whitespace would be invisible or break the label, so they get markers;
            // other trivia shows its content.
            switch (trivia.SyntaxKind)
            {
                case SyntaxKind.EndOfLineTrivia:
                    return "!eol!";
                case SyntaxKind.WhitespaceTrivia:
                    return "!ws!";
            }
            return trivia.Content;
        }

        protected override void Notice(ISyntaxToken token, ISyntaxNode parent, string property)
        {
            var parentNode = m_NodeLookup[parent];

            // A missing token has no meaningful text, so a marker replaces it.
            var label = token.IsMissing ? "!missing!" : ClearText(token.Text);

            var newNode = new GraphNode
            {
                Name = "token",
                Label = token.Location.Span.ToString() + ": '" + label + "'",
                Leading = OutputTrivia(token.LeadingTrivia).ToList(),
                Trailing = OutputTrivia(token.TrailingTrivia).ToList(),
                Color = token.IsMissing 
                    ? "orange" 
                    : token.IsUnexpected 
                        ? "yellow" 
                        : "chartreuse"
            };

            PutToken(newNode, m_Tokens);
            PutProperty(property, parentNode, newNode);
        }

        private void PutNode(ISyntaxNode node, GraphNode newNode)
        {
            // The first node with a given Name gets counter 0, the next 1, and so on.
            if (!m_CounterLookup.TryGetValue(newNode.Name, out var counter))
            {
                counter = 0;
            }

            newNode.Properties = new List<string>();
            m_CounterLookup[newNode.Name] = counter + 1;
            newNode.Counter = counter;

            m_Nodes.Add(newNode);
            m_NodeLookup.Add(node, newNode);
        }

        private void PutToken(GraphNode newNode, List<GraphNode> list)
        {
            if (!m_CounterLookup.TryGetValue(newNode.Name, out var counter))
            {
                counter = 0;
            }

            newNode.Properties = new List<string>();
            m_CounterLookup[newNode.Name] = counter + 1;
            newNode.Counter = counter;

            list.Add(newNode);
        }

        private static void PutProperty(string property, string value, GraphNode node)
        {
            // The duplicate check keeps one port per property, so several children under the same
            // property share that port while each still gets its own link.
            var part = "<" + property + "> " + value;
            if (!node.Properties.Contains(part))
            {
                node.Properties.Add(part);
            }
        }

        private void PutProperty(string property, GraphNode node, GraphNode targetNode)
        {
            // The property name serves as both port name and visible text in the parent record.
            PutProperty(property, property, node);

            // Tokens are linked to their "token" cell port; syntax nodes are linked to the whole
            // record.
            if (m_Tokens.Contains(targetNode))
            {
                m_Links.Add(node.NodeName + ":" + property + " -> " + targetNode.NodeName + ":token;");
            }
            else
            {
                m_Links.Add(node.NodeName + ":" + property + " -> " + targetNode.NodeName + ";");
            }
        }

        private string ClearText(string tokenText)
        {
            m_Builder.Clear();

            foreach (var ch in tokenText)
            {
                // Keeps only characters above space other than quotes, so "a b'c" becomes "abc";
                // this drops whitespace, control characters and quote marks from the label.
                if (ch > ' ' && ch != '\"' && ch != '\'')
                {
                    m_Builder.Append(ch);
                }
            }

            return m_Builder.ToString();
        }
    }
}
