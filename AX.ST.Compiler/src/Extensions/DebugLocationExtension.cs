/*
 * Converts semantic source locations into DebugLocation records for the target builder.
 * Declarations use their symbol's location, and semantic nodes use their own. A node can give
 * either its start or its end point, and plain GetDebugLocation uses the start. Every conversion
 * ends in the two-argument ToDebugLocation.
 */
namespace AX.ST.Compiler.Backend.Transform.Extensions
{
    using JetBrains.Annotations;
    using AX.Text;
    using AX.ST.Semantic.Model.Declarations;
    using AX.ST.Semantic.Tree;
    using AX.Target.Builder.Itf;
    using AX.Target.Builder.Itf.DebugInfo;

    internal static class DebugLocationExtension
    {
        [NotNull]
        public static DebugLocation GetDebugLocation([NotNull] this IDeclaration declaration)
        {
            return ToDebugLocation(declaration.Symbol.Location);
        }

        [NotNull]
        public static DebugLocation GetDebugLocation([NotNull] this ISemanticNode instruction)
        {
            var node = instruction;
            return ToDebugLocation(node.Location);
        }

        [NotNull]
        public static DebugLocation GetStartLocation([NotNull] this ISemanticNode instruction)
        {
            var node = instruction;
            return ToDebugLocation(node.Location, start: true);
        }

        [NotNull]
        public static DebugLocation GetEndLocation([NotNull] this ISemanticNode instruction)
        {
            var node = instruction;
            return ToDebugLocation(node.Location, start: false);
        }

        [NotNull]
        private static DebugLocation ToDebugLocation([NotNull] this Location location)
        {
            // Defaults to the start point, so GetDebugLocation and GetStartLocation give the same
            // result.
            return ToDebugLocation(location, true);
        }

        [NotNull]
        private static DebugLocation ToDebugLocation([CanBeNull] Location location, bool start)
        {
            // Null, Location.None and locations outside source all map to DebugLocation.None
            // instead of failing.
            if (location == null || location == Location.None)
            {
                return DebugLocation.None;
            }

            if (!location.IsInSource)
            {
                return DebugLocation.None;
            }

            var lineSpan = location.GetLineSpan();
            if (lineSpan.Filename == null)
            {
                // An in-source location must name a file; one without a filename stops the build
                // with a BuilderException.
                throw new BuilderException("location without uri forbidden");
            }

            // Only a SourceLocation carries source text to checksum; other location kinds pass a
            // null checksum.
            byte[] checksum;
            if (location is SourceLocation sourceLocation)
            {
                checksum = sourceLocation.SourceText.GetChecksum();
            }
            else
            {
                checksum = null;
            }

            var position = start ? lineSpan.StartLinePosition : lineSpan.EndLinePosition;

            return new DebugLocation(lineSpan.Filename, position.Line + 1, position.Character + 1, position.Line + 1, position.Character + 1, checksum);
        }
    }
}
