/*
 * Receives syntax errors found while parsing.
 */
namespace AX.ST.Syntax.Parser
{
	internal interface IParseErrorListener
	{
		/// <summary>
		/// The error is passed by read-only reference.
		/// </summary>
		void ReportParseError(in ParseError parseError);
	}
}
