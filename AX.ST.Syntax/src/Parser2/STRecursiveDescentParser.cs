using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Antlr4.Runtime;
using AX.ST.Syntax.Parser;
using AX.ST.Syntax.Tree;
using AX.Text;

namespace AX.ST.Syntax.Parser2
{
	[ExcludeFromCodeCoverage]
	internal sealed class STRecursiveDescentParser
	{
		private readonly CommonTokenStream tokenStream;
		private readonly SourceText text;

		[SuppressMessage("ReSharper", "StyleCop.SA1502", Justification = "This method is auto-generated")]
		public IConfigDeclarationSyntax ParseConfiguration(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordConfiguration;
			STRecursiveDescentParser expectInRule_configuration = this;
			bool flag1 = expectInRule_configuration.ExpectTokenOfType(STLexerIEC61131.ConfigurationKeyword, out tokenKeywordConfiguration);
			if (!flag1)
				return (IConfigDeclarationSyntax)null;
			ISyntaxToken identifier = this.ParseIdentifier();
			List<IConfigurationElementSyntax> configurationElementList = new List<IConfigurationElementSyntax>();
			while (true)
			{
				IList<IPragmaSyntax> objList = this.ParsePragmas();
				IConfigurationElementSyntax configElement;
				switch (this.tokenStream.LT(1).Type)
				{
					case STLexerIEC61131.ProgramKeyword:
						configElement = this.ParseProgram_InsideConfiguration();
						break;
					case STLexerIEC61131.TaskKeyword:
						configElement = (IConfigurationElementSyntax)this.ParseTaskConfig(objList);
						break;
					default:
						configElement = (IConfigurationElementSyntax)this.ParseSingleSection();
						break;
				}
				if (configElement == null)
					break;
				configurationElementList.Add(configElement);
			}
			ISyntaxToken tokenKeywordEndconfiguration;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.EndConfigurationKeyword, out tokenKeywordEndconfiguration);
			return !flag2 ? (IConfigDeclarationSyntax)null : (IConfigDeclarationSyntax)new ConfigDeclarationSyntax(this.text, pragmas, tokenKeywordConfiguration, identifier, (IList<IConfigurationElementSyntax>)configurationElementList, tokenKeywordEndconfiguration);
		}

