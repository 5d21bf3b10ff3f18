using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.Text.Diagnostics
{
    /// <summary>
    /// A message to the user about a place in the program.
    /// </summary>
    [PublicAPI]
    public class Diagnostic
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Diagnostic"/> class.
        /// </summary>
        /// <param name="location">Where the message applies.</param>
        /// <param name="message">The message.</param>
        /// <param name="severity">How grave it is.</param>
        /// <param name="code">Its code, one of <see cref="DiagnosticCodes"/>.</param>
        /// <param name="relatedInformation">Other places the message concerns.</param>
        public Diagnostic([NotNull] Location location, [NotNull] string message, DiagnosticSeverity severity,
            [NotNull] string code, [CanBeNull] IReadOnlyList<Location> relatedInformation = null)
        {
            Location = location ?? throw new ArgumentNullException(nameof(location));
            Message = message ?? throw new ArgumentNullException(nameof(message));
            Severity = severity;
            Code = code ?? throw new ArgumentNullException(nameof(code));
            RelatedInformation = relatedInformation ?? Array.Empty<Location>();
        }

        /// <summary>Gets where the message applies.</summary>
        [NotNull]
        public Location Location { get; }

        /// <summary>Gets the message.</summary>
        [NotNull]
        public string Message { get; }

        /// <summary>Gets how grave it is.</summary>
        public DiagnosticSeverity Severity { get; }

        /// <summary>Gets its code.</summary>
        [NotNull]
        public string Code { get; }

        /// <summary>Gets other places the message concerns.</summary>
        [NotNull, ItemNotNull]
        public IReadOnlyList<Location> RelatedInformation { get; }

        /// <summary>
        /// Formats the diagnostic as <c>file(line,column): severity code: message</c>.
        /// </summary>
        public override string ToString()
        {
            var span = Location.GetLineSpan();
            var start = span.StartLinePosition;
            return $"{span.Filename}({start.Line + 1},{start.Character + 1}): {Severity.ToString().ToLowerInvariant()} {Code}: {Message}";
        }
    }
}
