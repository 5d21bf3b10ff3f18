/*
 * Builds a syntax tree for Structured Text source by recursive descent over an ANTLR token stream
 * produced by STLexerIEC61131. Parse or ParseFile is the entry point. ParseFile repeatedly
 * dispatches on the next token's type to declaration parsers for types, functions, function
 * blocks, classes, programs, configurations and namespaces. Those parsers call the section,
 * variable, type and literal parsers, and hand code bodies and array bound expressions to
 * STRecursiveDescentBodyParser over the same token stream. Every method shares one stream
 * position, so each call starts where the previous one stopped and the call order mirrors the
 * source order. Parsing failures are signalled by returning null, and a null from an element
 * parser is also what ends each repeating loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Antlr4.Runtime;
using AX.ST.Syntax.Parser;
using AX.ST.Syntax.Tree;
using AX.Text;

namespace AX.ST.Syntax.Parser2
{
	/// <summary>
	/// Holds one lexer-backed token stream for one source text. No method rewinds the stream, so an
	/// instance serves a single pass.
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal sealed class STRecursiveDescentParser
	{
		/// <summary>
		/// Shared cursor over the lexed tokens: LT(k) peeks k tokens ahead without moving, and
		/// Consume advances by one. Every Parse method reads and advances this same stream.
		/// </summary>
		private readonly CommonTokenStream tokenStream;
		/// <summary>
		/// The source being parsed; it is passed into every syntax node and every token conversion
		/// made here.
		/// </summary>
		private readonly SourceText text;

		[SuppressMessage("ReSharper", "StyleCop.SA1502", Justification = "This method is auto-generated")]
		public IConfigDeclarationSyntax ParseConfiguration(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordConfiguration;
			bool foundKeywordConfiguration = this.ExpectTokenOfType(STLexerIEC61131.ConfigurationKeyword, out tokenKeywordConfiguration);
			if (!foundKeywordConfiguration)
				return null;
			ISyntaxToken identifier = this.ParseIdentifier();
			List<IConfigurationElementSyntax> configurationElementList = new List<IConfigurationElementSyntax>();
			while (true)
			{
				IList<IPragmaSyntax> elementPragmas = this.ParsePragmas();
				IConfigurationElementSyntax configElement;
				// Peeks without consuming, so the chosen parser still sees its own keyword.
				switch (this.tokenStream.LT(1).Type)
				{
					case STLexerIEC61131.ProgramKeyword:
						configElement = this.ParseProgram_InsideConfiguration();
						break;
					case STLexerIEC61131.TaskKeyword:
						configElement = this.ParseTaskConfig(elementPragmas);
						break;
					// The default case covers both VAR sections and the end of the list.
					// ParseSingleSection returns null for any non-VAR token, such as
					// END_CONFIGURATION, which breaks the loop.
					default:
						configElement = this.ParseSingleSection();
						break;
				}
				// A null element ends the list. This also happens when a PROGRAM or TASK line
				// fails partway.
				if (configElement == null)
					break;
				configurationElementList.Add(configElement);
			}
			ISyntaxToken tokenKeywordEndconfiguration;
			bool foundKeywordEndconfiguration = this.ExpectTokenOfType(STLexerIEC61131.EndConfigurationKeyword, out tokenKeywordEndconfiguration);
			return !foundKeywordEndconfiguration ? null : (IConfigDeclarationSyntax)new ConfigDeclarationSyntax(this.text, pragmas, tokenKeywordConfiguration, identifier, configurationElementList, tokenKeywordEndconfiguration);
		}

		/// <summary>
		/// Parses a program instance line inside a configuration, shaped PROGRAM inst WITH task :
		/// ProgType; with the WITH part optional. Example: PROGRAM p1 WITH fast : Main; gives
		/// identifier p1, a TaskAssignmentSyntax holding fast, and program name Main. Any missing
		/// required token returns null.
		/// </summary>
		public IConfigurationElementSyntax ParseProgram_InsideConfiguration()
		{
			ISyntaxToken tokenKeywordProgram;
			bool foundKeywordProgram = this.ExpectTokenOfType(STLexerIEC61131.ProgramKeyword, out tokenKeywordProgram);
			if (!foundKeywordProgram)
				return null;
			ISyntaxToken identifier = this.ParseIdentifier();
			ITaskAssignmentSyntax withIdentifier = null;
			// One-token lookahead decides whether the optional task assignment is present, so
			// withIdentifier stays null when it is absent.
			if (this.tokenStream.LT(1).Type == STLexerIEC61131.WithKeyword)
			{
				ISyntaxToken tokenKeywordWith;
				bool foundKeywordWith = this.ExpectTokenOfType(STLexerIEC61131.WithKeyword, out tokenKeywordWith);
				if (!foundKeywordWith)
					return null;
				ISyntaxToken taskName = this.ParseIdentifier();
				withIdentifier = new TaskAssignmentSyntax(this.text, tokenKeywordWith, taskName);
			}
			ISyntaxToken tokenColonOperator;
			bool foundColonOperator = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!foundColonOperator)
				return null;
			ISyntaxToken programName = this.ParseIdentifier();
			ISyntaxToken tokenEndOfStatement;
			bool foundEndOfStatement = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenEndOfStatement);
			return !foundEndOfStatement ? null : (IConfigurationElementSyntax)new ProgConfigSyntax(this.text, null, tokenKeywordProgram, identifier, withIdentifier, tokenColonOperator, programName, tokenEndOfStatement);
		}

		public ITaskConfigSyntax ParseTaskConfig(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordTask;
			bool foundKeywordTask = this.ExpectTokenOfType(STLexerIEC61131.TaskKeyword, out tokenKeywordTask);
			if (!foundKeywordTask)
				return null;
			ISyntaxToken identifier = this.ParseIdentifier();
			ITaskInitSyntax taskInitSyntax = this.ParseTaskInit();
			ISyntaxToken tokenEndOfStatement;
			bool foundEndOfStatement = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenEndOfStatement);
			return !foundEndOfStatement ? null : (ITaskConfigSyntax)new TaskConfigSyntax(this.text, pragmas, tokenKeywordTask, identifier, taskInitSyntax, tokenEndOfStatement);
		}

		/// <summary>
		/// Parses the parenthesised task settings, accepting INTERVAL and PRIORITY in either order.
		/// Example: (INTERVAL := x, PRIORITY := 1) takes the first case, reading the interval, a
		/// required comma, then the priority. With PRIORITY first the comma is optional, and if it
		/// is absent only the priority is kept. Empty parentheses match no case and leave both
		/// specs null.
		/// </summary>
		public ITaskInitSyntax ParseTaskInit()
		{
			ISyntaxToken tokenLeftParen;
			bool foundLeftParen = this.ExpectTokenOfType(STLexerIEC61131.OpenParenToken, out tokenLeftParen);
			if (!foundLeftParen)
				return null;
			IPrioritySpecSyntax prioritySpec = null;
			IIntervalSpecSyntax intervalSpec = null;
			ISyntaxToken tokenComma = null;
			// The switch has no default, so any other token falls straight through to the
			// closing-paren check.
			switch (this.tokenStream.LT(1).Type)
			{
				case STLexerIEC61131.IntervalKeyword:
					intervalSpec = ParseIntervalSpec();
					// After INTERVAL the comma is required; without it the whole init fails.
					bool foundComma = this.ExpectTokenOfType(STLexerIEC61131.CommaToken, out tokenComma);
					if (!foundComma)
						return null;
					prioritySpec = ParsePrioritySpec();
					break;
				case STLexerIEC61131.PriorityKeyword:
					prioritySpec = ParsePrioritySpec();
					if (!this.ExpectTokenOfType(STLexerIEC61131.CommaToken, out tokenComma))
						break;
					intervalSpec = ParseIntervalSpec();
					break;
			}
			ISyntaxToken tokenRightParen;
			bool foundRightParen = this.ExpectTokenOfType(STLexerIEC61131.CloseParenToken, out tokenRightParen);
			return !foundRightParen ? null : (ITaskInitSyntax)new TaskInitSyntax(this.text, tokenLeftParen, intervalSpec, tokenComma, prioritySpec, tokenRightParen);

			// Local function that reads PRIORITY := literal. It returns null if either the keyword
			// or ':=' is missing, and the literal is then not parsed.
			PrioritySpecSyntax ParsePrioritySpec()
			{
				ISyntaxToken tokenIdentPriority;
				bool foundIdentPriority = this.ExpectTokenOfType(STLexerIEC61131.PriorityKeyword, out tokenIdentPriority);
				if (!foundIdentPriority)
					return null;
				ISyntaxToken tokenAssignOp;
				bool foundAssignOp = this.ExpectTokenOfType(STLexerIEC61131.ColonEqualsToken, out tokenAssignOp);
				if (!foundAssignOp)
					return null;
				ILiteralSyntax literal = this.ParseLiteral();
				return new PrioritySpecSyntax(this.text, tokenIdentPriority, tokenAssignOp, literal);
			}

			// Same shape as ParsePrioritySpec, but for INTERVAL := literal.
			IntervalSpecSyntax ParseIntervalSpec()
			{
				ISyntaxToken tokenIntervalIdentInInterval;
				bool foundIntervalIdentInInterval = this.ExpectTokenOfType(STLexerIEC61131.IntervalKeyword, out tokenIntervalIdentInInterval);
				if (!foundIntervalIdentInInterval)
					return null;
				ISyntaxToken tokenColonOperator;
				bool foundColonOperator = this.ExpectTokenOfType(STLexerIEC61131.ColonEqualsToken, out tokenColonOperator);
				if (!foundColonOperator)
					return null;
				ILiteralSyntax multipliedTInInterval = this.ParseLiteral();
				return new IntervalSpecSyntax(this.text, tokenIntervalIdentInInterval, tokenColonOperator, multipliedTInInterval);
			}
		}

		/// <summary>
		/// Lexes the whole Content of the source text through STLexerIEC61131 and wraps the lexer
		/// in a CommonTokenStream. Tokens are pulled from the lexer as the parser peeks and
		/// consumes. A null source throws at once.
		/// </summary>
		public STRecursiveDescentParser(SourceText sourceText)
		{
			if (sourceText == null)
				throw new ArgumentNullException(nameof(sourceText));
			this.text = sourceText;
			STLexerIEC61131 stLexerIec61131 = new STLexerIEC61131(new AntlrInputStream(sourceText.Content));
			this.tokenStream = new CommonTokenStream(stLexerIec61131);
		}

		/// <summary>
		/// Convenience entry point that makes a fresh parser for each call, so stream state never
		/// carries over between sources. It returns whatever ParseFile returns, including null.
		/// </summary>
		public static ISyntaxNode Parse(SourceText sourceText)
		{
			STRecursiveDescentParser parser = new STRecursiveDescentParser(sourceText);
			return parser.ParseFile();
		}

		/// <summary>
		/// Collects top-level declarations until ParseNamespaceElement returns null. That happens
		/// either because the next token starts no declaration or because a declaration failed. End
		/// of input is then required. If the stream is not at EOF, the whole result is null and the
		/// declarations gathered so far are discarded.
		/// </summary>
		public ISyntaxNode ParseFile()
		{
			List<IDeclarationSyntax> declarations = new List<IDeclarationSyntax>();
			while (true)
			{
				IDeclarationSyntax declaration = this.ParseNamespaceElement();
				if (declaration != null)
					declarations.Add(declaration);
				else
					break;
			}
			ISyntaxToken tokenEOF;
			bool foundEOF = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, TokenConstants.EOF, out tokenEOF);
			if (!foundEOF)
				return null;
			return new FileSyntax(this.text, declarations, tokenEOF);
		}

		public IDeclarationSyntax ParseNamespaceElement()
		{
			IList<IPragmaSyntax> pragmas = this.ParsePragmas();
			switch (this.tokenStream.LT(1).Type)
			{
				case STLexerIEC61131.TypeKeyword:
					return this.ParseTypeSection(pragmas);
				case STLexerIEC61131.FunctionKeyword:
					return this.ParseFunction(pragmas);
				case STLexerIEC61131.FunctionBlockKeyword:
					return this.ParseFunctionBlock(pragmas);
				case STLexerIEC61131.ClassKeyword:
					return this.ParseClass(pragmas);
				case STLexerIEC61131.ProgramKeyword:
					return this.ParseProgram(pragmas);
				case STLexerIEC61131.ConfigurationKeyword:
					return this.ParseConfiguration(pragmas);
				case STLexerIEC61131.NamespaceKeyword:
					return this.ParseNamespace();
				default:
					return null;
			}
		}

		/// <summary>
		/// Reads consecutive VAR-style sections until ParseSingleSection returns null. The result
		/// is an empty list, never null, when no section follows.
		/// </summary>
		public IList<IVarDeclarationSectionSyntax> ParseSections()
		{
			List<IVarDeclarationSectionSyntax> listOfSections = new List<IVarDeclarationSectionSyntax>();
			while (true)
			{
				IVarDeclarationSectionSyntax section = this.ParseSingleSection();
				if (section != null)
					listOfSections.Add(section);
				else
					break;
			}
			return listOfSections;
		}

		/// <summary>
		/// Parses one section: a VAR-family keyword, optional modifiers, variable declarations,
		/// then END_VAR. Example: VAR_INPUT CONSTANT PUBLIC a, b : INT; END_VAR yields the
		/// VAR_INPUT token, a section modifier holding CONSTANT, a PUBLIC access modifier and one
		/// declaration naming a and b. Any other leading token returns null without consuming
		/// anything, which is how callers detect the end of a section list.
		/// </summary>
		public IVarDeclarationSectionSyntax ParseSingleSection()
		{
			// The keyword token is kept before Consume so it can become the section's opening
			// token.
			IToken currentToken = this.tokenStream.LT(1);
			switch (currentToken.Type)
			{
				case STLexerIEC61131.VarKeyword:
				case STLexerIEC61131.VarInputKeyword:
				case STLexerIEC61131.VarOutputKeyword:
				case STLexerIEC61131.VarInOutKeyword:
				case STLexerIEC61131.VarTempKeyword:
				case STLexerIEC61131.VarExternalKeyword:
				case STLexerIEC61131.VarGlobalKeyword:
					// Consumes the keyword directly rather than through ExpectTokenOfType, because
					// any of seven keyword types is accepted here.
					this.tokenStream.Consume();
					// The order is fixed: section modifiers are tried before the access modifier.
					ISectionModifierSyntax sectionModifier = this.ParseSectionModifier();
					IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
					List<IVariableDeclarationSyntax> variableDeclarations = new List<IVariableDeclarationSyntax>();
					while (true)
					{
						IVariableDeclarationSyntax variableDeclaration = this.ParseVariableDeclaration();
						if (variableDeclaration != null)
							variableDeclarations.Add(variableDeclaration);
						else
							break;
					}
					ISyntaxToken tokenEndofsection;
					// A missing END_VAR discards the whole section, including its parsed
					// declarations.
					bool foundEndofsection = this.ExpectTokenOfType(STLexerIEC61131.EndVarKeyword, out tokenEndofsection);
					return !foundEndofsection ? null : (IVarDeclarationSectionSyntax)new VarDeclarationSectionSyntax(this.text, STRecursiveDescentParser.SyntaxTokenFromAntlrToken(currentToken, this.text), sectionModifier, accessModifier, variableDeclarations, tokenEndofsection);
				default:
					return null;
			}
		}

		/// <summary>
		/// Matches one of PUBLIC, PROTECTED, PRIVATE or INTERNAL and consumes it, so exactly one of
		/// the four slots is non-null in the result. Any other token returns null and leaves the
		/// stream untouched. Callers treat that null as "no modifier", not as an error.
		/// </summary>
		public IAccessModifierSyntax ParseAccessModifier()
		{
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenPublic = null;
			ISyntaxToken tokenProtected = null;
			ISyntaxToken tokenPrivate = null;
			ISyntaxToken tokenInternal = null;
			switch (current.Type)
			{
				case STLexerIEC61131.PublicKeyword:
					tokenPublic = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.ProtectedKeyword:
					tokenProtected = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.PrivateKeyword:
					tokenPrivate = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.InternalKeyword:
					tokenInternal = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				default:
					return null;
			}
			this.tokenStream.Consume();
			return new AccessModifierSyntax(this.text, tokenPublic, tokenPrivate, tokenProtected, tokenInternal);
		}

		/// <summary>
		/// Delegates to the shared utility. ParseClass reads the returned token's SyntaxKind to
		/// tell FINAL from ABSTRACT.
		/// </summary>
		public ISyntaxToken ParseFinalOrAbstract() => STRecursiveDescentParser_Utils.ParseFinalOrAbstract(this.tokenStream, this.text);

		/// <summary>
		/// Tries CONSTANT, RETAIN and NON_RETAIN in that fixed order, each one optional. The node
		/// is built only when at least one of them is found. So a plain VAR gives null, while VAR
		/// CONSTANT RETAIN gives a node with CONSTANT and RETAIN found.
		/// </summary>
		public ISectionModifierSyntax ParseSectionModifier()
		{
			ISyntaxToken tokenConstant;
			bool foundConstant = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, STLexerIEC61131.ConstantKeyword, out tokenConstant);
			ISyntaxToken tokenRetain;
			bool foundRetain = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, STLexerIEC61131.RetainKeyword, out tokenRetain);
			ISyntaxToken tokenNonRetain;
			bool foundNonRetain = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, STLexerIEC61131.NonRetainKeyword, out tokenNonRetain);
			return !foundConstant && !foundRetain && !foundNonRetain ? null : (ISectionModifierSyntax)new SectionModifierSyntax(this.text, tokenConstant, tokenRetain, tokenNonRetain);
		}

		/// <summary>
		/// Same loop as the inline one in ParseSingleSection, used for STRUCT bodies where there is
		/// no section keyword. It returns an empty list when nothing matches.
		/// </summary>
		public IList<IVariableDeclarationSyntax> ParseVariableDeclarations()
		{
			List<IVariableDeclarationSyntax> declarationList = new List<IVariableDeclarationSyntax>();
			while (true)
			{
				IVariableDeclarationSyntax declaration = this.ParseVariableDeclaration();
				if (declaration != null)
					declarationList.Add(declaration);
				else
					break;
			}
			return declarationList;
		}

		public IVariableDeclarationSyntax ParseVariableDeclaration()
		{
			IList<IPragmaSyntax> pragmas = this.ParsePragmas();
			VariableListSyntax variableList = this.ParseVariableList();
			ISyntaxToken tokenColonOperator;
			bool foundColonOperator = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!foundColonOperator)
				return null;
			ITypeSyntax type = this.ParseType();
			ISyntaxToken tokenSemicolon;
			bool foundSemicolon = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenSemicolon);
			return !foundSemicolon ? null : (IVariableDeclarationSyntax)new VariableDeclarationSyntax(this.text, pragmas, variableList, null, tokenColonOperator, type, null, null, tokenSemicolon);
		}

		public IList<IPragmaSyntax> ParsePragmas()
		{
			List<IPragmaSyntax> list = new List<IPragmaSyntax>();
			while (true)
			{
				IToken current = this.tokenStream.LT(1);
				if (current.Type == STLexerIEC61131.PragmaToken)
				{
					this.tokenStream.Consume();
					IPragmaSyntax pragma = new PragmaSyntax(this.text, STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text));
					list.Add(pragma);
				}
				else
					break;
			}
			return list;
		}

		/// <summary>
		/// Reads one identifier, then any number of ", identifier" pairs. The first entry has a
		/// null separator, and each later entry keeps the comma that preceded it, so a, b, c gives
		/// three entries: (null, a), (',', b), (',', c). At least one entry is always added,
		/// whatever ParseIdentifier returns.
		/// </summary>
		public VariableListSyntax ParseVariableList()
		{
			List<IAdditionalVariableNameSyntax> additionalVariableNameSyntaxList = new List<IAdditionalVariableNameSyntax>();
			ISyntaxToken firstIdentifier = this.ParseIdentifier();
			AdditionalVariableNameSyntax firstVariableName = new AdditionalVariableNameSyntax(this.text, null, firstIdentifier);
			additionalVariableNameSyntaxList.Add(firstVariableName);
			while (true)
			{
				IToken current = this.tokenStream.LT(1);
				if (current.Type == STLexerIEC61131.CommaToken)
				{
					this.tokenStream.Consume();
					ISyntaxToken nextIdentifier = this.ParseIdentifier();
					AdditionalVariableNameSyntax nextVariableName = new AdditionalVariableNameSyntax(this.text, STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text), nextIdentifier);
					additionalVariableNameSyntaxList.Add(nextVariableName);
				}
				else
					break;
			}
			return new VariableListSyntax(this.text, additionalVariableNameSyntaxList);
		}

		/// <summary>
		/// The separator type is a parameter despite the method's name. ParseType uses it with
		/// DotToken for qualified names and ParseEnum with CommaToken. The callback receives the
		/// item token and a separator token.
		/// </summary>
		public IList<T> ParseCommaSeparatedList<T>(int separatorLexerType, Func<ISyntaxToken, ISyntaxToken, T> parseFunc) => STRecursiveDescentParser_Utils.ParseCommaSeparatedList<T>(this.tokenStream, this.text, separatorLexerType, parseFunc);

		/// <summary>
		/// Variant whose callback receives only the separator token and parses the item itself, as
		/// ParseUnnamedArray does for each dimension.
		/// </summary>
		public IList<T> ParseSeparatedList<T>(int separatorLexerType, Func<ISyntaxToken, T> parseFunc) => STRecursiveDescentParser_Utils.ParseSeparatedList<T>(this.tokenStream, this.text, separatorLexerType, parseFunc);

		/// <summary>
		/// Maps the next token to a built-in type keyword. Exactly one of the 25 token slots is
		/// set, and all 25 are passed positionally to ElementaryTypeSyntax, so the argument order
		/// must match that constructor. Unknown tokens return null without being consumed, which
		/// lets ParseType try user and array types next.
		/// </summary>
		public ITypeSyntax ParseElementaryType()
		{
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenTypeSint = null;
			ISyntaxToken tokenTypeInt = null;
			ISyntaxToken tokenTypeDint = null;
			ISyntaxToken tokenTypeLint = null;
			ISyntaxToken tokenTypeUsint = null;
			ISyntaxToken tokenTypeUint = null;
			ISyntaxToken tokenTypeUdint = null;
			ISyntaxToken tokenTypeUlint = null;
			ISyntaxToken tokenTypeReal = null;
			ISyntaxToken tokenTypeLreal = null;
			ISyntaxToken tokenTypeByte = null;
			ISyntaxToken tokenTypeWord = null;
			ISyntaxToken tokenTypeDword = null;
			ISyntaxToken tokenTypeLword = null;
			ISyntaxToken tokenTypeBool = null;
			ISyntaxToken tokenTypeChar = null;
			ISyntaxToken tokenTypeWchar = null;
			ISyntaxToken tokenTypeTime = null;
			ISyntaxToken tokenTypeLtime = null;
			ISyntaxToken tokenTypeDate = null;
			ISyntaxToken tokenTypeLdate = null;
			ISyntaxToken tokenTypeTimeOfDay = null;
			ISyntaxToken tokenTypeLtimeOfDay = null;
			ISyntaxToken tokenTypeDateAndTime = null;
			ISyntaxToken tokenTypeLdateAndTime = null;
			switch (current.Type)
			{
				case STLexerIEC61131.BoolKeyword:
					tokenTypeBool = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.SIntKeyword:
					tokenTypeSint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.IntKeyword:
					tokenTypeInt = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.DIntKeyword:
					tokenTypeDint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.LIntKeyword:
					tokenTypeLint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.USIntKeyword:
					tokenTypeUsint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.UIntKeyword:
					tokenTypeUint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.UDIntKeyword:
					tokenTypeUdint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.ULIntKeyword:
					tokenTypeUlint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.RealKeyword:
					tokenTypeReal = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.LRealKeyword:
					tokenTypeLreal = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.ByteKeyword:
					tokenTypeByte = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.WordKeyword:
					tokenTypeWord = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.DWordKeyword:
					tokenTypeDword = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.LWordKeyword:
					tokenTypeLword = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				// STRING and WSTRING are consumed here and return early as a
				// StringDeclarationSyntax. Only the matching keyword slot is set; the others are
				// null.
				case STLexerIEC61131.StringKeyword:
				case STLexerIEC61131.WStringKeyword:
					this.tokenStream.Consume();
					return new StringDeclarationSyntax(this.text, null, current.Type == STLexerIEC61131.StringKeyword ? STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text) : null, current.Type == STLexerIEC61131.WStringKeyword ? STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text) : null, null, null, null);
				case STLexerIEC61131.CharKeyword:
					tokenTypeChar = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.WCharKeyword:
					tokenTypeWchar = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.TimeKeyword:
					tokenTypeTime = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.LTimeKeyword:
					tokenTypeLtime = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.DateKeyword:
					tokenTypeDate = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.LDateKeyword:
					tokenTypeLdate = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.TimeOfDayKeyword:
					tokenTypeTimeOfDay = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.LTimeOfDayKeyword:
					tokenTypeLtimeOfDay = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.DateAndTimeKeyword:
					tokenTypeDateAndTime = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case STLexerIEC61131.LDateAndTimeKeyword:
					tokenTypeLdateAndTime = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				default:
					return null;
			}
			// The single Consume after the switch covers every case that broke out of it.
			this.tokenStream.Consume();
			return new ElementaryTypeSyntax(this.text, tokenTypeSint, tokenTypeInt, tokenTypeDint, tokenTypeLint, tokenTypeUsint, tokenTypeUint, tokenTypeUdint, tokenTypeUlint, tokenTypeReal, tokenTypeLreal, tokenTypeByte, tokenTypeWord, tokenTypeDword, tokenTypeLword, tokenTypeBool, tokenTypeChar, tokenTypeWchar, tokenTypeTime, tokenTypeLtime, tokenTypeDate, tokenTypeLdate, tokenTypeTimeOfDay, tokenTypeLtimeOfDay, tokenTypeDateAndTime, tokenTypeLdateAndTime);
		}

		/// <summary>
		/// Delegates literal parsing to the shared utility with this parser's stream and text;
		/// PRIORITY and INTERVAL values are read through it.
		/// </summary>
		public ILiteralSyntax ParseLiteral() => STRecursiveDescentParser_Utils.ParseLiteral(this.tokenStream, this.text);

		public INamespaceElementSyntax ParseNamespaceElement(IList<IPragmaSyntax> pragmas)
		{
			switch (this.tokenStream.LT(1).Type)
			{
				case STLexerIEC61131.TypeKeyword:
					return this.ParseTypeSection(pragmas);
				case STLexerIEC61131.FunctionKeyword:
					return this.ParseFunction(pragmas);
				case STLexerIEC61131.FunctionBlockKeyword:
					return this.ParseFunctionBlock(pragmas);
				case STLexerIEC61131.ClassKeyword:
					return this.ParseClass(pragmas);
				case STLexerIEC61131.NamespaceKeyword:
					return this.ParseNamespace();
				default:
					return null;
			}
		}

		/// <summary>
		/// Parses CLASS, an optional access modifier, an optional FINAL or ABSTRACT, the name,
		/// USING and implemented-interface directives, then members until END_CLASS. The single
		/// token from ParseFinalOrAbstract is sorted by SyntaxKind into one of two slots. Any other
		/// kind leaves both slots null.
		/// </summary>
		public ClassDeclarationSyntax ParseClass(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordClass;
			bool foundKeywordClass = this.ExpectTokenOfType(STLexerIEC61131.ClassKeyword, out tokenKeywordClass);
			if (!foundKeywordClass)
				return null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			ISyntaxToken finalOrAbstract = this.ParseFinalOrAbstract();
			ISyntaxToken tokenKeywordFinal = null;
			ISyntaxToken tokenKeywordAbstract = null;
			if (finalOrAbstract != null)
			{
				switch (finalOrAbstract.SyntaxKind)
				{
					case SyntaxKind.FinalKeyword:
						tokenKeywordFinal = finalOrAbstract;
						break;
					case SyntaxKind.AbstractKeyword:
						tokenKeywordAbstract = finalOrAbstract;
						break;
				}
			}
			ISyntaxToken identifier = this.ParseIdentifier();
			IList<IUsingDirectiveSyntax> usingDirectiveList = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IImplementsListSyntax inheritedInterfaces = STRecursiveDescentParser_Utils.ParseInterfaceDirectives(this.tokenStream, this.text);
			List<IClassMemberDeclarationSyntax> classMembers = new List<IClassMemberDeclarationSyntax>();
			while (true)
			{
				IVarDeclarationSectionSyntax section = this.ParseSingleSection();
				if (section != null)
					classMembers.Add(section);
				else
				{
					MethodDeclarationSyntax methodDeclaration = this.ParseMethod(null);
					if (methodDeclaration != null)
						classMembers.Add(methodDeclaration);
					else
						break;
				}
			}
			ISyntaxToken tokenEnd;
			bool foundEnd = this.ExpectTokenOfType(STLexerIEC61131.EndClassKeyword, out tokenEnd);
			return !foundEnd ? null : new ClassDeclarationSyntax(this.text, pragmas, tokenKeywordClass, accessModifier, tokenKeywordFinal, tokenKeywordAbstract, identifier, usingDirectiveList, null, null, inheritedInterfaces, classMembers, tokenEnd);
		}

		/// <summary>
		/// Parses METHOD, modifiers, name, an optional ": type", USING directives, sections, a code
		/// body and END_METHOD. The return type goes through ParseElementaryType, so only built-in
		/// types are recognised after the colon, unlike in ParseFunction. FINAL or ABSTRACT is
		/// passed on as the raw token rather than split by kind.
		/// </summary>
		public MethodDeclarationSyntax ParseMethod(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenMethodKeyword;
			bool foundMethodKeyword = this.ExpectTokenOfType(STLexerIEC61131.MethodKeyword, out tokenMethodKeyword);
			if (!foundMethodKeyword)
				return null;
			IAccessModifierSyntax methodAccessModifierSyntax = this.ParseAccessModifier();
			ISyntaxToken finalOrAbstract = this.ParseFinalOrAbstract();
			ISyntaxToken methodIdentifier = this.ParseIdentifier();
			ITypeSyntax methodReturnType = null;
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenMethodSep = null;
			// The colon is recorded only when present, so tokenMethodSep and methodReturnType are
			// both null for a method without a return type.
			if (current.Type == STLexerIEC61131.ColonToken)
			{
				tokenMethodSep = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
				this.tokenStream.Consume();
				methodReturnType = this.ParseElementaryType();
			}
			IList<IUsingDirectiveSyntax> methodUsings = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> functionDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenEndMethod;
			bool foundEndMethod = this.ExpectTokenOfType(STLexerIEC61131.EndMethodKeyword, out tokenEndMethod);
			return !foundEndMethod ? null : new MethodDeclarationSyntax(this.text, pragmas, tokenMethodKeyword, methodAccessModifierSyntax, finalOrAbstract, null, methodIdentifier, tokenMethodSep, methodReturnType, methodUsings, functionDeclarationSections, codeBody, tokenEndMethod);
		}

		/// <summary>
		/// Parses NAMESPACE, an optional access modifier, a dotted name, USING directives, then
		/// elements until END_NAMESPACE. Nested namespaces recurse through ParseNamespaceElement
		/// back into this method, and each nesting needs its own END_NAMESPACE.
		/// </summary>
		public NamespaceDeclarationSyntax ParseNamespace()
		{
			ISyntaxToken tokenKeywordNamespace;
			bool foundKeywordNamespace = this.ExpectTokenOfType(STLexerIEC61131.NamespaceKeyword, out tokenKeywordNamespace);
			if (!foundKeywordNamespace)
				return null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			IQualifiedIdentifierSyntax identifier = STRecursiveDescentParser_Utils.ParseQualifiedIdentifier(this.tokenStream, this.text);
			IList<IUsingDirectiveSyntax> usingDirectiveList = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			List<INamespaceElementSyntax> namespaceElements = new List<INamespaceElementSyntax>();
			while (true)
			{
				IList<IPragmaSyntax> pragmas = this.ParsePragmas();
				INamespaceElementSyntax namespaceElement = this.ParseNamespaceElement(pragmas);
				if (namespaceElement != null)
					namespaceElements.Add(namespaceElement);
				else
					break;
			}
			ISyntaxToken tokenKeywordEndnamespace;
			bool foundKeywordEndnamespace = this.ExpectTokenOfType(STLexerIEC61131.EndNamespaceKeyword, out tokenKeywordEndnamespace);
			return !foundKeywordEndnamespace ? null : new NamespaceDeclarationSyntax(this.text, tokenKeywordNamespace, identifier, usingDirectiveList, namespaceElements, tokenKeywordEndnamespace);
		}

		/// <summary>
		/// Same layout as ParseMethod minus FINAL/ABSTRACT. The return type after ':' uses the full
		/// ParseType, so user-declared and array return types are accepted here.
		/// </summary>
		public FunctionDeclarationSyntax ParseFunction(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenFunctionKeyword;
			bool foundFunctionKeyword = this.ExpectTokenOfType(STLexerIEC61131.FunctionKeyword, out tokenFunctionKeyword);
			if (!foundFunctionKeyword)
				return null;
			IAccessModifierSyntax functionAccessModifierSyntax = this.ParseAccessModifier();
			ISyntaxToken functionIdentifier = this.ParseIdentifier();
			ITypeSyntax functionReturnType = null;
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenMethodSep = null;
			if (current.Type == STLexerIEC61131.ColonToken)
			{
				tokenMethodSep = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
				this.tokenStream.Consume();
				functionReturnType = this.ParseType();
			}
			IList<IUsingDirectiveSyntax> functionUsings = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> functionDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenKeywordEndfunction;
			bool foundKeywordEndfunction = this.ExpectTokenOfType(STLexerIEC61131.EndFunctionKeyword, out tokenKeywordEndfunction);
			return !foundKeywordEndfunction ? null : new FunctionDeclarationSyntax(this.text, pragmas, tokenFunctionKeyword, functionAccessModifierSyntax, functionIdentifier, tokenMethodSep, functionReturnType, functionUsings, functionDeclarationSections, codeBody, tokenKeywordEndfunction);
		}

		/// <summary>
		/// Parses TYPE, an optional access modifier, at most one type declaration, and END_TYPE.
		/// The kind is picked by peeking three tokens ahead, past the name and colon. For Color :
		/// (Red, Green); LT(3) is '(', so it is an enum; ARRAY selects a named array and STRUCT a
		/// named struct. Any other third token adds nothing and goes straight to the END_TYPE
		/// check.
		/// </summary>
		public TypeDeclarationSectionSyntax ParseTypeSection(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenTypeKeyword;
			bool foundTypeKeyword = this.ExpectTokenOfType(STLexerIEC61131.TypeKeyword, out tokenTypeKeyword);
			if (!foundTypeKeyword)
				return null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			List<ITypeDeclarationSyntax> declarations = new List<ITypeDeclarationSyntax>();
			switch (this.tokenStream.LT(3).Type)
			{
				case STLexerIEC61131.OpenParenToken:
					EnumTypeDeclarationSyntax enumType = this.ParseEnum();
					declarations.Add(enumType);
					break;
				case STLexerIEC61131.ArrayKeyword:
					ArrayTypeDeclarationSyntax arrayType = this.ParseNamedArray();
					declarations.Add(arrayType);
					break;
				case STLexerIEC61131.StructKeyword:
					StructTypeDeclarationSyntax structType = this.ParseNamedStruct();
					declarations.Add(structType);
					break;
			}
			ISyntaxToken tokenKeywordEndType;
			bool foundKeywordEndType = this.ExpectTokenOfType(STLexerIEC61131.EndTypeKeyword, out tokenKeywordEndType);
			return !foundKeywordEndType ? null : new TypeDeclarationSectionSyntax(this.text, tokenTypeKeyword, accessModifier, declarations, tokenKeywordEndType);
		}

		/// <summary>
		/// Parses ARRAY [ dimensions ] OF elementType without a name. Each comma-separated
		/// dimension is either '*' or lower..upper, with both bounds parsed as expressions by a
		/// body parser that shares this token stream. Example: ARRAY[0..9, *] OF INT gives two
		/// dimensions, the first with bounds 0 and 9, the second with only the asterisk set.
		/// </summary>
		public ArrayDeclarationSyntax ParseUnnamedArray()
		{
			ISyntaxToken tokenArray;
			bool foundArray = this.ExpectTokenOfType(STLexerIEC61131.ArrayKeyword, out tokenArray);
			if (!foundArray)
				return null;
			ISyntaxToken tokenLeftBracket;
			bool foundLeftBracket = this.ExpectTokenOfType(STLexerIEC61131.OpenBracketToken, out tokenLeftBracket);
			if (!foundLeftBracket)
				return null;
			// One body parser serves every dimension and works on the same stream, so its reads
			// advance this parser's position.
			STRecursiveDescentBodyParser bodyParser = new STRecursiveDescentBodyParser(this.text, this.tokenStream);
			IList<IArrayDimensionSyntax> dimensionList = this.ParseSeparatedList<IArrayDimensionSyntax>(STLexerIEC61131.CommaToken, commaToken =>
		   {
			   ISyntaxToken tokenAsterisk = null;
			   ISyntaxToken tokenRange = null;
			   IExpressionSyntax lowerBoundExpression = null;
			   IExpressionSyntax upperBoundExpression = null;
			   switch (this.tokenStream.LT(1).Type)
			   {
				   case STLexerIEC61131.StarToken:
					   this.ExpectTokenOfType(STLexerIEC61131.StarToken, out tokenAsterisk);
					   break;
				   default:
					   // Any token other than '*' starts a bound expression, and the '..' after it
					   // is required.
					   lowerBoundExpression = bodyParser.ParseExpression();
					   bool foundRange = this.ExpectTokenOfType(STLexerIEC61131.DotDotToken, out tokenRange);
					   if (!foundRange)
						   return null;
					   upperBoundExpression = bodyParser.ParseExpression();
					   break;
			   }
			   return new ArrayDimensionSyntax(this.text, commaToken, lowerBoundExpression, tokenRange, upperBoundExpression, tokenAsterisk);
		   });
			ArrayDimensionsSyntax arrayDimensionsSyntax = new ArrayDimensionsSyntax(this.text, dimensionList);
			ISyntaxToken tokenRightBracket;
			bool foundRightBracket = this.ExpectTokenOfType(STLexerIEC61131.CloseBracketToken, out tokenRightBracket);
			if (!foundRightBracket)
				return null;
			ISyntaxToken tokenOfArray;
			bool foundOfArray = this.ExpectTokenOfType(STLexerIEC61131.OfKeyword, out tokenOfArray);
			if (!foundOfArray)
				return null;
			ITypeSyntax arrayElementType = this.ParseType();
			return new ArrayDeclarationSyntax(this.text, null, tokenArray, tokenLeftBracket, arrayDimensionsSyntax, tokenRightBracket, tokenOfArray, arrayElementType);
		}

		/// <summary>
		/// Tries elementary types first, then a possibly dotted user type name, then an anonymous
		/// array. Example: Lib.Motor becomes a QualifiedIdentifierSyntax with the parts Lib and
		/// Motor. Returns null when none of the three forms matches.
		/// </summary>
		public ITypeSyntax ParseType()
		{
			ITypeSyntax type = this.ParseElementaryType();
			if (type != null)
				return type;
			IToken currentToken = this.tokenStream.LT(1);
			switch (currentToken.Type)
			{
				case STLexerIEC61131.IdentifierToken:
					// The dot is passed as the list separator so that a qualified name splits into
					// its parts.
					QualifiedIdentifierSyntax qualifiedIdentifierSyntax = new QualifiedIdentifierSyntax(this.text, this.ParseCommaSeparatedList<IQualifiedIdentifierPartSyntax>(STLexerIEC61131.DotToken, (id, dotToken) => new QualifiedIdentifierPartSyntax(this.text, dotToken, id)));
					return new UserDeclaredTypeSyntax(this.text, qualifiedIdentifierSyntax);
				default:
					// Every non-identifier token reaches the array attempt; ParseUnnamedArray
					// returns null unless the ARRAY keyword is found.
					ArrayDeclarationSyntax arrayDeclaration = this.ParseUnnamedArray();
					if (arrayDeclaration != null)
					{
						type = new AnonymousArrayTypeSyntax(this.text, arrayDeclaration);
						return type;
					}
					return null;
			}
		}

		/// <summary>
		/// Parses name : ARRAY ... ; inside a TYPE section. ParseTypeSection calls it only after
		/// seeing ARRAY as the third token. A null array from ParseUnnamedArray is still stored if
		/// the semicolon follows.
		/// </summary>
		public ArrayTypeDeclarationSyntax ParseNamedArray()
		{
			ISyntaxToken identifier = this.ParseIdentifier();
			ISyntaxToken tokenColonOperator;
			bool foundColonOperator = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!foundColonOperator)
				return null;
			ArrayDeclarationSyntax namedArray = this.ParseUnnamedArray();
			ISyntaxToken tokenSemicolon;
			bool foundSemicolon = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenSemicolon);
			return !foundSemicolon ? null : new ArrayTypeDeclarationSyntax(this.text, null, identifier, tokenColonOperator, namedArray, null, null, tokenSemicolon);
		}

		/// <summary>
		/// Parses name : ( value, value, ... ) ; where each value is a bare identifier. Example:
		/// Color : (Red, Green); gives two EnumValueSyntax entries, Red and Green, each paired with
		/// its separator token.
		/// </summary>
		public EnumTypeDeclarationSyntax ParseEnum()
		{
			ISyntaxToken identifier = this.ParseIdentifier();
			ISyntaxToken tokenColonOperator;
			bool foundColonOperator = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!foundColonOperator)
				return null;
			ISyntaxToken tokenLeftParen;
			bool foundLeftParen = this.ExpectTokenOfType(STLexerIEC61131.OpenParenToken, out tokenLeftParen);
			if (!foundLeftParen)
				return null;
			IList<IEnumValueSyntax> enumValues = this.ParseCommaSeparatedList<IEnumValueSyntax>(STLexerIEC61131.CommaToken, (name, commaToken) => new EnumValueSyntax(this.text, commaToken, name));
			ISyntaxToken tokenRightParen;
			bool foundRightParen = this.ExpectTokenOfType(STLexerIEC61131.CloseParenToken, out tokenRightParen);
			if (!foundRightParen)
				return null;
			ISyntaxToken tokenSemicolon;
			bool foundSemicolon = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenSemicolon);
			return !foundSemicolon ? null : new EnumTypeDeclarationSyntax(this.text, null, identifier, tokenColonOperator, tokenLeftParen, enumValues, tokenRightParen, null, null, tokenSemicolon);
		}

		/// <summary>
		/// Parses name : STRUCT declarations END_STRUCT ; through ParseVariableDeclarations, so
		/// members look like VAR entries without a section keyword. An empty struct is accepted
		/// because the declaration list may be empty.
		/// </summary>
		public StructTypeDeclarationSyntax ParseNamedStruct()
		{
			ISyntaxToken identifier = this.ParseIdentifier();
			ISyntaxToken tokenColonOperator;
			bool foundColonOperator = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!foundColonOperator)
				return null;
			ISyntaxToken tokenKeywordStruct;
			bool foundKeywordStruct = this.ExpectTokenOfType(STLexerIEC61131.StructKeyword, out tokenKeywordStruct);
			if (!foundKeywordStruct)
				return null;
			IList<IVariableDeclarationSyntax> declarations = this.ParseVariableDeclarations();
			ISyntaxToken tokenKeywordEndstruct;
			bool foundKeywordEndstruct = this.ExpectTokenOfType(STLexerIEC61131.EndStructKeyword, out tokenKeywordEndstruct);
			if (!foundKeywordEndstruct)
				return null;
			ISyntaxToken tokenSemicolon;
			bool foundSemicolon = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenSemicolon);
			return !foundSemicolon ? null : new StructTypeDeclarationSyntax(this.text, null, identifier, tokenColonOperator, tokenKeywordStruct, declarations, tokenKeywordEndstruct, tokenSemicolon);
		}

		/// <summary>
		/// Parses FUNCTION_BLOCK, an optional access modifier, name, USING directives, VAR
		/// sections, a code body and END_FUNCTION_BLOCK. Unlike ParseClass, it reads no methods or
		/// interface list.
		/// </summary>
		public FunctionBlockDeclarationSyntax ParseFunctionBlock(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordFunctionblock;
			bool foundKeywordFunctionblock = this.ExpectTokenOfType(STLexerIEC61131.FunctionBlockKeyword, out tokenKeywordFunctionblock);
			if (!foundKeywordFunctionblock)
				return null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			ISyntaxToken identifier = this.ParseIdentifier();
			IList<IUsingDirectiveSyntax> usingDirectiveList = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> functionBlockDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenKeywordEndfunctionblock;
			bool foundKeywordEndfunctionblock = this.ExpectTokenOfType(STLexerIEC61131.EndFunctionBlockKeyword, out tokenKeywordEndfunctionblock);
			return !foundKeywordEndfunctionblock ? null : new FunctionBlockDeclarationSyntax(this.text, pragmas, tokenKeywordFunctionblock, accessModifier, identifier, usingDirectiveList, functionBlockDeclarationSections, codeBody, tokenKeywordEndfunctionblock);
		}

		/// <summary>
		/// Top-level program declaration with the same sequence as ParseFunctionBlock, ending in
		/// END_PROGRAM. It is distinct from ParseProgram_InsideConfiguration, which parses the
		/// instance form inside a configuration.
		/// </summary>
		public ProgramDeclarationSyntax ParseProgram(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordProgram;
			bool foundKeywordProgram = this.ExpectTokenOfType(STLexerIEC61131.ProgramKeyword, out tokenKeywordProgram);
			if (!foundKeywordProgram)
				return null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			ISyntaxToken identifier = this.ParseIdentifier();
			IList<IUsingDirectiveSyntax> usingDirectiveList = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> programDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenKeywordEndprogram;
			bool foundKeywordEndprogram = this.ExpectTokenOfType(STLexerIEC61131.EndProgramKeyword, out tokenKeywordEndprogram);
			return !foundKeywordEndprogram ? null : new ProgramDeclarationSyntax(this.text, pragmas, tokenKeywordProgram, accessModifier, identifier, usingDirectiveList, programDeclarationSections, codeBody, tokenKeywordEndprogram);
		}

		/// <summary>
		/// Delegates identifier reading to the shared utility; most declaration parsers call it
		/// right after their opening keyword and modifiers.
		/// </summary>
		public ISyntaxToken ParseIdentifier() => STRecursiveDescentParser_Utils.ParseIdentifier(this.tokenStream, this.text);

		/// <summary>
		/// Creates a fresh body parser for each code body over the same text and stream. Statement
		/// parsing therefore continues from the current position, and the END keyword check that
		/// follows sees where it stopped.
		/// </summary>
		private ICodeBodySyntax ParseCodeBody() => new STRecursiveDescentBodyParser(this.text, this.tokenStream).ParseCodeBody();

		/// <summary>
		/// Binds the shared stream and text so that member methods can call ExpectTokenOfType with
		/// just the expected type and the out token.
		/// </summary>
		private bool ExpectTokenOfType(int expectedType, out ISyntaxToken syntaxToken) => STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, expectedType, out syntaxToken);

		/// <summary>
		/// Static shortcut that converts an ANTLR IToken into this library's ISyntaxToken against
		/// the given text.
		/// </summary>
		private static ISyntaxToken SyntaxTokenFromAntlrToken(IToken token, SourceText text) => STRecursiveDescentParser_Utils.SyntaxTokenFromAntlrToken(token, text);
	}
}
