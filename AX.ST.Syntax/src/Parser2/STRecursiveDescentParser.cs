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
			bool flag1 = expectInRule_configuration.ExpectTokenOfType(135, out tokenKeywordConfiguration);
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
					case 129:
						configElement = this.ParseProgram_InsideConfiguration();
						break;
					case 141:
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
			bool flag2 = this.ExpectTokenOfType(136, out tokenKeywordEndconfiguration);
			return !flag2 ? (IConfigDeclarationSyntax)null : (IConfigDeclarationSyntax)new ConfigDeclarationSyntax(this.text, pragmas, tokenKeywordConfiguration, identifier, (IList<IConfigurationElementSyntax>)configurationElementList, tokenKeywordEndconfiguration);
		}

		public IConfigurationElementSyntax ParseProgram_InsideConfiguration()
		{
			ISyntaxToken tokenKeywordProgram;
			bool flag1 = this.ExpectTokenOfType(129, out tokenKeywordProgram);
			if (!flag1)
				return (IConfigurationElementSyntax)null;
			ISyntaxToken identifier = this.ParseIdentifier();
			ITaskAssignmentSyntax withIdentifier = (ITaskAssignmentSyntax)null;
			if (this.tokenStream.LT(1).Type == 145)
			{
				ISyntaxToken tokenIndStar;
				bool flag2 = this.ExpectTokenOfType(145, out tokenIndStar);
				if (!flag2)
					return (IConfigurationElementSyntax)null;
				ISyntaxToken identifier2 = this.ParseIdentifier();
				withIdentifier = (ITaskAssignmentSyntax)new TaskAssignmentSyntax(this.text, tokenIndStar, identifier2);
			}
			ISyntaxToken tokenOnKeyword;
			bool flag3 = this.ExpectTokenOfType(1, out tokenOnKeyword);
			if (!flag3)
				return (IConfigurationElementSyntax)null;
			ISyntaxToken identifier3 = this.ParseIdentifier();
			ISyntaxToken tokenEndOfStatement;
			bool flag4 = this.ExpectTokenOfType(2, out tokenEndOfStatement);
			return !flag4 ? (IConfigurationElementSyntax)null : (IConfigurationElementSyntax)new ProgConfigSyntax(this.text, (IList<IPragmaSyntax>)null, tokenKeywordProgram, identifier, withIdentifier, tokenOnKeyword, identifier3, tokenEndOfStatement);
		}

		public ITaskConfigSyntax ParseTaskConfig(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordTask;
			bool flag1 = this.ExpectTokenOfType(141, out tokenKeywordTask);
			if (!flag1)
				return (ITaskConfigSyntax)null;
			ISyntaxToken identifier = this.ParseIdentifier();
			ITaskInitSyntax taskInitSyntax = this.ParseTaskInit();
			ISyntaxToken tokenEndOfStatement;
			bool flag2 = this.ExpectTokenOfType(2, out tokenEndOfStatement);
			return !flag2 ? (ITaskConfigSyntax)null : (ITaskConfigSyntax)new TaskConfigSyntax(this.text, pragmas, tokenKeywordTask, identifier, taskInitSyntax, tokenEndOfStatement);
		}

		public ITaskInitSyntax ParseTaskInit()
		{
			ISyntaxToken tokenLeftParen;
			bool flag1 = this.ExpectTokenOfType(13, out tokenLeftParen);
			if (!flag1)
				return (ITaskInitSyntax)null;
			IPrioritySpecSyntax prioritySpec = (IPrioritySpecSyntax)null;
			IIntervalSpecSyntax intervalSpec = (IIntervalSpecSyntax)null;
			ISyntaxToken tokenComma = (ISyntaxToken)null;
			switch (this.tokenStream.LT(1).Type)
			{
				case 143:
					IIntervalSpecSyntax intervalSpecSyntax = ParseIntervalSpec();
					intervalSpec = intervalSpecSyntax;
					bool flag2 = this.ExpectTokenOfType(7, out tokenComma);
					if (!flag2)
						return (ITaskInitSyntax)null;
					IPrioritySpecSyntax prioritySpecSyntax1 = ParsePrioritySpec();
					prioritySpec = prioritySpecSyntax1;
					break;
				case 144:
					IPrioritySpecSyntax prioritySpecSyntax2 = ParsePrioritySpec();
					prioritySpec = prioritySpecSyntax2;
					if (!this.ExpectTokenOfType(7, out tokenComma))
						break;
					IIntervalSpecSyntax intervalSpecSyntax1 = ParseIntervalSpec();
					intervalSpec = intervalSpecSyntax1;
					break;
			}
			ISyntaxToken tokenRightParen;
			bool flag3 = this.ExpectTokenOfType(14, out tokenRightParen);
			return !flag3 ? (ITaskInitSyntax)null : (ITaskInitSyntax)new TaskInitSyntax(this.text, tokenLeftParen, intervalSpec, tokenComma, prioritySpec, tokenRightParen);

			PrioritySpecSyntax ParsePrioritySpec()
			{
				ISyntaxToken tokenIdentPriority;
				bool flag4 = this.ExpectTokenOfType(144, out tokenIdentPriority);
				if (!flag4)
					return (PrioritySpecSyntax)null;
				ISyntaxToken tokenAssignOp;
				bool flag5 = this.ExpectTokenOfType(3, out tokenAssignOp);
				if (!flag5)
					return (PrioritySpecSyntax)null;
				ILiteralSyntax literal = this.ParseLiteral();
				return new PrioritySpecSyntax(this.text, tokenIdentPriority, tokenAssignOp, literal);
			}

			IntervalSpecSyntax ParseIntervalSpec()
			{
				ISyntaxToken tokenIntervalIdentInInterval;
				bool flag4 = this.ExpectTokenOfType(143, out tokenIntervalIdentInInterval);
				if (!flag4)
					return (IntervalSpecSyntax)null;
				ISyntaxToken tokenColonOperator;
				bool flag5 = this.ExpectTokenOfType(3, out tokenColonOperator);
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
			bool flag = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, -1, out tokenEOF);
			if (!flag)
				return (ISyntaxNode)null;
			return (ISyntaxNode)new FileSyntax(this.text, (IList<IDeclarationSyntax>)declarations, tokenEOF);
		}

		public IDeclarationSyntax ParseNamespaceElement()
		{
			IList<IPragmaSyntax> pragmas = this.ParsePragmas();
			switch (this.tokenStream.LT(1).Type)
			{
				case 84:
					return (IDeclarationSyntax)this.ParseTypeSection((IList<IPragmaSyntax>)pragmas);
				case 114:
					return (IDeclarationSyntax)this.ParseFunction((IList<IPragmaSyntax>)pragmas);
				case 116:
					return (IDeclarationSyntax)this.ParseFunctionBlock((IList<IPragmaSyntax>)pragmas);
				case 124:
					return (IDeclarationSyntax)this.ParseClass((IList<IPragmaSyntax>)pragmas);
				case 129:
					return (IDeclarationSyntax)this.ParseProgram((IList<IPragmaSyntax>)pragmas);
				case 135:
					return (IDeclarationSyntax)this.ParseConfiguration((IList<IPragmaSyntax>)pragmas);
				case 146:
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
				case 99:
				case 101:
				case 102:
				case 103:
				case 104:
				case 105:
				case 106:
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
					bool flag = this.ExpectTokenOfType(100, out tokenEndofsection);
					return !flag ? (IVarDeclarationSectionSyntax)null : (IVarDeclarationSectionSyntax)new VarDeclarationSectionSyntax(this.text, STRecursiveDescentParser.SyntaxTokenFromAntlrToken(currentToken, this.text), sectionModifier, accessModifier, (IList<IVariableDeclarationSyntax>)variableDeclarations, tokenEndofsection);
				default:
					return (IVarDeclarationSectionSyntax)null;
			}
		}

		public IAccessModifierSyntax ParseAccessModifier()
		{
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenAuto = (ISyntaxToken)null;
			ISyntaxToken tokenInternal = (ISyntaxToken)null;
			ISyntaxToken tokenPrivate = (ISyntaxToken)null;
			ISyntaxToken tokenProtected = (ISyntaxToken)null;
			switch (current.Type)
			{
				case 131:
					tokenAuto = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 132:
					tokenInternal = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 133:
					tokenPrivate = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 134:
					tokenProtected = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				default:
					return (IAccessModifierSyntax)null;
			}
			this.tokenStream.Consume();
			return (IAccessModifierSyntax)new AccessModifierSyntax(this.text, tokenAuto, tokenPrivate, tokenInternal, tokenProtected);
		}

		public ISyntaxToken ParseFinalOrAbstract() => STRecursiveDescentParser_Utils.ParseFinalOrAbstract(this.tokenStream, this.text);

		public ISectionModifierSyntax ParseSectionModifier()
		{
			ISyntaxToken tokenConstant;
			bool flag1 = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, 111, out tokenConstant);
			ISyntaxToken tokenRetain;
			bool flag2 = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, 97, out tokenRetain);
			ISyntaxToken tokenPersistent;
			bool flag3 = STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, 98, out tokenPersistent);
			return !flag1 && !flag2 && !flag3 ? (ISectionModifierSyntax)null : (ISectionModifierSyntax)new SectionModifierSyntax(this.text, tokenConstant, tokenRetain, tokenPersistent);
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
			bool flag1 = this.ExpectTokenOfType(1, out tokenColonOperator);
			if (!flag1)
				return (IVariableDeclarationSyntax)null;
			ITypeSyntax type1 = this.ParseType();
			ISyntaxToken tokenSemicolon;
			bool flag2 = this.ExpectTokenOfType(2, out tokenSemicolon);
			return !flag2 ? (IVariableDeclarationSyntax)null : (IVariableDeclarationSyntax)new VariableDeclarationSyntax(this.text, pragmas, variableList, (IVariableNameAtSyntax)null, tokenColonOperator, type1, (ISyntaxToken)null, (IInitializerSyntax)null, tokenSemicolon);
		}

		public IList<IPragmaSyntax> ParsePragmas()
		{
			List<IPragmaSyntax> list = new List<IPragmaSyntax>();
			while (true)
			{
				IToken current = this.tokenStream.LT(1);
				if (current.Type == 36)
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
				if (current.Type == 7)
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
			ISyntaxToken tokenType = (ISyntaxToken)null;
			ISyntaxToken tokenTypeByte = (ISyntaxToken)null;
			ISyntaxToken tokenTypeSint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeInt = (ISyntaxToken)null;
			ISyntaxToken tokenTypeDint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeUsint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeUint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeUdint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeUlint = (ISyntaxToken)null;
			ISyntaxToken tokenTypeReal = (ISyntaxToken)null;
			ISyntaxToken name = (ISyntaxToken)null;
			ISyntaxToken tokenTypeChar = (ISyntaxToken)null;
			ISyntaxToken tokenTypeWchar = (ISyntaxToken)null;
			ISyntaxToken tokenTypeReserved = (ISyntaxToken)null;
			ISyntaxToken tokenTypeString = (ISyntaxToken)null;
			ISyntaxToken tokenTypeWstring = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLreal = (ISyntaxToken)null;
			ISyntaxToken tokenTypeTime = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLtime = (ISyntaxToken)null;
			ISyntaxToken tokenTypeDate = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLdate = (ISyntaxToken)null;
			ISyntaxToken tokenTypeTimeOfDay = (ISyntaxToken)null;
			ISyntaxToken tokenTypeLtimeOfDay = (ISyntaxToken)null;
			ISyntaxToken tokenTypeDateAndTime = (ISyntaxToken)null;
			switch (current.Type)
			{
				case 55:
					tokenTypeReserved = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 58:
					tokenType = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 59:
					tokenTypeByte = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 60:
					tokenTypeSint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 61:
					tokenTypeInt = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 62:
					tokenTypeDint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 63:
					tokenTypeLint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 64:
					tokenTypeUsint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 65:
					tokenTypeUint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 66:
					tokenTypeUdint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 67:
					tokenTypeUlint = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 68:
					tokenTypeReal = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 69:
					name = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 70:
					tokenTypeChar = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 71:
					tokenTypeWchar = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 72:
				case 73:
					this.tokenStream.Consume();
					return (ITypeSyntax)new StringDeclarationSyntax(this.text, (IList<IPragmaSyntax>)null, current.Type == 72 ? STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text) : null, current.Type == 73 ? STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text) : null, (ISyntaxToken)null, (IExpressionSyntax)null, (ISyntaxToken)null);
				case 74:
					tokenTypeString = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 75:
					tokenTypeWstring = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 76:
					tokenTypeLreal = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 77:
					tokenTypeTime = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 78:
					tokenTypeLtime = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 79:
					tokenTypeDate = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 80:
					tokenTypeLdate = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 81:
					tokenTypeTimeOfDay = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 82:
					tokenTypeLtimeOfDay = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				case 83:
					tokenTypeDateAndTime = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
					break;
				default:
					return (ITypeSyntax)null;
			}
			this.tokenStream.Consume();
			return (ITypeSyntax)new ElementaryTypeSyntax(this.text, tokenType, tokenTypeByte, tokenTypeSint, tokenTypeInt, tokenTypeDint, tokenTypeLint, tokenTypeUsint, tokenTypeUint, tokenTypeUdint, tokenTypeUlint, tokenTypeReal, name, tokenTypeChar, tokenTypeWchar, tokenTypeReserved, tokenTypeString, tokenTypeWstring, tokenTypeLreal, tokenTypeTime, tokenTypeLtime, tokenTypeDate, tokenTypeLdate, tokenTypeTimeOfDay, tokenTypeLtimeOfDay, tokenTypeDateAndTime);
		}

		public ILiteralSyntax ParseLiteral() => STRecursiveDescentParser_Utils.ParseLiteral(this.tokenStream, this.text);

		public INamespaceElementSyntax ParseNamespaceElement(IList<IPragmaSyntax> pragmas)
		{
			switch (this.tokenStream.LT(1).Type)
			{
				case 84:
					return (INamespaceElementSyntax)this.ParseTypeSection(pragmas);
				case 114:
					return (INamespaceElementSyntax)this.ParseFunction(pragmas);
				case 116:
					return (INamespaceElementSyntax)this.ParseFunctionBlock(pragmas);
				case 124:
					return (INamespaceElementSyntax)this.ParseClass(pragmas);
				case 146:
					return (INamespaceElementSyntax)this.ParseNamespace();
				default:
					return (INamespaceElementSyntax)null;
			}
		}

		public ClassDeclarationSyntax ParseClass(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordClass;
			bool flag1 = this.ExpectTokenOfType(124, out tokenKeywordClass);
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
					case 118:
						tokenKeywordFinal = finalOrAbstract;
						break;
					case 119:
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
			bool flag2 = this.ExpectTokenOfType(125, out tokenEnd);
			return !flag2 ? (ClassDeclarationSyntax)null : new ClassDeclarationSyntax(this.text, pragmas, tokenKeywordClass, accessModifier, tokenKeywordFinal, tokenKeywordAbstract, identifier, usingDirectiveList, (ISyntaxToken)null, (IQualifiedIdentifierSyntax)null, inheritedInterfaces, (IList<IClassMemberDeclarationSyntax>)classMembers, tokenEnd);
		}

		public MethodDeclarationSyntax ParseMethod(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenMethodKeyword;
			bool flag1 = this.ExpectTokenOfType(122, out tokenMethodKeyword);
			if (!flag1)
				return (MethodDeclarationSyntax)null;
			IAccessModifierSyntax methodAccessModifierSyntax = this.ParseAccessModifier();
			ISyntaxToken finalOrAbstract = this.ParseFinalOrAbstract();
			ISyntaxToken methodIdentifier = this.ParseIdentifier();
			ITypeSyntax methodReturnType = (ITypeSyntax)null;
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenMethodSep = (ISyntaxToken)null;
			if (current.Type == 1)
			{
				tokenMethodSep = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
				this.tokenStream.Consume();
				methodReturnType = this.ParseElementaryType();
			}
			IList<IUsingDirectiveSyntax> methodUsings = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> functionDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenEndMethod;
			bool flag2 = this.ExpectTokenOfType(123, out tokenEndMethod);
			return !flag2 ? (MethodDeclarationSyntax)null : new MethodDeclarationSyntax(this.text, pragmas, tokenMethodKeyword, methodAccessModifierSyntax, finalOrAbstract, (ISyntaxToken)null, methodIdentifier, tokenMethodSep, methodReturnType, methodUsings, (IList<IVarDeclarationSectionSyntax>)functionDeclarationSections, codeBody, tokenEndMethod);
		}

		public NamespaceDeclarationSyntax ParseNamespace()
		{
			ISyntaxToken tokenKeywordNamespace;
			bool flag1 = this.ExpectTokenOfType(146, out tokenKeywordNamespace);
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
			bool flag2 = this.ExpectTokenOfType(147, out tokenKeywordEndnamespace);
			return !flag2 ? (NamespaceDeclarationSyntax)null : new NamespaceDeclarationSyntax(this.text, tokenKeywordNamespace, identifier, usingDirectiveList, (IList<INamespaceElementSyntax>)namespaceElements, tokenKeywordEndnamespace);
		}

		public FunctionDeclarationSyntax ParseFunction(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenFunctionKeyword;
			bool flag1 = this.ExpectTokenOfType(114, out tokenFunctionKeyword);
			if (!flag1)
				return (FunctionDeclarationSyntax)null;
			IAccessModifierSyntax functionAccessModifierSyntax = this.ParseAccessModifier();
			ISyntaxToken functionIdentifier = this.ParseIdentifier();
			ITypeSyntax functionReturnType = (ITypeSyntax)null;
			IToken current = this.tokenStream.LT(1);
			ISyntaxToken tokenMethodSep = (ISyntaxToken)null;
			if (current.Type == 1)
			{
				tokenMethodSep = STRecursiveDescentParser.SyntaxTokenFromAntlrToken(current, this.text);
				this.tokenStream.Consume();
				functionReturnType = this.ParseType();
			}
			IList<IUsingDirectiveSyntax> functionUsings = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> functionDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenKeywordEndfunction;
			bool flag2 = this.ExpectTokenOfType(115, out tokenKeywordEndfunction);
			return !flag2 ? (FunctionDeclarationSyntax)null : new FunctionDeclarationSyntax(this.text, pragmas, tokenFunctionKeyword, functionAccessModifierSyntax, functionIdentifier, tokenMethodSep, functionReturnType, functionUsings, (IList<IVarDeclarationSectionSyntax>)functionDeclarationSections, codeBody, tokenKeywordEndfunction);
		}

		public TypeDeclarationSectionSyntax ParseTypeSection(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenTypeKeyword;
			bool flag1 = this.ExpectTokenOfType(84, out tokenTypeKeyword);
			if (!flag1)
				return (TypeDeclarationSectionSyntax)null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			List<ITypeDeclarationSyntax> declarations = new List<ITypeDeclarationSyntax>();
			switch (this.tokenStream.LT(3).Type)
			{
				case 13:
					EnumTypeDeclarationSyntax enumType = this.ParseEnum();
					declarations.Add((ITypeDeclarationSyntax)enumType);
					break;
				case 86:
					ArrayTypeDeclarationSyntax arrayType = this.ParseNamedArray();
					declarations.Add((ITypeDeclarationSyntax)arrayType);
					break;
				case 88:
					StructTypeDeclarationSyntax structType = this.ParseNamedStruct();
					declarations.Add((ITypeDeclarationSyntax)structType);
					break;
			}
			ISyntaxToken tokenKeywordEndType;
			bool flag2 = this.ExpectTokenOfType(85, out tokenKeywordEndType);
			return !flag2 ? (TypeDeclarationSectionSyntax)null : new TypeDeclarationSectionSyntax(this.text, tokenTypeKeyword, accessModifier, (IList<ITypeDeclarationSyntax>)declarations, tokenKeywordEndType);
		}

		public ArrayDeclarationSyntax ParseUnnamedArray()
		{
			ISyntaxToken tokenArray;
			bool flag1 = this.ExpectTokenOfType(86, out tokenArray);
			if (!flag1)
				return (ArrayDeclarationSyntax)null;
			ISyntaxToken tokenLeftBracket;
			bool flag2 = this.ExpectTokenOfType(18, out tokenLeftBracket);
			if (!flag2)
				return (ArrayDeclarationSyntax)null;
			STRecursiveDescentBodyParser bodyParser = new STRecursiveDescentBodyParser(this.text, this.tokenStream);
			IList<IArrayDimensionSyntax> dimensionList = this.ParseSeparatedList<IArrayDimensionSyntax>(7, (Func<ISyntaxToken, IArrayDimensionSyntax>)(commaToken =>
		   {
			   ISyntaxToken tokenAsterisk = (ISyntaxToken)null;
			   ISyntaxToken tokenRange = (ISyntaxToken)null;
			   IExpressionSyntax lowerBoundExpression = (IExpressionSyntax)null;
			   IExpressionSyntax upperBoundExpression = (IExpressionSyntax)null;
			   switch (this.tokenStream.LT(1).Type)
			   {
				   case 8:
					   this.ExpectTokenOfType(8, out tokenAsterisk);
					   break;
				   default:
					   lowerBoundExpression = bodyParser.ParseExpression();
					   bool flag = this.ExpectTokenOfType(6, out tokenRange);
					   if (!flag)
						   return (IArrayDimensionSyntax)null;
					   upperBoundExpression = bodyParser.ParseExpression();
					   break;
			   }
			   return (IArrayDimensionSyntax)new ArrayDimensionSyntax(this.text, commaToken, lowerBoundExpression, tokenRange, upperBoundExpression, tokenAsterisk);
		   }));
			ArrayDimensionsSyntax arrayDimensionsSyntax = new ArrayDimensionsSyntax(this.text, dimensionList);
			ISyntaxToken tokenRightBracket;
			bool flag3 = this.ExpectTokenOfType(19, out tokenRightBracket);
			if (!flag3)
				return (ArrayDeclarationSyntax)null;
			ISyntaxToken tokenOfArray;
			bool flag4 = this.ExpectTokenOfType(87, out tokenOfArray);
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
				case 208:
					QualifiedIdentifierSyntax qualifiedIdentifierSyntax = new QualifiedIdentifierSyntax(this.text, this.ParseCommaSeparatedList<IQualifiedIdentifierPartSyntax>(5, (Func<ISyntaxToken, ISyntaxToken, IQualifiedIdentifierPartSyntax>)((id, st2) => (IQualifiedIdentifierPartSyntax)new QualifiedIdentifierPartSyntax(this.text, st2, id))));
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
			bool flag1 = this.ExpectTokenOfType(1, out tokenColonOperator);
			if (!flag1)
				return (ArrayTypeDeclarationSyntax)null;
			ArrayDeclarationSyntax namedArray = this.ParseUnnamedArray();
			ISyntaxToken tokenSemicolon;
			bool flag2 = this.ExpectTokenOfType(2, out tokenSemicolon);
			return !flag2 ? (ArrayTypeDeclarationSyntax)null : new ArrayTypeDeclarationSyntax(this.text, (IList<IPragmaSyntax>)null, identifier, tokenColonOperator, namedArray, (ISyntaxToken)null, (IArrayInitializerSyntax)null, tokenSemicolon);
		}

		public EnumTypeDeclarationSyntax ParseEnum()
		{
			ISyntaxToken identifier = this.ParseIdentifier();
			ISyntaxToken tokenColonOperator;
			bool flag1 = this.ExpectTokenOfType(1, out tokenColonOperator);
			if (!flag1)
				return (EnumTypeDeclarationSyntax)null;
			ISyntaxToken tokenLeftParen;
			bool flag2 = this.ExpectTokenOfType(13, out tokenLeftParen);
			if (!flag2)
				return (EnumTypeDeclarationSyntax)null;
			IList<IEnumValueSyntax> enumValues = this.ParseCommaSeparatedList<IEnumValueSyntax>(7, (Func<ISyntaxToken, ISyntaxToken, IEnumValueSyntax>)((st, commaToken) => (IEnumValueSyntax)new EnumValueSyntax(this.text, commaToken, st)));
			ISyntaxToken tokenRightParen;
			bool flag3 = this.ExpectTokenOfType(14, out tokenRightParen);
			if (!flag3)
				return (EnumTypeDeclarationSyntax)null;
			ISyntaxToken tokenSemicolon;
			bool flag4 = this.ExpectTokenOfType(2, out tokenSemicolon);
			return !flag4 ? (EnumTypeDeclarationSyntax)null : new EnumTypeDeclarationSyntax(this.text, (IList<IPragmaSyntax>)null, identifier, tokenColonOperator, tokenLeftParen, (IList<IEnumValueSyntax>)enumValues, tokenRightParen, (ISyntaxToken)null, (IExpressionInitializerSyntax)null, tokenSemicolon);
		}

		public StructTypeDeclarationSyntax ParseNamedStruct()
		{
			ISyntaxToken identifier = this.ParseIdentifier();
			ISyntaxToken tokenColonOperator;
			bool flag1 = this.ExpectTokenOfType(1, out tokenColonOperator);
			if (!flag1)
				return (StructTypeDeclarationSyntax)null;
			ISyntaxToken tokenKeywordStruct;
			bool flag2 = this.ExpectTokenOfType(88, out tokenKeywordStruct);
			if (!flag2)
				return (StructTypeDeclarationSyntax)null;
			IList<IVariableDeclarationSyntax> declarations = this.ParseVariableDeclarations();
			ISyntaxToken tokenKeywordEndstruct;
			bool flag3 = this.ExpectTokenOfType(89, out tokenKeywordEndstruct);
			if (!flag3)
				return (StructTypeDeclarationSyntax)null;
			ISyntaxToken tokenSemicolon;
			bool flag4 = this.ExpectTokenOfType(2, out tokenSemicolon);
			return !flag4 ? (StructTypeDeclarationSyntax)null : new StructTypeDeclarationSyntax(this.text, (IList<IPragmaSyntax>)null, identifier, tokenColonOperator, tokenKeywordStruct, declarations, tokenKeywordEndstruct, tokenSemicolon);
		}

		public FunctionBlockDeclarationSyntax ParseFunctionBlock(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordFunctionblock;
			bool flag1 = this.ExpectTokenOfType(116, out tokenKeywordFunctionblock);
			if (!flag1)
				return (FunctionBlockDeclarationSyntax)null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			ISyntaxToken identifier = this.ParseIdentifier();
			IList<IUsingDirectiveSyntax> usingDirectiveList = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> functionBlockDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenKeywordEndfunctionblock;
			bool flag2 = this.ExpectTokenOfType(117, out tokenKeywordEndfunctionblock);
			return !flag2 ? (FunctionBlockDeclarationSyntax)null : new FunctionBlockDeclarationSyntax(this.text, pragmas, tokenKeywordFunctionblock, accessModifier, identifier, usingDirectiveList, functionBlockDeclarationSections, codeBody, tokenKeywordEndfunctionblock);
		}

		public ProgramDeclarationSyntax ParseProgram(IList<IPragmaSyntax> pragmas)
		{
			ISyntaxToken tokenKeywordProgram;
			bool flag1 = this.ExpectTokenOfType(129, out tokenKeywordProgram);
			if (!flag1)
				return (ProgramDeclarationSyntax)null;
			IAccessModifierSyntax accessModifier = this.ParseAccessModifier();
			ISyntaxToken identifier = this.ParseIdentifier();
			IList<IUsingDirectiveSyntax> usingDirectiveList = STRecursiveDescentParser_Utils.ParseUsingDirectives(this.tokenStream, this.text);
			IList<IVarDeclarationSectionSyntax> programDeclarationSections = this.ParseSections();
			ICodeBodySyntax codeBody = this.ParseCodeBody();
			ISyntaxToken tokenKeywordEndprogram;
			bool flag2 = this.ExpectTokenOfType(130, out tokenKeywordEndprogram);
			return !flag2 ? (ProgramDeclarationSyntax)null : new ProgramDeclarationSyntax(this.text, pragmas, tokenKeywordProgram, accessModifier, identifier, usingDirectiveList, programDeclarationSections, codeBody, tokenKeywordEndprogram);
		}

		public ISyntaxToken ParseIdentifier() => STRecursiveDescentParser_Utils.ParseIdentifier(this.tokenStream, this.text);

		private ICodeBodySyntax ParseCodeBody() => new STRecursiveDescentBodyParser(this.text, this.tokenStream).ParseCodeBody();

		private bool ExpectTokenOfType(int expectedType, out ISyntaxToken syntaxToken) => STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, expectedType, out syntaxToken);

		private static ISyntaxToken SyntaxTokenFromAntlrToken(IToken token, SourceText text) => STRecursiveDescentParser_Utils.SyntaxTokenFromAntlrToken(token, text);
	}
}
