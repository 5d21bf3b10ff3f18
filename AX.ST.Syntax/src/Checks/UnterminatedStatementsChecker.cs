/*
 * Walks a syntax tree and reports a "Missing semicolon" error for every statement part that has no
 * semicolon token, skipping empty statements and error statements.
 */
using System;
using System.Linq;
using AX.ST.Syntax.Tree;
using AX.Text.Diagnostics;

namespace AX.ST.Syntax.Checks
{
	internal sealed class UnterminatedStatementsChecker : SyntaxNodeBaseWalker
	{
		public UnterminatedStatementsChecker(Action<Diagnostic> reportDiagnostic)
		{
			ReportDiagnostic = reportDiagnostic ?? throw new ArgumentNullException(nameof(reportDiagnostic));
		}

		public Action<Diagnostic> ReportDiagnostic { get; set; }

		public void Check(ISyntaxNode rootNode)
		{
			Start(rootNode);
		}

		public override void Accept(IStatementPartSyntax statementPart, (ISyntaxNode Parent, string Property) data)
		{
			// if the part is an error statement it is not unterminated, it is broken

			if (!(statementPart.Statement is EmptyStatementSyntax) &&
			    !(statementPart.Statement is ErrorStatementSyntax) &&
			    statementPart.SemicolonToken == null)
			{
				// The diagnostic points at the location of the statement's last token, or at the
				// statement's own location when it has no tokens.
				ReportDiagnostic(new Diagnostic(
					location: statementPart.Statement.Tokens.Select(t => t.Location)
						.DefaultIfEmpty(statementPart.Statement.Location).LastOrDefault(),
					message: "Missing semicolon.",
					severity: DiagnosticSeverity.Error,
					code: DiagnosticCodes.UnterminatedString,
					relatedInformation: null));
			}

			base.Accept(statementPart, data);
		}
	}
}
