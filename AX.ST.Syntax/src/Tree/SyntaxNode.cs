using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;
using JetBrains.Annotations;
using Trivias = AX.ST.Syntax.Text.Trivia;
using AX.Text.Diagnostics;

namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Read-only view of a staff syntax node <para/>
    ///
    /// A staff syntax node represents a resource that is described by the input text.
    /// Its interpretation depends on the context in which it appears.
    /// 
    /// </summary>
    [PublicAPI]
    public interface ISyntaxNode
    {
        /// <summary>
        /// Gets the parent of this syntax node. 
        /// </summary>
        /// <returns> The parent of this syntax node. Returns null if this node is the root.  </returns>
        [CanBeNull]
        ISyntaxNode Parent { get; }

        /// <summary>
        /// Gets the kind of this node <para/>
        /// E.g. <see cref="SyntaxKind.NamespaceDeclaration"/>.
        /// </summary>
        /// <returns> The kind of this syntax node. </returns>
        int SyntaxKind { get; }

        /// <summary>
        /// Returns a textual representation of the syntax node <para/>
        /// E.g. "NamespaceDeclaration".
        /// </summary>
        /// <returns> String representation of the kind. </returns>
        [NotNull]
        string KindText { get; }

        /// <summary>
        /// Gets the location <para/>
        /// The location that this syntax node appears in the source text.
        /// </summary>
        /// <returns> The location of this node. </returns>
        Location Location { get; }

        /// <summary>
        /// Gets the number of child nodes
        /// </summary>
        /// <returns> The number of child syntax nodes. </returns>
        int ChildNodeCount { get; }

        /// <summary>
        /// Gets flag whether node has child nodes or not
        /// </summary>
        /// <returns> Flag whether node has child nodes or not. </returns>
        bool HasChildNodes { get; }

        /// <summary>
        /// Gets child syntax nodes.
        /// </summary>
        /// <returns> The child syntax nodes. </returns>
        [NotNull, ItemCanBeNull]
        IEnumerable<ISyntaxNode> ChildNodes { get; }

        /// <summary>
        /// Gets the number of syntax tokens
        /// </summary>
        /// <returns> The number of syntax tokens. </returns>
        int TokenCount { get; }

        /// <summary>
        /// Gets flag whether node has tokens or not
        /// </summary>
        /// <returns> Flag whether node has tokens or not. </returns>
        bool HasTokens { get; }

        /// <summary>
        /// Gets the tokens that describes this syntax node.
        /// </summary>
        /// <returns> The tokens of this node. </returns>
        [NotNull, ItemCanBeNull]
        IEnumerable<ISyntaxToken> Tokens { get; }

        /// <summary>
        /// Gets flag that indicates wether this node contains erroneous nodes or tokens.
        /// </summary>
        /// <returns> Flag indicating wether this node contains erroneous nodes or tokens. </returns>
        bool HasError { get; }

        void Visit<T>([NotNull] ISyntaxNodeVisitor<T> visitor, T data);

        /// <summary>
        /// The textual representation of this syntax node.
        /// </summary>
        /// <returns> Text of this syntax node. </returns>
        [NotNull]
        string GetText();
    }

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface ISyntaxNodeVisitor<T>
    {
        void Accept(IAbstractMethodDeclarationSyntax abstractMethodDeclarationSyntax, T data);
        void Accept(IAccessModifierSyntax accessModifierSyntax, T data);
        void Accept(IAdditionalVariableNameSyntax additionalVariableNameSyntax, T data);
        void Accept(IAdditiveExpressionSyntax additiveExpressionSyntax, T data);
        void Accept(IAndExpressionSyntax andExpressionSyntax, T data);
        void Accept(IAnonymousArrayTypeSyntax anonymousArrayTypeSyntax, T data);
        void Accept(IAnonymousReferenceTypeSyntax anonymousReferenceTypeSyntax, T data);
        void Accept(IArgumentExpressionSyntax argumentExpressionSyntax, T data);
        void Accept(IArrayAccessExpressionSyntax arrayAccessExpressionSyntax, T data);
        void Accept(IArrayAccessIndexListSyntax arrayAccessIndexListSyntax, T data);
        void Accept(IArrayAccessIndexSyntax arrayAccessIndexSyntax, T data);
        void Accept(IArrayDeclarationSyntax arrayDeclarationSyntax, T data);
        void Accept(IArrayDimensionsSyntax arrayDimensionsSyntax, T data);
        void Accept(IArrayDimensionSyntax arrayDimensionSyntax, T data);
        void Accept(IArrayElementInitializerSyntax arrayElementInitializerSyntax, T data);
        void Accept(IArrayInitializerListSyntax arrayInitializerListSyntax, T data);
        void Accept(IArrayInitializerSyntax arrayInitializerSyntax, T data);
        void Accept(IArrayTypeDeclarationSyntax arrayTypeDeclarationSyntax, T data);
        void Accept(IAsmStatementSyntax asmStatementSyntax, T data);
        void Accept(IAssignmentAttemptStatementSyntax assignmentAttemptStatementSyntax, T data);
        void Accept(IAssignStatementSyntax assignStatementSyntax, T data);
        void Accept(IBoundExpressionSyntax boundExpressionSyntax, T data);
        void Accept(ICallExpressionSyntax callExpressionSyntax, T data);
        void Accept(ICallParamAssignmentLhsSyntax callParamAssignmentLhsSyntax, T data);
        void Accept(ICaseListElemSyntax caseListElemSyntax, T data);
        void Accept(ICaseListSyntax caseListSyntax, T data);
        void Accept(ICaseSelectionSyntax caseSelectionSyntax, T data);
        void Accept(ICaseStatementSyntax caseStatementSyntax, T data);
        void Accept(IClassDeclarationSyntax classDeclarationSyntax, T data);
        void Accept(IClassMemberDeclarationSyntax classMemberDeclarationSyntax, T data);
        void Accept(ICodeBodySyntax codeBodySyntax, T data);
        void Accept(ICommaCaseListElemSyntax commaCaseListElemSyntax, T data);
        void Accept(IConditionalStatementSyntax conditionalStatementSyntax, T data);
        void Accept(IConfigDeclarationSyntax configDeclarationSyntax, T data);
        void Accept(IConfigurationElementSyntax configurationElementSyntax, T data);
        void Accept(IContinueStatementSyntax continueStatementSyntax, T data);
        void Accept(IConvertExpressionSyntax convertExpressionSyntax, T data);
        void Accept(IDeclarationSyntax declarationSyntax, T data);
        void Accept(IDereferenceExpressionSyntax dereferenceExpressionSyntax, T data);
        void Accept(IElementaryTypeSyntax elementaryTypeSyntax, T data);
        void Accept(IElseStatementSyntax elseStatementSyntax, T data);
        void Accept(IElsifStatementSyntax elsifStatementSyntax, T data);
        void Accept(IEmptyStatementSyntax emptyStatementSyntax, T data);
        void Accept(IEnumTypeDeclarationSyntax enumTypeDeclarationSyntax, T data);
        void Accept(IEnumValueSyntax enumValueSyntax, T data);
        void Accept(IExitStatementSyntax exitStatementSyntax, T data);
        void Accept(IExponentiationExpressionSyntax exponentiationExpressionSyntax, T data);
        void Accept(IExpressionInitializerSyntax expressionInitializerSyntax, T data);
        void Accept(IExpressionStatementSyntax expressionStatementSyntax, T data);
        void Accept(IExpressionSyntax expressionSyntax, T data);
        void Accept(IExtendsListSyntax extendsListSyntax, T data);
        void Accept(IExternFunctionDeclarationSyntax externFunctionDeclarationSyntax, T data);
        void Accept(IFileSyntax fileSyntax, T data);
        void Accept(IForStatementSyntax forStatementSyntax, T data);
        void Accept(IFunctionBlockDeclarationSyntax functionBlockDeclarationSyntax, T data);
        void Accept(IFunctionDeclarationSyntax functionDeclarationSyntax, T data);
        void Accept(IIdentifierAccessSyntax identifierAccessSyntax, T data);
        void Accept(IImplementsListSyntax implementsListSyntax, T data);
        void Accept(IInitializerSyntax initializerSyntax, T data);
        void Accept(IInterfaceDeclarationSyntax interfaceDeclarationSyntax, T data);
        void Accept(IIntervalSpecSyntax intervalSpecSyntax, T data);
        void Accept(IIterationStatementSyntax iterationStatementSyntax, T data);
        void Accept(IJumpStatementSyntax jumpStatementSyntax, T data);
        void Accept(IListElementSyntax listElementSyntax, T data);
        void Accept(ILiteralSyntax literalSyntax, T data);
        void Accept(IMemberAccessExpressionSyntax memberAccessExpressionSyntax, T data);
        void Accept(IMemberInitializerSyntax memberInitializerSyntax, T data);
        void Accept(IMethodDeclarationSyntax methodDeclarationSyntax, T data);
        void Accept(IMethodPrototypeDeclarationSyntax methodPrototypeDeclarationSyntax, T data);
        void Accept(IMultiplicativeExpressionSyntax multiplicativeExpressionSyntax, T data);
        void Accept(INamedParamListSyntax namedParamListSyntax, T data);
        void Accept(INamedTypeSyntax namedTypeSyntax, T data);
        void Accept(INamedValueSyntax namedValueSyntax, T data);
        void Accept(INamedValueTypeDeclarationSyntax namedValueTypeDeclarationSyntax, T data);
        void Accept(INameOfExpressionSyntax nameOfExpressionSyntax, T data);
        void Accept(INamespaceDeclarationSyntax namespaceDeclarationSyntax, T data);
        void Accept(INamespaceElementSyntax namespaceElementSyntax, T data);
        void Accept(INotExpressionSyntax notExpressionSyntax, T data);
        void Accept(IOrExpressionSyntax orExpressionSyntax, T data);
        void Accept(IParameterAssignmentSyntax parameterAssignmentSyntax, T data);
        void Accept(IParameterListSyntax parameterListSyntax, T data);
        void Accept(IParenthesesExpressionSyntax parenthesesExpressionSyntax, T data);
        void Accept(IPartialAccessExpressionSyntax partialAccessExpressionSyntax, T data);
        void Accept(IPouDeclarationSyntax pouDeclarationSyntax, T data);
        void Accept(IPragmaSyntax pragmaSyntax, T data);
        void Accept(IPrimaryExpressionSyntax primaryExpressionSyntax, T data);
        void Accept(IPrioritySpecSyntax prioritySpecSyntax, T data);
        void Accept(IProgConfigSyntax progConfigSyntax, T data);
        void Accept(IProgramDeclarationSyntax programDeclarationSyntax, T data);
        void Accept(IQualifiedEnumAccessSyntax qualifiedEnumAccessSyntax, T data);
        void Accept(IQualifiedIdentifierListSyntax qualifiedIdentifierListSyntax, T data);
        void Accept(IQualifiedIdentifierPartSyntax qualifiedIdentifierPartSyntax, T data);
        void Accept(IQualifiedIdentifierSyntax qualifiedIdentifierSyntax, T data);
        void Accept(IReferenceExpressionSyntax referenceExpressionSyntax, T data);
        void Accept(IReferenceTypeDeclarationSyntax referenceTypeDeclarationSyntax, T data);
        void Accept(IRelationalExpressionSyntax relationalExpressionSyntax, T data);
        void Accept(IRepeatStatementSyntax repeatStatementSyntax, T data);
        void Accept(IReturnStatementSyntax returnStatementSyntax, T data);
        void Accept(IRotateShiftExpressionSyntax rotateShiftExpressionSyntax, T data);
        void Accept(ISectionModifierSyntax sectionModifierSyntax, T data);
        void Accept(IStatementListSyntax statementListSyntax, T data);
        void Accept(IStatementPartSyntax statementPartSyntax, T data);
        void Accept(IStatementSyntax statementSyntax, T data);
        void Accept(IStringDeclarationSyntax stringDeclarationSyntax, T data);
        void Accept(IStructTypeDeclarationSyntax structTypeDeclarationSyntax, T data);
        void Accept(IStructureInitializerListSyntax structureInitializerListSyntax, T data);
        void Accept(IStructureInitializerSyntax structureInitializerSyntax, T data);
        void Accept(ISuperExpressionSyntax superExpressionSyntax, T data);
        void Accept(ITaskAssignmentSyntax taskAssignmentSyntax, T data);
        void Accept(ITaskConfigSyntax taskConfigSyntax, T data);
        void Accept(ITaskConfigurationDeclarationSyntax taskConfigurationDeclarationSyntax, T data);
        void Accept(ITaskDeclarationSyntax taskDeclarationSyntax, T data);
        void Accept(ITaskInitSyntax taskInitSyntax, T data);
        void Accept(IThisAccessSyntax thisAccessSyntax, T data);
        void Accept(ITypeDeclarationSectionSyntax typeDeclarationSectionSyntax, T data);
        void Accept(ITypeDeclarationSyntax typeDeclarationSyntax, T data);
        void Accept(ITypeSyntax typeSyntax, T data);
        void Accept(IUnnamedParamListSyntax unnamedParamListSyntax, T data);
        void Accept(IUnsafeAssignStatementSyntax unsafeAssignStatementSyntax, T data);
        void Accept(IUserDeclaredTypeSyntax userDeclaredTypeSyntax, T data);
        void Accept(IUsingDirectiveSyntax usingDirectiveSyntax, T data);
        void Accept(IVarDeclarationSectionSyntax varDeclarationSectionSyntax, T data);
        void Accept(IVariableDeclarationSyntax variableDeclarationSyntax, T data);
        void Accept(IVariableListSyntax variableListSyntax, T data);
        void Accept(IVariableNameAtSyntax variableNameAtSyntax, T data);
        void Accept(IWhileStatementSyntax whileStatementSyntax, T data);
        void Accept(IXOrExpressionSyntax xOrExpressionSyntax, T data);
    }
}