		public IConfigurationElementSyntax ParseProgram_InsideConfiguration()
		{
			ISyntaxToken tokenKeywordProgram;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.ProgramKeyword, out tokenKeywordProgram);
			if (!flag1)
				return (IConfigurationElementSyntax)null;
			ISyntaxToken identifier = this.ParseIdentifier();
			ITaskAssignmentSyntax withIdentifier = (ITaskAssignmentSyntax)null;
			if (this.tokenStream.LT(1).Type == STLexerIEC61131.WithKeyword)
			{
				ISyntaxToken tokenIndStar;
				bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.WithKeyword, out tokenIndStar);
				if (!flag2)
					return (IConfigurationElementSyntax)null;
				ISyntaxToken identifier2 = this.ParseIdentifier();
				withIdentifier = (ITaskAssignmentSyntax)new TaskAssignmentSyntax(this.text, tokenIndStar, identifier2);
			}
			ISyntaxToken tokenColonOperator;
			bool flag3 = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!flag3)
				return (IConfigurationElementSyntax)null;
			ISyntaxToken identifier3 = this.ParseIdentifier();
			ISyntaxToken tokenEndOfStatement;
			bool flag4 = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenEndOfStatement);
			return !flag4 ? (IConfigurationElementSyntax)null : (IConfigurationElementSyntax)new ProgConfigSyntax(this.text, (IList<IPragmaSyntax>)null, tokenKeywordProgram, identifier, withIdentifier, tokenColonOperator, identifier3, tokenEndOfStatement);
		}

		public ITaskConfigSyntax ParseTaskConfig(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordTask;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.TaskKeyword, out tokenKeywordTask);
			if (!flag1)
				return (ITaskConfigSyntax)null;
			ISyntaxToken identifier = this.ParseIdentifier();
			ITaskInitSyntax taskInitSyntax = this.ParseTaskInit();
			ISyntaxToken tokenEndOfStatement;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenEndOfStatement);
			return !flag2 ? (ITaskConfigSyntax)null : (ITaskConfigSyntax)new TaskConfigSyntax(this.text, pragmas, tokenKeywordTask, identifier, taskInitSyntax, tokenEndOfStatement);
		}

		public ITaskInitSyntax ParseTaskInit()
		{
			ISyntaxToken tokenLeftParen;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.OpenParenToken, out tokenLeftParen);
			if (!flag1)
				return (ITaskInitSyntax)null;
			IPrioritySpecSyntax prioritySpec = (IPrioritySpecSyntax)null;
			IIntervalSpecSyntax intervalSpec = (IIntervalSpecSyntax)null;
			ISyntaxToken tokenComma = (ISyntaxToken)null;
			switch (this.tokenStream.LT(1).Type)
			{
				case STLexerIEC61131.IntervalKeyword:
					IIntervalSpecSyntax intervalSpecSyntax = ParseIntervalSpec();
					intervalSpec = intervalSpecSyntax;
					bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.CommaToken, out tokenComma);
					if (!flag2)
						return (ITaskInitSyntax)null;
					IPrioritySpecSyntax prioritySpecSyntax1 = ParsePrioritySpec();
					prioritySpec = prioritySpecSyntax1;
					break;
				case STLexerIEC61131.PriorityKeyword:
					IPrioritySpecSyntax prioritySpecSyntax2 = ParsePrioritySpec();
					prioritySpec = prioritySpecSyntax2;
					if (!this.ExpectTokenOfType(STLexerIEC61131.CommaToken, out tokenComma))
						break;
					IIntervalSpecSyntax intervalSpecSyntax1 = ParseIntervalSpec();
					intervalSpec = intervalSpecSyntax1;
					break;
			}
			ISyntaxToken tokenRightParen;
			bool flag3 = this.ExpectTokenOfType(STLexerIEC61131.CloseParenToken, out tokenRightParen);
			return !flag3 ? (ITaskInitSyntax)null : (ITaskInitSyntax)new TaskInitSyntax(this.text, tokenLeftParen, intervalSpec, tokenComma, prioritySpec, tokenRightParen);

			PrioritySpecSyntax ParsePrioritySpec()
			{
				ISyntaxToken tokenIdentPriority;
				bool flag4 = this.ExpectTokenOfType(STLexerIEC61131.PriorityKeyword, out tokenIdentPriority);
				if (!flag4)
					return (PrioritySpecSyntax)null;
				ISyntaxToken tokenAssignOp;
				bool flag5 = this.ExpectTokenOfType(STLexerIEC61131.ColonEqualsToken, out tokenAssignOp);
				if (!flag5)
					return (PrioritySpecSyntax)null;
				ILiteralSyntax literal = this.ParseLiteral();
				return new PrioritySpecSyntax(this.text, tokenIdentPriority, tokenAssignOp, literal);
			}

			IntervalSpecSyntax ParseIntervalSpec()
			{
				ISyntaxToken tokenIntervalIdentInInterval;
				bool flag4 = this.ExpectTokenOfType(STLexerIEC61131.IntervalKeyword, out tokenIntervalIdentInInterval);
				if (!flag4)
					return (IntervalSpecSyntax)null;
				ISyntaxToken tokenColonOperator;
				bool flag5 = this.ExpectTokenOfType(STLexerIEC61131.ColonEqualsToken, out tokenColonOperator);
				if (!flag5)
					return (IntervalSpecSyntax)null;
				ILiteralSyntax multipliedTInInterval = this.ParseLiteral();
				return new IntervalSpecSyntax(this.text, tokenIntervalIdentInInterval, tokenColonOperator, multipliedTInInterval);
			}
		}

		public STRecursiveDescentParser(SourceText sourceText)
		{
			if (sourceText == null)
				throw new ArgumentNullException(nameof(sourceText));
			this.text = sourceText;
			STLexerIEC61131 stLexerIec61131 = new STLexerIEC61131((ICharStream)new AntlrInputStream(sourceText.Content));
			this.tokenStream = new CommonTokenStream((ITokenSource)stLexerIec61131);
		}

		public static ISyntaxNode Parse(SourceText sourceText)
		{
			STRecursiveDescentParser parser = new STRecursiveDescentParser(sourceText);
			return parser.ParseFile();
		}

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
			bool flag = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, TokenConstants.EOF, out tokenEOF);
			if (!flag)
				return (ISyntaxNode)null;
			return (ISyntaxNode)new FileSyntax(this.text, (IList<IDeclarationSyntax>)declarations, tokenEOF);
		}

		public IDeclarationSyntax ParseNamespaceElement()
		{
			IList<IPragmaSyntax> pragmas = this.ParsePragmas();
			switch (this.tokenStream.LT(1).Type)
			{
				case STLexerIEC61131.TypeKeyword:
					return (IDeclarationSyntax)this.ParseTypeSection((IList<IPragmaSyntax>)pragmas);
				case STLexerIEC61131.FunctionKeyword:
					return (IDeclarationSyntax)this.ParseFunction((IList<IPragmaSyntax>)pragmas);
				case STLexerIEC61131.FunctionBlockKeyword:
					return (IDeclarationSyntax)this.ParseFunctionBlock((IList<IPragmaSyntax>)pragmas);
				case STLexerIEC61131.ClassKeyword:
					return (IDeclarationSyntax)this.ParseClass((IList<IPragmaSyntax>)pragmas);
				case STLexerIEC61131.ProgramKeyword:
					return (IDeclarationSyntax)this.ParseProgram((IList<IPragmaSyntax>)pragmas);
				case STLexerIEC61131.ConfigurationKeyword:
					return (IDeclarationSyntax)this.ParseConfiguration((IList<IPragmaSyntax>)pragmas);
				case STLexerIEC61131.NamespaceKeyword:
					return (IDeclarationSyntax)this.ParseNamespace();
				default:
					return (IDeclarationSyntax)null;
			}
		}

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
			return (IList<IVarDeclarationSectionSyntax>)listOfSections;
		}

		public IVarDeclarationSectionSyntax ParseSingleSection()
		{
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
					this.tokenStream.Consume();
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
					bool flag = this.ExpectTokenOfType(STLexerIEC61131.EndVarKeyword, out tokenEndofsection);
					return !flag ? (IVarDeclarationSectionSyntax)null : (IVarDeclarationSectionSyntax)new VarDeclarationSectionSyntax(this.text, STRecursiveDescentParser.SyntaxTokenFromAntlrToken(currentToken, this.text), sectionModifier, accessModifier, (IList<IVariableDeclarationSyntax>)variableDeclarations, tokenEndofsection);
				default:
					return (IVarDeclarationSectionSyntax)null;
			}
		}

		public IAccessModifierSyntax ParseAccessModifier()
		{
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenPublic = (ISyntaxToken)null;
			ISyntaxToken tokenProtected = (ISyntaxToken)null;
			ISyntaxToken tokenPrivate = (ISyntaxToken)null;
			ISyntaxToken tokenInternal = (ISyntaxToken)null;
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
					return (IAccessModifierSyntax)null;
			}
			this.tokenStream.Consume();
			return (IAccessModifierSyntax)new AccessModifierSyntax(this.text, tokenPublic, tokenPrivate, tokenProtected, tokenInternal);
		}

		public ISyntaxToken ParseFinalOrAbstract() => STRecursiveDescentParser_Utils.ParseFinalOrAbstract(this.tokenStream, this.text);

		public ISectionModifierSyntax ParseSectionModifier()
		{
			ISyntaxToken tokenConstant;
			bool flag1 = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, STLexerIEC61131.ConstantKeyword, out tokenConstant);
			ISyntaxToken tokenRetain;
			bool flag2 = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, STLexerIEC61131.RetainKeyword, out tokenRetain);
			ISyntaxToken tokenNonRetain;
			bool flag3 = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, STLexerIEC61131.NonRetainKeyword, out tokenNonRetain);
			return !flag1 && !flag2 && !flag3 ? (ISectionModifierSyntax)null : (ISectionModifierSyntax)new SectionModifierSyntax(this.text, tokenConstant, tokenRetain, tokenNonRetain);
		}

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
			return (IList<IVariableDeclarationSyntax>)declarationList;
		}

		public IVariableDeclarationSyntax ParseVariableDeclaration()
		{
			IList<IPragmaSyntax> pragmas = this.ParsePragmas();
			VariableListSyntax variableList = this.ParseVariableList();
			ISyntaxToken tokenColonOperator;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!flag1)
				return (IVariableDeclarationSyntax)null;
			ITypeSyntax type1 = this.ParseType();
			ISyntaxToken tokenSemicolon;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenSemicolon);
			return !flag2 ? (IVariableDeclarationSyntax)null : (IVariableDeclarationSyntax)new VariableDeclarationSyntax(this.text, pragmas, variableList, (IVariableNameAtSyntax)null, tokenColonOperator, type1, (ISyntaxToken)null, (IInitializerSyntax)null, tokenSemicolon);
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
					IPragmaSyntax pragma = (IPragmaSyntax)new PragmaSyntax(this.text, STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text));
					list.Add(pragma);
				}
				else
					break;
			}
			return (IList<IPragmaSyntax>)list;
		}

		public VariableListSyntax ParseVariableList()
		{
			List<IAdditionalVariableNameSyntax> additionalVariableNameSyntaxList = new List<IAdditionalVariableNameSyntax>();
			ISyntaxToken ident1 = this.ParseIdentifier();
			AdditionalVariableNameSyntax variableNameSyntax1 = new AdditionalVariableNameSyntax(this.text, (ISyntaxToken)null, ident1);
			additionalVariableNameSyntaxList.Add((IAdditionalVariableNameSyntax)variableNameSyntax1);
			while (true)
			{
				IToken current = this.tokenStream.LT(1);
				if (current.Type == STLexerIEC61131.CommaToken)
				{
					this.tokenStream.Consume();
					ISyntaxToken ident2 = this.ParseIdentifier();
					AdditionalVariableNameSyntax variableNameSyntax2 = new AdditionalVariableNameSyntax(this.text, STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text), ident2);
					additionalVariableNameSyntaxList.Add((IAdditionalVariableNameSyntax)variableNameSyntax2);
				}
				else
					break;
			}
			return new VariableListSyntax(this.text, (IList<IAdditionalVariableNameSyntax>)additionalVariableNameSyntaxList);
		}

		public IList<T> ParseCommaSeparatedList<T>(int separatorLexerType, Func<ISyntaxToken, ISyntaxToken, T> parseFunc) => STRecursiveDescentParser_Utils.ParseCommaSeparatedList<T>(this.tokenStream, this.text, separatorLexerType, parseFunc);

		public IList<T> ParseSeparatedList<T>(int separatorLexerType, Func<ISyntaxToken, T> parseFunc) => STRecursiveDescentParser_Utils.ParseSeparatedList<T>(this.tokenStream, this.text, separatorLexerType, parseFunc);

		public ITypeSyntax ParseElementaryType()
		{
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenTypeSint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeInt = (ISyntaxToken)null;
			ISyntaxToken tokenTypeDint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeUsint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeUint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeUdint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeUlint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeReal = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLreal = (ISyntaxToken)null;
			ISyntaxToken tokenTypeByte = (ISyntaxToken)null;
			ISyntaxToken tokenTypeWord = (ISyntaxToken)null;
			ISyntaxToken tokenTypeDword = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLword = (ISyntaxToken)null;
			ISyntaxToken tokenTypeBool = (ISyntaxToken)null;
			ISyntaxToken tokenTypeChar = (ISyntaxToken)null;
			ISyntaxToken tokenTypeWchar = (ISyntaxToken)null;
			ISyntaxToken tokenTypeTime = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLtime = (ISyntaxToken)null;
			ISyntaxToken tokenTypeDate = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLdate = (ISyntaxToken)null;
			ISyntaxToken tokenTypeTimeOfDay = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLtimeOfDay = (ISyntaxToken)null;
			ISyntaxToken tokenTypeDateAndTime = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLdateAndTime = (ISyntaxToken)null;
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
				case STLexerIEC61131.StringKeyword:
				case STLexerIEC61131.WStringKeyword:
					this.tokenStream.Consume();
					return (ITypeSyntax)new StringDeclarationSyntax(this.text, (IList<IPragmaSyntax>)null, current.Type == STLexerIEC61131.StringKeyword ? STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text) : null, current.Type == STLexerIEC61131.WStringKeyword ? STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text) : null, (ISyntaxToken)null, (IExpressionSyntax)null, (ISyntaxToken)null);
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
					return (ITypeSyntax)null;
			}
			this.tokenStream.Consume();
			return (ITypeSyntax)new ElementaryTypeSyntax(this.text, tokenTypeSint, tokenTypeInt, tokenTypeDint, tokenTypeLint, tokenTypeUsint, tokenTypeUint, tokenTypeUdint, tokenTypeUlint, tokenTypeReal, tokenTypeLreal, tokenTypeByte, tokenTypeWord, tokenTypeDword, tokenTypeLword, tokenTypeBool, tokenTypeChar, tokenTypeWchar, tokenTypeTime, tokenTypeLtime, tokenTypeDate, tokenTypeLdate, tokenTypeTimeOfDay, tokenTypeLtimeOfDay, tokenTypeDateAndTime, tokenTypeLdateAndTime);
		}

		public ILiteralSyntax ParseLiteral() => STRecursiveDescentParser_Utils.ParseLiteral(this.tokenStream, this.text);

		public INamespaceElementSyntax ParseNamespaceElement(IList<IPragmaSyntax> pragmas)
		{
			switch (this.tokenStream.LT(1).Type)
			{
				case STLexerIEC61131.TypeKeyword:
					return (INamespaceElementSyntax)this.ParseTypeSection(pragmas);
				case STLexerIEC61131.FunctionKeyword:
					return (INamespaceElementSyntax)this.ParseFunction(pragmas);
				case STLexerIEC61131.FunctionBlockKeyword:
					return (INamespaceElementSyntax)this.ParseFunctionBlock(pragmas);
				case STLexerIEC61131.ClassKeyword:
					return (INamespaceElementSyntax)this.ParseClass(pragmas);
				case STLexerIEC61131.NamespaceKeyword:
					return (INamespaceElementSyntax)this.ParseNamespace();
				default:
					return (INamespaceElementSyntax)null;
			}
		}

		public ClassDeclarationSyntax ParseClass(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordClass;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.ClassKeyword, out tokenKeywordClass);
			if (!flag1)
				return (ClassDeclarationSyntax)null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			ISyntaxToken finalOrAbstract = this.ParseFinalOrAbstract();
			ISyntaxToken tokenKeywordFinal = (ISyntaxToken)null;
			ISyntaxToken tokenKeywordAbstract = (ISyntaxToken)null;
			if (finalOrAbstract != null)
			{
				switch ((int)finalOrAbstract.SyntaxKind)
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
					classMembers.Add((IClassMemberDeclarationSyntax)section);
				else
				{
					MethodDeclarationSyntax methodDeclaration = this.ParseMethod((IList<IPragmaSyntax>)null);
					if (methodDeclaration != null)
						classMembers.Add((IClassMemberDeclarationSyntax)methodDeclaration);
					else
						break;
				}
			}
			ISyntaxToken tokenEnd;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.EndClassKeyword, out tokenEnd);
			return !flag2 ? (ClassDeclarationSyntax)null : new ClassDeclarationSyntax(this.text, pragmas, tokenKeywordClass, accessModifier, tokenKeywordFinal, tokenKeywordAbstract, identifier, usingDirectiveList, (ISyntaxToken)null, (IQualifiedIdentifierSyntax)null, inheritedInterfaces, (IList<IClassMemberDeclarationSyntax>)classMembers, tokenEnd);
		}

		public MethodDeclarationSyntax ParseMethod(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenMethodKeyword;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.MethodKeyword, out tokenMethodKeyword);
			if (!flag1)
				return (MethodDeclarationSyntax)null;
			IAccessModifierSyntax methodAccessModifierSyntax = this.ParseAccessModifier();
			ISyntaxToken finalOrAbstract = this.ParseFinalOrAbstract();
			ISyntaxToken methodIdentifier = this.ParseIdentifier();
			ITypeSyntax methodReturnType = (ITypeSyntax)null;
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenMethodSep = (ISyntaxToken)null;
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
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.EndMethodKeyword, out tokenEndMethod);
			return !flag2 ? (MethodDeclarationSyntax)null : new MethodDeclarationSyntax(this.text, pragmas, tokenMethodKeyword, methodAccessModifierSyntax, finalOrAbstract, (ISyntaxToken)null, methodIdentifier, tokenMethodSep, methodReturnType, methodUsings, (IList<IVarDeclarationSectionSyntax>)functionDeclarationSections, codeBody, tokenEndMethod);
		}

		public NamespaceDeclarationSyntax ParseNamespace()
		{
			ISyntaxToken tokenKeywordNamespace;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.NamespaceKeyword, out tokenKeywordNamespace);
			if (!flag1)
				return (NamespaceDeclarationSyntax)null;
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
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.EndNamespaceKeyword, out tokenKeywordEndnamespace);
			return !flag2 ? (NamespaceDeclarationSyntax)null : new NamespaceDeclarationSyntax(this.text, tokenKeywordNamespace, identifier, usingDirectiveList, (IList<INamespaceElementSyntax>)namespaceElements, tokenKeywordEndnamespace);
		}

		public FunctionDeclarationSyntax ParseFunction(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenFunctionKeyword;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.FunctionKeyword, out tokenFunctionKeyword);
			if (!flag1)
				return (FunctionDeclarationSyntax)null;
			IAccessModifierSyntax functionAccessModifierSyntax = this.ParseAccessModifier();
			ISyntaxToken functionIdentifier = this.ParseIdentifier();
			ITypeSyntax functionReturnType = (ITypeSyntax)null;
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenMethodSep = (ISyntaxToken)null;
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
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.EndFunctionKeyword, out tokenKeywordEndfunction);
			return !flag2 ? (FunctionDeclarationSyntax)null : new FunctionDeclarationSyntax(this.text, pragmas, tokenFunctionKeyword, functionAccessModifierSyntax, functionIdentifier, tokenMethodSep, functionReturnType, functionUsings, (IList<IVarDeclarationSectionSyntax>)functionDeclarationSections, codeBody, tokenKeywordEndfunction);
		}

		public TypeDeclarationSectionSyntax ParseTypeSection(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenTypeKeyword;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.TypeKeyword, out tokenTypeKeyword);
			if (!flag1)
				return (TypeDeclarationSectionSyntax)null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			List<ITypeDeclarationSyntax> declarations = new List<ITypeDeclarationSyntax>();
			switch (this.tokenStream.LT(3).Type)
			{
				case STLexerIEC61131.OpenParenToken:
					EnumTypeDeclarationSyntax enumType = this.ParseEnum();
					declarations.Add((ITypeDeclarationSyntax)enumType);
					break;
				case STLexerIEC61131.ArrayKeyword:
					ArrayTypeDeclarationSyntax arrayType = this.ParseNamedArray();
					declarations.Add((ITypeDeclarationSyntax)arrayType);
					break;
				case STLexerIEC61131.StructKeyword:
					StructTypeDeclarationSyntax structType = this.ParseNamedStruct();
					declarations.Add((ITypeDeclarationSyntax)structType);
					break;
			}
			ISyntaxToken tokenKeywordEndType;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.EndTypeKeyword, out tokenKeywordEndType);
			return !flag2 ? (TypeDeclarationSectionSyntax)null : new TypeDeclarationSectionSyntax(this.text, tokenTypeKeyword, accessModifier, (IList<ITypeDeclarationSyntax>)declarations, tokenKeywordEndType);
		}

		public ArrayDeclarationSyntax ParseUnnamedArray()
		{
			ISyntaxToken tokenArray;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.ArrayKeyword, out tokenArray);
			if (!flag1)
				return (ArrayDeclarationSyntax)null;
			ISyntaxToken tokenLeftBracket;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.OpenBracketToken, out tokenLeftBracket);
			if (!flag2)
				return (ArrayDeclarationSyntax)null;
			STRecursiveDescentBodyParser bodyParser = new STRecursiveDescentBodyParser(this.text, this.tokenStream);
			IList<IArrayDimensionSyntax> dimensionList = this.ParseSeparatedList<IArrayDimensionSyntax>(STLexerIEC61131.CommaToken, (Func<ISyntaxToken, IArrayDimensionSyntax>)(commaToken =>
		   {
			   ISyntaxToken tokenAsterisk = (ISyntaxToken)null;
			   ISyntaxToken tokenRange = (ISyntaxToken)null;
			   IExpressionSyntax lowerBoundExpression = (IExpressionSyntax)null;
			   IExpressionSyntax upperBoundExpression = (IExpressionSyntax)null;
			   switch (this.tokenStream.LT(1).Type)
			   {
				   case STLexerIEC61131.StarToken:
					   this.ExpectTokenOfType(STLexerIEC61131.StarToken, out tokenAsterisk);
					   break;
				   default:
					   lowerBoundExpression = bodyParser.ParseExpression();
					   bool flag = this.ExpectTokenOfType(STLexerIEC61131.DotDotToken, out tokenRange);
					   if (!flag)
						   return (IArrayDimensionSyntax)null;
					   upperBoundExpression = bodyParser.ParseExpression();
					   break;
			   }
			   return (IArrayDimensionSyntax)new ArrayDimensionSyntax(this.text, commaToken, lowerBoundExpression, tokenRange, upperBoundExpression, tokenAsterisk);
		   }));
			ArrayDimensionsSyntax arrayDimensionsSyntax = new ArrayDimensionsSyntax(this.text, dimensionList);
			ISyntaxToken tokenRightBracket;
			bool flag3 = this.ExpectTokenOfType(STLexerIEC61131.CloseBracketToken, out tokenRightBracket);
			if (!flag3)
				return (ArrayDeclarationSyntax)null;
			ISyntaxToken tokenOfArray;
			bool flag4 = this.ExpectTokenOfType(STLexerIEC61131.OfKeyword, out tokenOfArray);
			if (!flag4)
				return (ArrayDeclarationSyntax)null;
			ITypeSyntax arrayElementType = this.ParseType();
			return new ArrayDeclarationSyntax(this.text, (IList<IPragmaSyntax>)null, tokenArray, tokenLeftBracket, arrayDimensionsSyntax, tokenRightBracket, tokenOfArray, arrayElementType);
		}

		public ITypeSyntax ParseType()
		{
			ITypeSyntax type1 = this.ParseElementaryType();
			if (type1 != null)
				return type1;
			IToken currentToken = this.tokenStream.LT(1);
			switch (currentToken.Type)
			{
				case STLexerIEC61131.IdentifierToken:
					QualifiedIdentifierSyntax qualifiedIdentifierSyntax = new QualifiedIdentifierSyntax(this.text, this.ParseCommaSeparatedList<IQualifiedIdentifierPartSyntax>(STLexerIEC61131.DotToken, (Func<ISyntaxToken, ISyntaxToken, IQualifiedIdentifierPartSyntax>)((id, st2) => (IQualifiedIdentifierPartSyntax)new QualifiedIdentifierPartSyntax(this.text, st2, id))));
					return (ITypeSyntax)new UserDeclaredTypeSyntax(this.text, (IQualifiedIdentifierSyntax)qualifiedIdentifierSyntax);
				default:
					ArrayDeclarationSyntax arrayDeclaration = this.ParseUnnamedArray();
					if (arrayDeclaration != null)
					{
						type1 = (ITypeSyntax)new AnonymousArrayTypeSyntax(this.text, arrayDeclaration);
						return type1;
					}
					return (ITypeSyntax)null;
			}
		}

		public ArrayTypeDeclarationSyntax ParseNamedArray()
		{
			ISyntaxToken identifier = this.ParseIdentifier();
			ISyntaxToken tokenColonOperator;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!flag1)
				return (ArrayTypeDeclarationSyntax)null;
			ArrayDeclarationSyntax namedArray = this.ParseUnnamedArray();
			ISyntaxToken tokenSemicolon;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenSemicolon);
			return !flag2 ? (ArrayTypeDeclarationSyntax)null : new ArrayTypeDeclarationSyntax(this.text, (IList<IPragmaSyntax>)null, identifier, tokenColonOperator, namedArray, (ISyntaxToken)null, (IArrayInitializerSyntax)null, tokenSemicolon);
		}

		public EnumTypeDeclarationSyntax ParseEnum()
		{
			ISyntaxToken identifier = this.ParseIdentifier();
			ISyntaxToken tokenColonOperator;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!flag1)
				return (EnumTypeDeclarationSyntax)null;
			ISyntaxToken tokenLeftParen;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.OpenParenToken, out tokenLeftParen);
			if (!flag2)
				return (EnumTypeDeclarationSyntax)null;
			IList<IEnumValueSyntax> enumValues = this.ParseCommaSeparatedList<IEnumValueSyntax>(STLexerIEC61131.CommaToken, (Func<ISyntaxToken, ISyntaxToken, IEnumValueSyntax>)((st, commaToken) => (IEnumValueSyntax)new EnumValueSyntax(this.text, commaToken, st)));
			ISyntaxToken tokenRightParen;
			bool flag3 = this.ExpectTokenOfType(STLexerIEC61131.CloseParenToken, out tokenRightParen);
			if (!flag3)
				return (EnumTypeDeclarationSyntax)null;
			ISyntaxToken tokenSemicolon;
			bool flag4 = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenSemicolon);
			return !flag4 ? (EnumTypeDeclarationSyntax)null : new EnumTypeDeclarationSyntax(this.text, (IList<IPragmaSyntax>)null, identifier, tokenColonOperator, tokenLeftParen, (IList<IEnumValueSyntax>)enumValues, tokenRightParen, (ISyntaxToken)null, (IExpressionInitializerSyntax)null, tokenSemicolon);
		}

		public StructTypeDeclarationSyntax ParseNamedStruct()
		{
			ISyntaxToken identifier = this.ParseIdentifier();
			ISyntaxToken tokenColonOperator;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.ColonToken, out tokenColonOperator);
			if (!flag1)
				return (StructTypeDeclarationSyntax)null;
			ISyntaxToken tokenKeywordStruct;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.StructKeyword, out tokenKeywordStruct);
			if (!flag2)
				return (StructTypeDeclarationSyntax)null;
			IList<IVariableDeclarationSyntax> declarations = this.ParseVariableDeclarations();
			ISyntaxToken tokenKeywordEndstruct;
			bool flag3 = this.ExpectTokenOfType(STLexerIEC61131.EndStructKeyword, out tokenKeywordEndstruct);
			if (!flag3)
				return (StructTypeDeclarationSyntax)null;
			ISyntaxToken tokenSemicolon;
			bool flag4 = this.ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out tokenSemicolon);
			return !flag4 ? (StructTypeDeclarationSyntax)null : new StructTypeDeclarationSyntax(this.text, (IList<IPragmaSyntax>)null, identifier, tokenColonOperator, tokenKeywordStruct, declarations, tokenKeywordEndstruct, tokenSemicolon);
		}

		public FunctionBlockDeclarationSyntax ParseFunctionBlock(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordFunctionblock;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.FunctionBlockKeyword, out tokenKeywordFunctionblock);
			if (!flag1)
				return (FunctionBlockDeclarationSyntax)null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			ISyntaxToken identifier = this.ParseIdentifier();
			IList<IUsingDirectiveSyntax> usingDirectiveList = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> functionBlockDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenKeywordEndfunctionblock;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.EndFunctionBlockKeyword, out tokenKeywordEndfunctionblock);
			return !flag2 ? (FunctionBlockDeclarationSyntax)null : new FunctionBlockDeclarationSyntax(this.text, pragmas, tokenKeywordFunctionblock, accessModifier, identifier, usingDirectiveList, functionBlockDeclarationSections, codeBody, tokenKeywordEndfunctionblock);
		}

		public ProgramDeclarationSyntax ParseProgram(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordProgram;
			bool flag1 = this.ExpectTokenOfType(STLexerIEC61131.ProgramKeyword, out tokenKeywordProgram);
			if (!flag1)
				return (ProgramDeclarationSyntax)null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			ISyntaxToken identifier = this.ParseIdentifier();
			IList<IUsingDirectiveSyntax> usingDirectiveList = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> programDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenKeywordEndprogram;
			bool flag2 = this.ExpectTokenOfType(STLexerIEC61131.EndProgramKeyword, out tokenKeywordEndprogram);
			return !flag2 ? (ProgramDeclarationSyntax)null : new ProgramDeclarationSyntax(this.text, pragmas, tokenKeywordProgram, accessModifier, identifier, usingDirectiveList, programDeclarationSections, codeBody, tokenKeywordEndprogram);
		}

		public ISyntaxToken ParseIdentifier() => STRecursiveDescentParser_Utils.ParseIdentifier(this.tokenStream, this.text);

		private ICodeBodySyntax ParseCodeBody() => new STRecursiveDescentBodyParser(this.text, this.tokenStream).ParseCodeBody();

		private bool ExpectTokenOfType(int expectedType, out ISyntaxToken syntaxToken) => STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, expectedType, out syntaxToken);

		private static ISyntaxToken SyntaxTokenFromAntlrToken(IToken token, SourceText text) => STRecursiveDescentParser_Utils.SyntaxTokenFromAntlrToken(token, text);
	}
}
