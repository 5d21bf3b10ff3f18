using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

namespace AX.ST.Syntax.Parser
{
	using IToken = Antlr4.Runtime.IToken;

	/// <summary>
	/// This class provides an empty implementation of <see cref="ISTParserIEC61131Visitor{Result}"/>,
	/// which can be extended to create a visitor which only needs to handle a subset
	/// of the available methods.
	/// </summary>
	/// <typeparam name="Result">The return type of the visit operation.</typeparam>
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.8")]
	[System.CLSCompliant(false)]
	public class STParserIEC61131BaseVisitor<Result> : AbstractParseTreeVisitor<Result>, ISTParserIEC61131Visitor<Result> {
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.file"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitFile([NotNull] STParserIEC61131.FileContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_pouDeclaration_programDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_pouDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_pouDeclaration_programDeclaration([NotNull] STParserIEC61131.Pseudorule_pouDeclaration_programDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_pouDeclaration_functionDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_pouDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_pouDeclaration_functionDeclaration([NotNull] STParserIEC61131.Pseudorule_pouDeclaration_functionDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_pouDeclaration_functionBlockDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_pouDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_pouDeclaration_functionBlockDeclaration([NotNull] STParserIEC61131.Pseudorule_pouDeclaration_functionBlockDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_pouDeclaration_classDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_pouDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_pouDeclaration_classDeclaration([NotNull] STParserIEC61131.Pseudorule_pouDeclaration_classDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_pouDeclaration_interfaceDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_pouDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_pouDeclaration_interfaceDeclaration([NotNull] STParserIEC61131.Pseudorule_pouDeclaration_interfaceDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_pouDeclaration_externFunctionDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_pouDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_pouDeclaration_externFunctionDeclaration([NotNull] STParserIEC61131.Pseudorule_pouDeclaration_externFunctionDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_declaration_configDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_declaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_declaration_configDeclaration([NotNull] STParserIEC61131.Pseudorule_declaration_configDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_declaration_pouDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_declaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_declaration_pouDeclaration([NotNull] STParserIEC61131.Pseudorule_declaration_pouDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_declaration_typeDeclarationSection</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_declaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_declaration_typeDeclarationSection([NotNull] STParserIEC61131.Pseudorule_declaration_typeDeclarationSectionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_declaration_namespaceDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_declaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_declaration_namespaceDeclaration([NotNull] STParserIEC61131.Pseudorule_declaration_namespaceDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_declaration_usingDirective</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_declaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_declaration_usingDirective([NotNull] STParserIEC61131.Pseudorule_declaration_usingDirectiveContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_declaration_taskDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_declaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_declaration_taskDeclaration([NotNull] STParserIEC61131.Pseudorule_declaration_taskDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.pragma"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPragma([NotNull] STParserIEC61131.PragmaContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.qualifiedIdentifier"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitQualifiedIdentifier([NotNull] STParserIEC61131.QualifiedIdentifierContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_qualifiedIdentifierPart"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_qualifiedIdentifierPart([NotNull] STParserIEC61131.Subrule_qualifiedIdentifierPartContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.qualifiedIdentifierList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitQualifiedIdentifierList([NotNull] STParserIEC61131.QualifiedIdentifierListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_listElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_listElement([NotNull] STParserIEC61131.Subrule_listElementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.literal"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitLiteral([NotNull] STParserIEC61131.LiteralContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.elementaryType"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitElementaryType([NotNull] STParserIEC61131.ElementaryTypeContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.userDeclaredType"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitUserDeclaredType([NotNull] STParserIEC61131.UserDeclaredTypeContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_type_namedType</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_type"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_type_namedType([NotNull] STParserIEC61131.Pseudorule_type_namedTypeContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>anonymousArrayType</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_type"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAnonymousArrayType([NotNull] STParserIEC61131.AnonymousArrayTypeContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_type_stringDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_type"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_type_stringDeclaration([NotNull] STParserIEC61131.Pseudorule_type_stringDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>anonymousReferenceType</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_type"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAnonymousReferenceType([NotNull] STParserIEC61131.AnonymousReferenceTypeContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.structTypeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitStructTypeDeclaration([NotNull] STParserIEC61131.StructTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.arrayTypeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitArrayTypeDeclaration([NotNull] STParserIEC61131.ArrayTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.arrayDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitArrayDeclaration([NotNull] STParserIEC61131.ArrayDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.arrayDimensions"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitArrayDimensions([NotNull] STParserIEC61131.ArrayDimensionsContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_arrayDimension"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_arrayDimension([NotNull] STParserIEC61131.Subrule_arrayDimensionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.stringDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitStringDeclaration([NotNull] STParserIEC61131.StringDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.enumTypeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitEnumTypeDeclaration([NotNull] STParserIEC61131.EnumTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_enumValue"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_enumValue([NotNull] STParserIEC61131.Subrule_enumValueContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.namedValueTypeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitNamedValueTypeDeclaration([NotNull] STParserIEC61131.NamedValueTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_namedValue"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_namedValue([NotNull] STParserIEC61131.Subrule_namedValueContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.referenceTypeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitReferenceTypeDeclaration([NotNull] STParserIEC61131.ReferenceTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_typeDeclaration_structTypeDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_typeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_typeDeclaration_structTypeDeclaration([NotNull] STParserIEC61131.Pseudorule_typeDeclaration_structTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_typeDeclaration_arrayTypeDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_typeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_typeDeclaration_arrayTypeDeclaration([NotNull] STParserIEC61131.Pseudorule_typeDeclaration_arrayTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_typeDeclaration_enumTypeDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_typeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_typeDeclaration_enumTypeDeclaration([NotNull] STParserIEC61131.Pseudorule_typeDeclaration_enumTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_typeDeclaration_namedValueTypeDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_typeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_typeDeclaration_namedValueTypeDeclaration([NotNull] STParserIEC61131.Pseudorule_typeDeclaration_namedValueTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_typeDeclaration_referenceTypeDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_typeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_typeDeclaration_referenceTypeDeclaration([NotNull] STParserIEC61131.Pseudorule_typeDeclaration_referenceTypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.typeDeclarationSection"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitTypeDeclarationSection([NotNull] STParserIEC61131.TypeDeclarationSectionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.variableDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitVariableDeclaration([NotNull] STParserIEC61131.VariableDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.variableList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitVariableList([NotNull] STParserIEC61131.VariableListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_additionalVariableName"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_additionalVariableName([NotNull] STParserIEC61131.Subrule_additionalVariableNameContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.variableNameAt"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitVariableNameAt([NotNull] STParserIEC61131.VariableNameAtContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_initializer_expressionInitializer</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_initializer"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_initializer_expressionInitializer([NotNull] STParserIEC61131.Pseudorule_initializer_expressionInitializerContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_initializer_arrayInitializer</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_initializer"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_initializer_arrayInitializer([NotNull] STParserIEC61131.Pseudorule_initializer_arrayInitializerContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_initializer_structureInitializer</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_initializer"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_initializer_structureInitializer([NotNull] STParserIEC61131.Pseudorule_initializer_structureInitializerContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.expressionInitializer"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitExpressionInitializer([NotNull] STParserIEC61131.ExpressionInitializerContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.arrayInitializer"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitArrayInitializer([NotNull] STParserIEC61131.ArrayInitializerContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.arrayInitializerList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitArrayInitializerList([NotNull] STParserIEC61131.ArrayInitializerListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_arrayElementInitializer"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_arrayElementInitializer([NotNull] STParserIEC61131.Subrule_arrayElementInitializerContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.structureInitializer"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitStructureInitializer([NotNull] STParserIEC61131.StructureInitializerContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.structureInitializerList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitStructureInitializerList([NotNull] STParserIEC61131.StructureInitializerListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_memberInitializer"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_memberInitializer([NotNull] STParserIEC61131.Subrule_memberInitializerContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.identifierAccess"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitIdentifierAccess([NotNull] STParserIEC61131.IdentifierAccessContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.varDeclarationSection"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitVarDeclarationSection([NotNull] STParserIEC61131.VarDeclarationSectionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.accessModifier"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAccessModifier([NotNull] STParserIEC61131.AccessModifierContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.sectionModifier"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSectionModifier([NotNull] STParserIEC61131.SectionModifierContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.functionDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitFunctionDeclaration([NotNull] STParserIEC61131.FunctionDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.externFunctionDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitExternFunctionDeclaration([NotNull] STParserIEC61131.ExternFunctionDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.functionBlockDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitFunctionBlockDeclaration([NotNull] STParserIEC61131.FunctionBlockDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.programDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitProgramDeclaration([NotNull] STParserIEC61131.ProgramDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.implementsList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitImplementsList([NotNull] STParserIEC61131.ImplementsListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.classDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitClassDeclaration([NotNull] STParserIEC61131.ClassDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_classMemberDeclaration_varDeclarationSection</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_classMemberDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_classMemberDeclaration_varDeclarationSection([NotNull] STParserIEC61131.Pseudorule_classMemberDeclaration_varDeclarationSectionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_classMemberDeclaration_methodDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_classMemberDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_classMemberDeclaration_methodDeclaration([NotNull] STParserIEC61131.Pseudorule_classMemberDeclaration_methodDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_classMemberDeclaration_abstractMethodDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_classMemberDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_classMemberDeclaration_abstractMethodDeclaration([NotNull] STParserIEC61131.Pseudorule_classMemberDeclaration_abstractMethodDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.methodDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitMethodDeclaration([NotNull] STParserIEC61131.MethodDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.abstractMethodDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAbstractMethodDeclaration([NotNull] STParserIEC61131.AbstractMethodDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.extendsList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitExtendsList([NotNull] STParserIEC61131.ExtendsListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.interfaceDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitInterfaceDeclaration([NotNull] STParserIEC61131.InterfaceDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.methodPrototypeDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitMethodPrototypeDeclaration([NotNull] STParserIEC61131.MethodPrototypeDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.taskDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitTaskDeclaration([NotNull] STParserIEC61131.TaskDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.configDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitConfigDeclaration([NotNull] STParserIEC61131.ConfigDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_configurationElement_taskConfig</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_configurationElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_configurationElement_taskConfig([NotNull] STParserIEC61131.Pseudorule_configurationElement_taskConfigContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_configurationElement_taskConfigurationDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_configurationElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_configurationElement_taskConfigurationDeclaration([NotNull] STParserIEC61131.Pseudorule_configurationElement_taskConfigurationDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_configurationElement_progConfig</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_configurationElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_configurationElement_progConfig([NotNull] STParserIEC61131.Pseudorule_configurationElement_progConfigContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_configurationElement_varDeclarationSection</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_configurationElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_configurationElement_varDeclarationSection([NotNull] STParserIEC61131.Pseudorule_configurationElement_varDeclarationSectionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.taskConfig"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitTaskConfig([NotNull] STParserIEC61131.TaskConfigContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.taskInit"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitTaskInit([NotNull] STParserIEC61131.TaskInitContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.intervalSpec"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitIntervalSpec([NotNull] STParserIEC61131.IntervalSpecContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.prioritySpec"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPrioritySpec([NotNull] STParserIEC61131.PrioritySpecContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.taskConfigurationDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitTaskConfigurationDeclaration([NotNull] STParserIEC61131.TaskConfigurationDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.progConfig"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitProgConfig([NotNull] STParserIEC61131.ProgConfigContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.taskAssignment"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitTaskAssignment([NotNull] STParserIEC61131.TaskAssignmentContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.namespaceDeclaration"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitNamespaceDeclaration([NotNull] STParserIEC61131.NamespaceDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_namespaceElement_typeDeclarationSection</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_namespaceElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_namespaceElement_typeDeclarationSection([NotNull] STParserIEC61131.Pseudorule_namespaceElement_typeDeclarationSectionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_namespaceElement_functionDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_namespaceElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_namespaceElement_functionDeclaration([NotNull] STParserIEC61131.Pseudorule_namespaceElement_functionDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_namespaceElement_functionBlockDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_namespaceElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_namespaceElement_functionBlockDeclaration([NotNull] STParserIEC61131.Pseudorule_namespaceElement_functionBlockDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_namespaceElement_classDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_namespaceElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_namespaceElement_classDeclaration([NotNull] STParserIEC61131.Pseudorule_namespaceElement_classDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_namespaceElement_namespaceDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_namespaceElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_namespaceElement_namespaceDeclaration([NotNull] STParserIEC61131.Pseudorule_namespaceElement_namespaceDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_namespaceElement_taskDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_namespaceElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_namespaceElement_taskDeclaration([NotNull] STParserIEC61131.Pseudorule_namespaceElement_taskDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_namespaceElement_interfaceDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_namespaceElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_namespaceElement_interfaceDeclaration([NotNull] STParserIEC61131.Pseudorule_namespaceElement_interfaceDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_namespaceElement_externFunctionDeclaration</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_namespaceElement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_namespaceElement_externFunctionDeclaration([NotNull] STParserIEC61131.Pseudorule_namespaceElement_externFunctionDeclarationContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.usingDirective"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitUsingDirective([NotNull] STParserIEC61131.UsingDirectiveContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_expression_nameOfExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_expression_nameOfExpression([NotNull] STParserIEC61131.Pseudorule_expression_nameOfExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>memberAccessExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitMemberAccessExpression([NotNull] STParserIEC61131.MemberAccessExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>additiveExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAdditiveExpression([NotNull] STParserIEC61131.AdditiveExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>relationalExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitRelationalExpression([NotNull] STParserIEC61131.RelationalExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>dereferenceExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitDereferenceExpression([NotNull] STParserIEC61131.DereferenceExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>exponentiationExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitExponentiationExpression([NotNull] STParserIEC61131.ExponentiationExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_expression_convertExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_expression_convertExpression([NotNull] STParserIEC61131.Pseudorule_expression_convertExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>notExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitNotExpression([NotNull] STParserIEC61131.NotExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>orExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitOrExpression([NotNull] STParserIEC61131.OrExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_expression_boundExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_expression_boundExpression([NotNull] STParserIEC61131.Pseudorule_expression_boundExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>parenthesesExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitParenthesesExpression([NotNull] STParserIEC61131.ParenthesesExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>xOrExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitXOrExpression([NotNull] STParserIEC61131.XOrExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>andExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAndExpression([NotNull] STParserIEC61131.AndExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>partialAccessExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPartialAccessExpression([NotNull] STParserIEC61131.PartialAccessExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>multiplicativeExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitMultiplicativeExpression([NotNull] STParserIEC61131.MultiplicativeExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>callExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitCallExpression([NotNull] STParserIEC61131.CallExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>arrayAccessExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitArrayAccessExpression([NotNull] STParserIEC61131.ArrayAccessExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_expression_primary_expression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_expression_primary_expression([NotNull] STParserIEC61131.Pseudorule_expression_primary_expressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_expression_referenceExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_expression_referenceExpression([NotNull] STParserIEC61131.Pseudorule_expression_referenceExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_expression_rotateShiftExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_expression_rotateShiftExpression([NotNull] STParserIEC61131.Pseudorule_expression_rotateShiftExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_primary_expression_literal</c>
		/// labeled alternative in <see cref="STParserIEC61131.primary_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_primary_expression_literal([NotNull] STParserIEC61131.Pseudorule_primary_expression_literalContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_primary_expression_thisAccess</c>
		/// labeled alternative in <see cref="STParserIEC61131.primary_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_primary_expression_thisAccess([NotNull] STParserIEC61131.Pseudorule_primary_expression_thisAccessContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_primary_expression_identifierAccess</c>
		/// labeled alternative in <see cref="STParserIEC61131.primary_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_primary_expression_identifierAccess([NotNull] STParserIEC61131.Pseudorule_primary_expression_identifierAccessContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_primary_expression_qualifiedEnumAccess</c>
		/// labeled alternative in <see cref="STParserIEC61131.primary_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_primary_expression_qualifiedEnumAccess([NotNull] STParserIEC61131.Pseudorule_primary_expression_qualifiedEnumAccessContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_primary_expression_superExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.primary_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_primary_expression_superExpression([NotNull] STParserIEC61131.Pseudorule_primary_expression_superExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>referenceExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitReferenceExpression([NotNull] STParserIEC61131.ReferenceExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>nameOfExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitNameOfExpression([NotNull] STParserIEC61131.NameOfExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>rotateShiftExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitRotateShiftExpression([NotNull] STParserIEC61131.RotateShiftExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>convertExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitConvertExpression([NotNull] STParserIEC61131.ConvertExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>boundExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitBoundExpression([NotNull] STParserIEC61131.BoundExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>superExpression</c>
		/// labeled alternative in <see cref="STParserIEC61131.primary_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSuperExpression([NotNull] STParserIEC61131.SuperExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>thisAccess</c>
		/// labeled alternative in <see cref="STParserIEC61131.primary_expression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitThisAccess([NotNull] STParserIEC61131.ThisAccessContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.arrayAccessIndexList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitArrayAccessIndexList([NotNull] STParserIEC61131.ArrayAccessIndexListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_arrayAccessIndex"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_arrayAccessIndex([NotNull] STParserIEC61131.Subrule_arrayAccessIndexContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.qualifiedEnumAccess"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitQualifiedEnumAccess([NotNull] STParserIEC61131.QualifiedEnumAccessContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_expressionStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_expressionStatement([NotNull] STParserIEC61131.Pseudorule_statement_expressionStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_assignStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_assignStatement([NotNull] STParserIEC61131.Pseudorule_statement_assignStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_unsafeAssignStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_unsafeAssignStatement([NotNull] STParserIEC61131.Pseudorule_statement_unsafeAssignStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_assignmentAttemptStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_assignmentAttemptStatement([NotNull] STParserIEC61131.Pseudorule_statement_assignmentAttemptStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_conditionalStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_conditionalStatement([NotNull] STParserIEC61131.Pseudorule_statement_conditionalStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_iterationStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_iterationStatement([NotNull] STParserIEC61131.Pseudorule_statement_iterationStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_jumpStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_jumpStatement([NotNull] STParserIEC61131.Pseudorule_statement_jumpStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_caseStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_caseStatement([NotNull] STParserIEC61131.Pseudorule_statement_caseStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_emptyStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_emptyStatement([NotNull] STParserIEC61131.Pseudorule_statement_emptyStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_statement_asmStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_statement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_statement_asmStatement([NotNull] STParserIEC61131.Pseudorule_statement_asmStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.statementList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitStatementList([NotNull] STParserIEC61131.StatementListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.statementPart"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitStatementPart([NotNull] STParserIEC61131.StatementPartContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.codeBody"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitCodeBody([NotNull] STParserIEC61131.CodeBodyContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.assignStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAssignStatement([NotNull] STParserIEC61131.AssignStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.unsafeAssignStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitUnsafeAssignStatement([NotNull] STParserIEC61131.UnsafeAssignStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.assignmentAttemptStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAssignmentAttemptStatement([NotNull] STParserIEC61131.AssignmentAttemptStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.expressionStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitExpressionStatement([NotNull] STParserIEC61131.ExpressionStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.emptyStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitEmptyStatement([NotNull] STParserIEC61131.EmptyStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.asmStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitAsmStatement([NotNull] STParserIEC61131.AsmStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.callParamAssignmentLhs"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitCallParamAssignmentLhs([NotNull] STParserIEC61131.CallParamAssignmentLhsContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.namedParamList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitNamedParamList([NotNull] STParserIEC61131.NamedParamListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_parameterAssignment"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_parameterAssignment([NotNull] STParserIEC61131.Subrule_parameterAssignmentContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.unnamedParamList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitUnnamedParamList([NotNull] STParserIEC61131.UnnamedParamListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_argumentExpression"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_argumentExpression([NotNull] STParserIEC61131.Subrule_argumentExpressionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_parameterList_namedParamList</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_parameterList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_parameterList_namedParamList([NotNull] STParserIEC61131.Pseudorule_parameterList_namedParamListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_parameterList_unnamedParamList</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_parameterList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_parameterList_unnamedParamList([NotNull] STParserIEC61131.Pseudorule_parameterList_unnamedParamListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.conditionalStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitConditionalStatement([NotNull] STParserIEC61131.ConditionalStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.elsifStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitElsifStatement([NotNull] STParserIEC61131.ElsifStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.elseStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitElseStatement([NotNull] STParserIEC61131.ElseStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.caseStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitCaseStatement([NotNull] STParserIEC61131.CaseStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.caseSelection"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitCaseSelection([NotNull] STParserIEC61131.CaseSelectionContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.caseList"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitCaseList([NotNull] STParserIEC61131.CaseListContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_commaCaseListElem"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitSubrule_commaCaseListElem([NotNull] STParserIEC61131.Subrule_commaCaseListElemContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.caseListElem"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitCaseListElem([NotNull] STParserIEC61131.CaseListElemContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.continueStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitContinueStatement([NotNull] STParserIEC61131.ContinueStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.exitStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitExitStatement([NotNull] STParserIEC61131.ExitStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.returnStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitReturnStatement([NotNull] STParserIEC61131.ReturnStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.forStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitForStatement([NotNull] STParserIEC61131.ForStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.whileStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitWhileStatement([NotNull] STParserIEC61131.WhileStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by <see cref="STParserIEC61131.repeatStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitRepeatStatement([NotNull] STParserIEC61131.RepeatStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_iterationStatement_forStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_iterationStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_iterationStatement_forStatement([NotNull] STParserIEC61131.Pseudorule_iterationStatement_forStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_iterationStatement_whileStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_iterationStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_iterationStatement_whileStatement([NotNull] STParserIEC61131.Pseudorule_iterationStatement_whileStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_iterationStatement_repeatStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_iterationStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_iterationStatement_repeatStatement([NotNull] STParserIEC61131.Pseudorule_iterationStatement_repeatStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_jumpStatement_continueStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_jumpStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_jumpStatement_continueStatement([NotNull] STParserIEC61131.Pseudorule_jumpStatement_continueStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_jumpStatement_exitStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_jumpStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_jumpStatement_exitStatement([NotNull] STParserIEC61131.Pseudorule_jumpStatement_exitStatementContext context) { return VisitChildren(context); }
		/// <summary>
		/// Visit a parse tree produced by the <c>pseudorule_jumpStatement_returnStatement</c>
		/// labeled alternative in <see cref="STParserIEC61131.pseudorule_jumpStatement"/>.
		/// <para>
		/// The default implementation returns the result of calling
		/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)" /> on <paramref name="context"/>.
		/// </para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		public virtual Result VisitPseudorule_jumpStatement_returnStatement([NotNull] STParserIEC61131.Pseudorule_jumpStatement_returnStatementContext context) { return VisitChildren(context); }
	}
} // namespace AX.ST.Syntax.Parser
