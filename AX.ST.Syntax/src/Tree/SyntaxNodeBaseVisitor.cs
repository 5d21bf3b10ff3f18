using System;

namespace AX.ST.Syntax.Tree
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public abstract class SyntaxNodeBaseVisitor<T> : ISyntaxNodeVisitor<T>
    {
        public virtual void Accept(IAbstractMethodDeclarationSyntax abstractMethodDeclarationSyntax, T data)
        {
            if (abstractMethodDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in abstractMethodDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (abstractMethodDeclarationSyntax.AccessModifier != null)
            {
                abstractMethodDeclarationSyntax.AccessModifier.Visit(this, data);
            }
            if (abstractMethodDeclarationSyntax.ReturnType != null)
            {
                abstractMethodDeclarationSyntax.ReturnType.Visit(this, data);
            }
            if (abstractMethodDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in abstractMethodDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IAccessModifierSyntax accessModifierSyntax, T data)
        {
        }

        public virtual void Accept(IAdditionalVariableNameSyntax additionalVariableNameSyntax, T data)
        {
        }

        public virtual void Accept(IAdditiveExpressionSyntax additiveExpressionSyntax, T data)
        {
            if (additiveExpressionSyntax.Lhs != null)
            {
                additiveExpressionSyntax.Lhs.Visit(this, data);
            }
            if (additiveExpressionSyntax.Rhs != null)
            {
                additiveExpressionSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(IAndExpressionSyntax andExpressionSyntax, T data)
        {
            if (andExpressionSyntax.Lhs != null)
            {
                andExpressionSyntax.Lhs.Visit(this, data);
            }
            if (andExpressionSyntax.Rhs != null)
            {
                andExpressionSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(IAnonymousArrayTypeSyntax anonymousArrayTypeSyntax, T data)
        {
            if (anonymousArrayTypeSyntax.ArrayDeclaration != null)
            {
                anonymousArrayTypeSyntax.ArrayDeclaration.Visit(this, data);
            }
        }

        public virtual void Accept(IAnonymousReferenceTypeSyntax anonymousReferenceTypeSyntax, T data)
        {
            if (anonymousReferenceTypeSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in anonymousReferenceTypeSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (anonymousReferenceTypeSyntax.Type != null)
            {
                anonymousReferenceTypeSyntax.Type.Visit(this, data);
            }
        }

        public virtual void Accept(IArgumentExpressionSyntax argumentExpressionSyntax, T data)
        {
            if (argumentExpressionSyntax.Expression != null)
            {
                argumentExpressionSyntax.Expression.Visit(this, data);
            }
        }

        public virtual void Accept(IArrayAccessExpressionSyntax arrayAccessExpressionSyntax, T data)
        {
            if (arrayAccessExpressionSyntax.Lhs != null)
            {
                arrayAccessExpressionSyntax.Lhs.Visit(this, data);
            }
            if (arrayAccessExpressionSyntax.IndexList != null)
            {
                arrayAccessExpressionSyntax.IndexList.Visit(this, data);
            }
        }

        public virtual void Accept(IArrayAccessIndexListSyntax arrayAccessIndexListSyntax, T data)
        {
            if (arrayAccessIndexListSyntax.ArrayAccessIndexs != null)
            {
                foreach (var arrayAccessIndexsElem in arrayAccessIndexListSyntax.ArrayAccessIndexs)
                {
                    if (arrayAccessIndexsElem != null)
                    {
                        arrayAccessIndexsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IArrayAccessIndexSyntax arrayAccessIndexSyntax, T data)
        {
            if (arrayAccessIndexSyntax.IndexExpression != null)
            {
                arrayAccessIndexSyntax.IndexExpression.Visit(this, data);
            }
        }

        public virtual void Accept(IArrayDeclarationSyntax arrayDeclarationSyntax, T data)
        {
            if (arrayDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in arrayDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (arrayDeclarationSyntax.Dimensions != null)
            {
                arrayDeclarationSyntax.Dimensions.Visit(this, data);
            }
            if (arrayDeclarationSyntax.Type != null)
            {
                arrayDeclarationSyntax.Type.Visit(this, data);
            }
        }

        public virtual void Accept(IArrayDimensionsSyntax arrayDimensionsSyntax, T data)
        {
            if (arrayDimensionsSyntax.ArrayDimensions != null)
            {
                foreach (var arrayDimensionsElem in arrayDimensionsSyntax.ArrayDimensions)
                {
                    if (arrayDimensionsElem != null)
                    {
                        arrayDimensionsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IArrayDimensionSyntax arrayDimensionSyntax, T data)
        {
            if (arrayDimensionSyntax.LowerBound != null)
            {
                arrayDimensionSyntax.LowerBound.Visit(this, data);
            }
            if (arrayDimensionSyntax.UpperBound != null)
            {
                arrayDimensionSyntax.UpperBound.Visit(this, data);
            }
        }

        public virtual void Accept(IArrayElementInitializerSyntax arrayElementInitializerSyntax, T data)
        {
            if (arrayElementInitializerSyntax.Initializer != null)
            {
                arrayElementInitializerSyntax.Initializer.Visit(this, data);
            }
        }

        public virtual void Accept(IArrayInitializerListSyntax arrayInitializerListSyntax, T data)
        {
            if (arrayInitializerListSyntax.ArrayElementInitializers != null)
            {
                foreach (var arrayElementInitializersElem in arrayInitializerListSyntax.ArrayElementInitializers)
                {
                    if (arrayElementInitializersElem != null)
                    {
                        arrayElementInitializersElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IArrayInitializerSyntax arrayInitializerSyntax, T data)
        {
            if (arrayInitializerSyntax.ArrayInitializerList != null)
            {
                arrayInitializerSyntax.ArrayInitializerList.Visit(this, data);
            }
        }

        public virtual void Accept(IArrayTypeDeclarationSyntax arrayTypeDeclarationSyntax, T data)
        {
            if (arrayTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in arrayTypeDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (arrayTypeDeclarationSyntax.ArrayDeclaration != null)
            {
                arrayTypeDeclarationSyntax.ArrayDeclaration.Visit(this, data);
            }
            if (arrayTypeDeclarationSyntax.ArrayInitializer != null)
            {
                arrayTypeDeclarationSyntax.ArrayInitializer.Visit(this, data);
            }
        }

        public virtual void Accept(IAsmStatementSyntax asmStatementSyntax, T data)
        {
        }

        public virtual void Accept(IAssignmentAttemptStatementSyntax assignmentAttemptStatementSyntax, T data)
        {
            if (assignmentAttemptStatementSyntax.Lhs != null)
            {
                assignmentAttemptStatementSyntax.Lhs.Visit(this, data);
            }
            if (assignmentAttemptStatementSyntax.Rhs != null)
            {
                assignmentAttemptStatementSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(IAssignStatementSyntax assignStatementSyntax, T data)
        {
            if (assignStatementSyntax.Lhs != null)
            {
                assignStatementSyntax.Lhs.Visit(this, data);
            }
            if (assignStatementSyntax.Rhs != null)
            {
                assignStatementSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(IBoundExpressionSyntax boundExpressionSyntax, T data)
        {
            if (boundExpressionSyntax.Lhs != null)
            {
                boundExpressionSyntax.Lhs.Visit(this, data);
            }
            if (boundExpressionSyntax.Rhs != null)
            {
                boundExpressionSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(ICallExpressionSyntax callExpressionSyntax, T data)
        {
            if (callExpressionSyntax.Callee != null)
            {
                callExpressionSyntax.Callee.Visit(this, data);
            }
            if (callExpressionSyntax.ParameterList != null)
            {
                callExpressionSyntax.ParameterList.Visit(this, data);
            }
        }

        public virtual void Accept(ICallParamAssignmentLhsSyntax callParamAssignmentLhsSyntax, T data)
        {
        }

        public virtual void Accept(ICaseListElemSyntax caseListElemSyntax, T data)
        {
            if (caseListElemSyntax.RangeBegin != null)
            {
                caseListElemSyntax.RangeBegin.Visit(this, data);
            }
            if (caseListElemSyntax.RangeEnd != null)
            {
                caseListElemSyntax.RangeEnd.Visit(this, data);
            }
        }

        public virtual void Accept(ICaseListSyntax caseListSyntax, T data)
        {
            if (caseListSyntax.CommaCaseListElems != null)
            {
                foreach (var commaCaseListElemsElem in caseListSyntax.CommaCaseListElems)
                {
                    if (commaCaseListElemsElem != null)
                    {
                        commaCaseListElemsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(ICaseSelectionSyntax caseSelectionSyntax, T data)
        {
            if (caseSelectionSyntax.CaseList != null)
            {
                caseSelectionSyntax.CaseList.Visit(this, data);
            }
            if (caseSelectionSyntax.StatementList != null)
            {
                caseSelectionSyntax.StatementList.Visit(this, data);
            }
        }

        public virtual void Accept(ICaseStatementSyntax caseStatementSyntax, T data)
        {
            if (caseStatementSyntax.CaseSelector != null)
            {
                caseStatementSyntax.CaseSelector.Visit(this, data);
            }
            if (caseStatementSyntax.CaseSelections != null)
            {
                foreach (var caseSelectionsElem in caseStatementSyntax.CaseSelections)
                {
                    if (caseSelectionsElem != null)
                    {
                        caseSelectionsElem.Visit(this, data);
                    }
                }
            }
            if (caseStatementSyntax.ElseStatement != null)
            {
                caseStatementSyntax.ElseStatement.Visit(this, data);
            }
        }

        public virtual void Accept(IClassDeclarationSyntax classDeclarationSyntax, T data)
        {
            if (classDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in classDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (classDeclarationSyntax.AccessModifier != null)
            {
                classDeclarationSyntax.AccessModifier.Visit(this, data);
            }
            if (classDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var usingDirectivesElem in classDeclarationSyntax.UsingDirectives)
                {
                    if (usingDirectivesElem != null)
                    {
                        usingDirectivesElem.Visit(this, data);
                    }
                }
            }
            if (classDeclarationSyntax.BaseClassName != null)
            {
                classDeclarationSyntax.BaseClassName.Visit(this, data);
            }
            if (classDeclarationSyntax.ImplementsList != null)
            {
                classDeclarationSyntax.ImplementsList.Visit(this, data);
            }
            if (classDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in classDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IClassMemberDeclarationSyntax classMemberDeclarationSyntax, T data)
        {
        }

        public virtual void Accept(ICodeBodySyntax codeBodySyntax, T data)
        {
            if (codeBodySyntax.Statements != null)
            {
                codeBodySyntax.Statements.Visit(this, data);
            }
        }

        public virtual void Accept(ICommaCaseListElemSyntax commaCaseListElemSyntax, T data)
        {
            if (commaCaseListElemSyntax.CaseListElem != null)
            {
                commaCaseListElemSyntax.CaseListElem.Visit(this, data);
            }
        }

        public virtual void Accept(IConditionalStatementSyntax conditionalStatementSyntax, T data)
        {
            if (conditionalStatementSyntax.Condition != null)
            {
                conditionalStatementSyntax.Condition.Visit(this, data);
            }
            if (conditionalStatementSyntax.Statements != null)
            {
                conditionalStatementSyntax.Statements.Visit(this, data);
            }
            if (conditionalStatementSyntax.ElsifStatements != null)
            {
                foreach (var elsifStatementsElem in conditionalStatementSyntax.ElsifStatements)
                {
                    if (elsifStatementsElem != null)
                    {
                        elsifStatementsElem.Visit(this, data);
                    }
                }
            }
            if (conditionalStatementSyntax.ElseStatement != null)
            {
                conditionalStatementSyntax.ElseStatement.Visit(this, data);
            }
        }

        public virtual void Accept(IConfigDeclarationSyntax configDeclarationSyntax, T data)
        {
            if (configDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in configDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (configDeclarationSyntax.ConfigurationElements != null)
            {
                foreach (var configurationElementsElem in configDeclarationSyntax.ConfigurationElements)
                {
                    if (configurationElementsElem != null)
                    {
                        configurationElementsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IConfigurationElementSyntax configurationElementSyntax, T data)
        {
        }

        public virtual void Accept(IContinueStatementSyntax continueStatementSyntax, T data)
        {
        }

        public virtual void Accept(IConvertExpressionSyntax convertExpressionSyntax, T data)
        {
            if (convertExpressionSyntax.Operand != null)
            {
                convertExpressionSyntax.Operand.Visit(this, data);
            }
        }

        public virtual void Accept(IDeclarationSyntax declarationSyntax, T data)
        {
        }

        public virtual void Accept(IDereferenceExpressionSyntax dereferenceExpressionSyntax, T data)
        {
            if (dereferenceExpressionSyntax.Operand != null)
            {
                dereferenceExpressionSyntax.Operand.Visit(this, data);
            }
        }

        public virtual void Accept(IElementaryTypeSyntax elementaryTypeSyntax, T data)
        {
        }

        public virtual void Accept(IElseStatementSyntax elseStatementSyntax, T data)
        {
            if (elseStatementSyntax.Statements != null)
            {
                elseStatementSyntax.Statements.Visit(this, data);
            }
        }

        public virtual void Accept(IElsifStatementSyntax elsifStatementSyntax, T data)
        {
            if (elsifStatementSyntax.Condition != null)
            {
                elsifStatementSyntax.Condition.Visit(this, data);
            }
            if (elsifStatementSyntax.Statements != null)
            {
                elsifStatementSyntax.Statements.Visit(this, data);
            }
        }

        public virtual void Accept(IEmptyStatementSyntax emptyStatementSyntax, T data)
        {
        }

        public virtual void Accept(IEnumTypeDeclarationSyntax enumTypeDeclarationSyntax, T data)
        {
            if (enumTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in enumTypeDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (enumTypeDeclarationSyntax.EnumValues != null)
            {
                foreach (var enumValuesElem in enumTypeDeclarationSyntax.EnumValues)
                {
                    if (enumValuesElem != null)
                    {
                        enumValuesElem.Visit(this, data);
                    }
                }
            }
            if (enumTypeDeclarationSyntax.ExpressionInitializer != null)
            {
                enumTypeDeclarationSyntax.ExpressionInitializer.Visit(this, data);
            }
        }

        public virtual void Accept(IEnumValueSyntax enumValueSyntax, T data)
        {
        }

        public virtual void Accept(IExitStatementSyntax exitStatementSyntax, T data)
        {
        }

        public virtual void Accept(IExponentiationExpressionSyntax exponentiationExpressionSyntax, T data)
        {
            if (exponentiationExpressionSyntax.Lhs != null)
            {
                exponentiationExpressionSyntax.Lhs.Visit(this, data);
            }
            if (exponentiationExpressionSyntax.Rhs != null)
            {
                exponentiationExpressionSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(IExpressionInitializerSyntax expressionInitializerSyntax, T data)
        {
            if (expressionInitializerSyntax.QualifiedEnumAccess != null)
            {
                expressionInitializerSyntax.QualifiedEnumAccess.Visit(this, data);
            }
            if (expressionInitializerSyntax.Expression != null)
            {
                expressionInitializerSyntax.Expression.Visit(this, data);
            }
        }

        public virtual void Accept(IExpressionStatementSyntax expressionStatementSyntax, T data)
        {
            if (expressionStatementSyntax.Expression != null)
            {
                expressionStatementSyntax.Expression.Visit(this, data);
            }
        }

        public virtual void Accept(IExpressionSyntax expressionSyntax, T data)
        {
        }

        public virtual void Accept(IExtendsListSyntax extendsListSyntax, T data)
        {
            if (extendsListSyntax.QualifiedIdentifierList != null)
            {
                extendsListSyntax.QualifiedIdentifierList.Visit(this, data);
            }
        }

        public virtual void Accept(IExternFunctionDeclarationSyntax externFunctionDeclarationSyntax, T data)
        {
            if (externFunctionDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in externFunctionDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (externFunctionDeclarationSyntax.AccessModifier != null)
            {
                externFunctionDeclarationSyntax.AccessModifier.Visit(this, data);
            }
            if (externFunctionDeclarationSyntax.ReturnType != null)
            {
                externFunctionDeclarationSyntax.ReturnType.Visit(this, data);
            }
            if (externFunctionDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in externFunctionDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IFileSyntax fileSyntax, T data)
        {
            if (fileSyntax.Declarations != null)
            {
                foreach (var declarationsElem in fileSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IForStatementSyntax forStatementSyntax, T data)
        {
            if (forStatementSyntax.InitalValueAssignment != null)
            {
                forStatementSyntax.InitalValueAssignment.Visit(this, data);
            }
            if (forStatementSyntax.FinalValue != null)
            {
                forStatementSyntax.FinalValue.Visit(this, data);
            }
            if (forStatementSyntax.IncrementValue != null)
            {
                forStatementSyntax.IncrementValue.Visit(this, data);
            }
            if (forStatementSyntax.Statements != null)
            {
                forStatementSyntax.Statements.Visit(this, data);
            }
        }

        public virtual void Accept(IFunctionBlockDeclarationSyntax functionBlockDeclarationSyntax, T data)
        {
            if (functionBlockDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in functionBlockDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (functionBlockDeclarationSyntax.AccessModifier != null)
            {
                functionBlockDeclarationSyntax.AccessModifier.Visit(this, data);
            }
            if (functionBlockDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var usingDirectivesElem in functionBlockDeclarationSyntax.UsingDirectives)
                {
                    if (usingDirectivesElem != null)
                    {
                        usingDirectivesElem.Visit(this, data);
                    }
                }
            }
            if (functionBlockDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in functionBlockDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
            if (functionBlockDeclarationSyntax.CodeBody != null)
            {
                functionBlockDeclarationSyntax.CodeBody.Visit(this, data);
            }
        }

        public virtual void Accept(IFunctionDeclarationSyntax functionDeclarationSyntax, T data)
        {
            if (functionDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in functionDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (functionDeclarationSyntax.AccessModifier != null)
            {
                functionDeclarationSyntax.AccessModifier.Visit(this, data);
            }
            if (functionDeclarationSyntax.ReturnType != null)
            {
                functionDeclarationSyntax.ReturnType.Visit(this, data);
            }
            if (functionDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var usingDirectivesElem in functionDeclarationSyntax.UsingDirectives)
                {
                    if (usingDirectivesElem != null)
                    {
                        usingDirectivesElem.Visit(this, data);
                    }
                }
            }
            if (functionDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in functionDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
            if (functionDeclarationSyntax.CodeBody != null)
            {
                functionDeclarationSyntax.CodeBody.Visit(this, data);
            }
        }

        public virtual void Accept(IIdentifierAccessSyntax identifierAccessSyntax, T data)
        {
        }

        public virtual void Accept(IImplementsListSyntax implementsListSyntax, T data)
        {
            if (implementsListSyntax.QualifiedIdentifierList != null)
            {
                implementsListSyntax.QualifiedIdentifierList.Visit(this, data);
            }
        }

        public virtual void Accept(IInitializerSyntax initializerSyntax, T data)
        {
        }

        public virtual void Accept(IInterfaceDeclarationSyntax interfaceDeclarationSyntax, T data)
        {
            if (interfaceDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in interfaceDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (interfaceDeclarationSyntax.AccessModifier != null)
            {
                interfaceDeclarationSyntax.AccessModifier.Visit(this, data);
            }
            if (interfaceDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var usingDirectivesElem in interfaceDeclarationSyntax.UsingDirectives)
                {
                    if (usingDirectivesElem != null)
                    {
                        usingDirectivesElem.Visit(this, data);
                    }
                }
            }
            if (interfaceDeclarationSyntax.ExtendsList != null)
            {
                interfaceDeclarationSyntax.ExtendsList.Visit(this, data);
            }
            if (interfaceDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in interfaceDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IIntervalSpecSyntax intervalSpecSyntax, T data)
        {
            if (intervalSpecSyntax.Interval != null)
            {
                intervalSpecSyntax.Interval.Visit(this, data);
            }
        }

        public virtual void Accept(IIterationStatementSyntax iterationStatementSyntax, T data)
        {
        }

        public virtual void Accept(IJumpStatementSyntax jumpStatementSyntax, T data)
        {
        }

        public virtual void Accept(IListElementSyntax listElementSyntax, T data)
        {
            if (listElementSyntax.Name != null)
            {
                listElementSyntax.Name.Visit(this, data);
            }
        }

        public virtual void Accept(ILiteralSyntax literalSyntax, T data)
        {
        }

        public virtual void Accept(IMemberAccessExpressionSyntax memberAccessExpressionSyntax, T data)
        {
            if (memberAccessExpressionSyntax.Lhs != null)
            {
                memberAccessExpressionSyntax.Lhs.Visit(this, data);
            }
            if (memberAccessExpressionSyntax.MemberAccess != null)
            {
                memberAccessExpressionSyntax.MemberAccess.Visit(this, data);
            }
        }

        public virtual void Accept(IMemberInitializerSyntax memberInitializerSyntax, T data)
        {
            if (memberInitializerSyntax.Initializer != null)
            {
                memberInitializerSyntax.Initializer.Visit(this, data);
            }
        }

        public virtual void Accept(IMethodDeclarationSyntax methodDeclarationSyntax, T data)
        {
            if (methodDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in methodDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (methodDeclarationSyntax.AccessModifier != null)
            {
                methodDeclarationSyntax.AccessModifier.Visit(this, data);
            }
            if (methodDeclarationSyntax.ReturnType != null)
            {
                methodDeclarationSyntax.ReturnType.Visit(this, data);
            }
            if (methodDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var usingDirectivesElem in methodDeclarationSyntax.UsingDirectives)
                {
                    if (usingDirectivesElem != null)
                    {
                        usingDirectivesElem.Visit(this, data);
                    }
                }
            }
            if (methodDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in methodDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
            if (methodDeclarationSyntax.CodeBody != null)
            {
                methodDeclarationSyntax.CodeBody.Visit(this, data);
            }
        }

        public virtual void Accept(IMethodPrototypeDeclarationSyntax methodPrototypeDeclarationSyntax, T data)
        {
            if (methodPrototypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in methodPrototypeDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (methodPrototypeDeclarationSyntax.ReturnType != null)
            {
                methodPrototypeDeclarationSyntax.ReturnType.Visit(this, data);
            }
            if (methodPrototypeDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in methodPrototypeDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IMultiplicativeExpressionSyntax multiplicativeExpressionSyntax, T data)
        {
            if (multiplicativeExpressionSyntax.Lhs != null)
            {
                multiplicativeExpressionSyntax.Lhs.Visit(this, data);
            }
            if (multiplicativeExpressionSyntax.Rhs != null)
            {
                multiplicativeExpressionSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(INamedParamListSyntax namedParamListSyntax, T data)
        {
            if (namedParamListSyntax.ParameterAssignments != null)
            {
                foreach (var parameterAssignmentsElem in namedParamListSyntax.ParameterAssignments)
                {
                    if (parameterAssignmentsElem != null)
                    {
                        parameterAssignmentsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(INamedTypeSyntax namedTypeSyntax, T data)
        {
        }

        public virtual void Accept(INamedValueSyntax namedValueSyntax, T data)
        {
            if (namedValueSyntax.ExpressionInitializer != null)
            {
                namedValueSyntax.ExpressionInitializer.Visit(this, data);
            }
        }

        public virtual void Accept(INamedValueTypeDeclarationSyntax namedValueTypeDeclarationSyntax, T data)
        {
            if (namedValueTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in namedValueTypeDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (namedValueTypeDeclarationSyntax.Type != null)
            {
                namedValueTypeDeclarationSyntax.Type.Visit(this, data);
            }
            if (namedValueTypeDeclarationSyntax.NamedValues != null)
            {
                foreach (var namedValuesElem in namedValueTypeDeclarationSyntax.NamedValues)
                {
                    if (namedValuesElem != null)
                    {
                        namedValuesElem.Visit(this, data);
                    }
                }
            }
            if (namedValueTypeDeclarationSyntax.ExpressionInitializer != null)
            {
                namedValueTypeDeclarationSyntax.ExpressionInitializer.Visit(this, data);
            }
        }

        public virtual void Accept(INameOfExpressionSyntax nameOfExpressionSyntax, T data)
        {
            if (nameOfExpressionSyntax.Operand != null)
            {
                nameOfExpressionSyntax.Operand.Visit(this, data);
            }
        }

        public virtual void Accept(INamespaceDeclarationSyntax namespaceDeclarationSyntax, T data)
        {
            if (namespaceDeclarationSyntax.Name != null)
            {
                namespaceDeclarationSyntax.Name.Visit(this, data);
            }
            if (namespaceDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var usingDirectivesElem in namespaceDeclarationSyntax.UsingDirectives)
                {
                    if (usingDirectivesElem != null)
                    {
                        usingDirectivesElem.Visit(this, data);
                    }
                }
            }
            if (namespaceDeclarationSyntax.NamespaceElements != null)
            {
                foreach (var namespaceElementsElem in namespaceDeclarationSyntax.NamespaceElements)
                {
                    if (namespaceElementsElem != null)
                    {
                        namespaceElementsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(INamespaceElementSyntax namespaceElementSyntax, T data)
        {
        }

        public virtual void Accept(INotExpressionSyntax notExpressionSyntax, T data)
        {
            if (notExpressionSyntax.Operand != null)
            {
                notExpressionSyntax.Operand.Visit(this, data);
            }
        }

        public virtual void Accept(IOrExpressionSyntax orExpressionSyntax, T data)
        {
            if (orExpressionSyntax.Lhs != null)
            {
                orExpressionSyntax.Lhs.Visit(this, data);
            }
            if (orExpressionSyntax.Rhs != null)
            {
                orExpressionSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(IParameterAssignmentSyntax parameterAssignmentSyntax, T data)
        {
            if (parameterAssignmentSyntax.Lhs != null)
            {
                parameterAssignmentSyntax.Lhs.Visit(this, data);
            }
            if (parameterAssignmentSyntax.ArgumentExpression != null)
            {
                parameterAssignmentSyntax.ArgumentExpression.Visit(this, data);
            }
        }

        public virtual void Accept(IParameterListSyntax parameterListSyntax, T data)
        {
        }

        public virtual void Accept(IParenthesesExpressionSyntax parenthesesExpressionSyntax, T data)
        {
            if (parenthesesExpressionSyntax.Expression != null)
            {
                parenthesesExpressionSyntax.Expression.Visit(this, data);
            }
        }

        public virtual void Accept(IPartialAccessExpressionSyntax partialAccessExpressionSyntax, T data)
        {
            if (partialAccessExpressionSyntax.Lhs != null)
            {
                partialAccessExpressionSyntax.Lhs.Visit(this, data);
            }
        }

        public virtual void Accept(IPouDeclarationSyntax pouDeclarationSyntax, T data)
        {
        }

        public virtual void Accept(IPragmaSyntax pragmaSyntax, T data)
        {
        }

        public virtual void Accept(IPrimaryExpressionSyntax primaryExpressionSyntax, T data)
        {
        }

        public virtual void Accept(IPrioritySpecSyntax prioritySpecSyntax, T data)
        {
            if (prioritySpecSyntax.Priority != null)
            {
                prioritySpecSyntax.Priority.Visit(this, data);
            }
        }

        public virtual void Accept(IProgConfigSyntax progConfigSyntax, T data)
        {
            if (progConfigSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in progConfigSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (progConfigSyntax.TaskAssignment != null)
            {
                progConfigSyntax.TaskAssignment.Visit(this, data);
            }
        }

        public virtual void Accept(IProgramDeclarationSyntax programDeclarationSyntax, T data)
        {
            if (programDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in programDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (programDeclarationSyntax.AccessModifier != null)
            {
                programDeclarationSyntax.AccessModifier.Visit(this, data);
            }
            if (programDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var usingDirectivesElem in programDeclarationSyntax.UsingDirectives)
                {
                    if (usingDirectivesElem != null)
                    {
                        usingDirectivesElem.Visit(this, data);
                    }
                }
            }
            if (programDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in programDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
            if (programDeclarationSyntax.CodeBody != null)
            {
                programDeclarationSyntax.CodeBody.Visit(this, data);
            }
        }

        public virtual void Accept(IQualifiedEnumAccessSyntax qualifiedEnumAccessSyntax, T data)
        {
            if (qualifiedEnumAccessSyntax.Type != null)
            {
                qualifiedEnumAccessSyntax.Type.Visit(this, data);
            }
            if (qualifiedEnumAccessSyntax.Value != null)
            {
                qualifiedEnumAccessSyntax.Value.Visit(this, data);
            }
        }

        public virtual void Accept(IQualifiedIdentifierListSyntax qualifiedIdentifierListSyntax, T data)
        {
            if (qualifiedIdentifierListSyntax.ListElements != null)
            {
                foreach (var listElementsElem in qualifiedIdentifierListSyntax.ListElements)
                {
                    if (listElementsElem != null)
                    {
                        listElementsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IQualifiedIdentifierPartSyntax qualifiedIdentifierPartSyntax, T data)
        {
        }

        public virtual void Accept(IQualifiedIdentifierSyntax qualifiedIdentifierSyntax, T data)
        {
            if (qualifiedIdentifierSyntax.QualifiedIdentifierParts != null)
            {
                foreach (var qualifiedIdentifierPartsElem in qualifiedIdentifierSyntax.QualifiedIdentifierParts)
                {
                    if (qualifiedIdentifierPartsElem != null)
                    {
                        qualifiedIdentifierPartsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IReferenceExpressionSyntax referenceExpressionSyntax, T data)
        {
            if (referenceExpressionSyntax.Operand != null)
            {
                referenceExpressionSyntax.Operand.Visit(this, data);
            }
        }

        public virtual void Accept(IReferenceTypeDeclarationSyntax referenceTypeDeclarationSyntax, T data)
        {
            if (referenceTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in referenceTypeDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (referenceTypeDeclarationSyntax.Type != null)
            {
                referenceTypeDeclarationSyntax.Type.Visit(this, data);
            }
        }

        public virtual void Accept(IRelationalExpressionSyntax relationalExpressionSyntax, T data)
        {
            if (relationalExpressionSyntax.Lhs != null)
            {
                relationalExpressionSyntax.Lhs.Visit(this, data);
            }
            if (relationalExpressionSyntax.Rhs != null)
            {
                relationalExpressionSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(IRepeatStatementSyntax repeatStatementSyntax, T data)
        {
            if (repeatStatementSyntax.Statements != null)
            {
                repeatStatementSyntax.Statements.Visit(this, data);
            }
            if (repeatStatementSyntax.Condition != null)
            {
                repeatStatementSyntax.Condition.Visit(this, data);
            }
        }

        public virtual void Accept(IReturnStatementSyntax returnStatementSyntax, T data)
        {
        }

        public virtual void Accept(IRotateShiftExpressionSyntax rotateShiftExpressionSyntax, T data)
        {
            if (rotateShiftExpressionSyntax.Lhs != null)
            {
                rotateShiftExpressionSyntax.Lhs.Visit(this, data);
            }
            if (rotateShiftExpressionSyntax.Rhs != null)
            {
                rotateShiftExpressionSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(ISectionModifierSyntax sectionModifierSyntax, T data)
        {
        }

        public virtual void Accept(IStatementListSyntax statementListSyntax, T data)
        {
            if (statementListSyntax.StatementParts != null)
            {
                foreach (var statementPartsElem in statementListSyntax.StatementParts)
                {
                    if (statementPartsElem != null)
                    {
                        statementPartsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IStatementPartSyntax statementPartSyntax, T data)
        {
            if (statementPartSyntax.Statement != null)
            {
                statementPartSyntax.Statement.Visit(this, data);
            }
        }

        public virtual void Accept(IStatementSyntax statementSyntax, T data)
        {
        }

        public virtual void Accept(IStringDeclarationSyntax stringDeclarationSyntax, T data)
        {
            if (stringDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in stringDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (stringDeclarationSyntax.Length != null)
            {
                stringDeclarationSyntax.Length.Visit(this, data);
            }
        }

        public virtual void Accept(IStructTypeDeclarationSyntax structTypeDeclarationSyntax, T data)
        {
            if (structTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in structTypeDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (structTypeDeclarationSyntax.VariableDeclarations != null)
            {
                foreach (var variableDeclarationsElem in structTypeDeclarationSyntax.VariableDeclarations)
                {
                    if (variableDeclarationsElem != null)
                    {
                        variableDeclarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IStructureInitializerListSyntax structureInitializerListSyntax, T data)
        {
            if (structureInitializerListSyntax.MemberInitializers != null)
            {
                foreach (var memberInitializersElem in structureInitializerListSyntax.MemberInitializers)
                {
                    if (memberInitializersElem != null)
                    {
                        memberInitializersElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IStructureInitializerSyntax structureInitializerSyntax, T data)
        {
            if (structureInitializerSyntax.StructureInitializerList != null)
            {
                structureInitializerSyntax.StructureInitializerList.Visit(this, data);
            }
        }

        public virtual void Accept(ISuperExpressionSyntax superExpressionSyntax, T data)
        {
            if (superExpressionSyntax.IdentifierAccess != null)
            {
                superExpressionSyntax.IdentifierAccess.Visit(this, data);
            }
            if (superExpressionSyntax.ParameterList != null)
            {
                superExpressionSyntax.ParameterList.Visit(this, data);
            }
        }

        public virtual void Accept(ITaskAssignmentSyntax taskAssignmentSyntax, T data)
        {
        }

        public virtual void Accept(ITaskConfigSyntax taskConfigSyntax, T data)
        {
            if (taskConfigSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in taskConfigSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (taskConfigSyntax.TaskInit != null)
            {
                taskConfigSyntax.TaskInit.Visit(this, data);
            }
        }

        public virtual void Accept(ITaskConfigurationDeclarationSyntax taskConfigurationDeclarationSyntax, T data)
        {
            if (taskConfigurationDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in taskConfigurationDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (taskConfigurationDeclarationSyntax.Type != null)
            {
                taskConfigurationDeclarationSyntax.Type.Visit(this, data);
            }
            if (taskConfigurationDeclarationSyntax.Initializer != null)
            {
                taskConfigurationDeclarationSyntax.Initializer.Visit(this, data);
            }
        }

        public virtual void Accept(ITaskDeclarationSyntax taskDeclarationSyntax, T data)
        {
            if (taskDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in taskDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (taskDeclarationSyntax.AccessModifier != null)
            {
                taskDeclarationSyntax.AccessModifier.Visit(this, data);
            }
            if (taskDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var usingDirectivesElem in taskDeclarationSyntax.UsingDirectives)
                {
                    if (usingDirectivesElem != null)
                    {
                        usingDirectivesElem.Visit(this, data);
                    }
                }
            }
            if (taskDeclarationSyntax.Declarations != null)
            {
                foreach (var declarationsElem in taskDeclarationSyntax.Declarations)
                {
                    if (declarationsElem != null)
                    {
                        declarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(ITaskInitSyntax taskInitSyntax, T data)
        {
            if (taskInitSyntax.IntervalSpec != null)
            {
                taskInitSyntax.IntervalSpec.Visit(this, data);
            }
            if (taskInitSyntax.PrioritySpec != null)
            {
                taskInitSyntax.PrioritySpec.Visit(this, data);
            }
        }

        public virtual void Accept(IThisAccessSyntax thisAccessSyntax, T data)
        {
        }

        public virtual void Accept(ITypeDeclarationSectionSyntax typeDeclarationSectionSyntax, T data)
        {
            if (typeDeclarationSectionSyntax.AccessModifier != null)
            {
                typeDeclarationSectionSyntax.AccessModifier.Visit(this, data);
            }
            if (typeDeclarationSectionSyntax.TypeDeclarations != null)
            {
                foreach (var typeDeclarationsElem in typeDeclarationSectionSyntax.TypeDeclarations)
                {
                    if (typeDeclarationsElem != null)
                    {
                        typeDeclarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(ITypeDeclarationSyntax typeDeclarationSyntax, T data)
        {
        }

        public virtual void Accept(ITypeSyntax typeSyntax, T data)
        {
        }

        public virtual void Accept(IUnnamedParamListSyntax unnamedParamListSyntax, T data)
        {
            if (unnamedParamListSyntax.ArgumentExpressions != null)
            {
                foreach (var argumentExpressionsElem in unnamedParamListSyntax.ArgumentExpressions)
                {
                    if (argumentExpressionsElem != null)
                    {
                        argumentExpressionsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IUnsafeAssignStatementSyntax unsafeAssignStatementSyntax, T data)
        {
            if (unsafeAssignStatementSyntax.Lhs != null)
            {
                unsafeAssignStatementSyntax.Lhs.Visit(this, data);
            }
            if (unsafeAssignStatementSyntax.Rhs != null)
            {
                unsafeAssignStatementSyntax.Rhs.Visit(this, data);
            }
        }

        public virtual void Accept(IUserDeclaredTypeSyntax userDeclaredTypeSyntax, T data)
        {
            if (userDeclaredTypeSyntax.QualifiedIdentifier != null)
            {
                userDeclaredTypeSyntax.QualifiedIdentifier.Visit(this, data);
            }
        }

        public virtual void Accept(IUsingDirectiveSyntax usingDirectiveSyntax, T data)
        {
            if (usingDirectiveSyntax.QualifiedIdentifierList != null)
            {
                usingDirectiveSyntax.QualifiedIdentifierList.Visit(this, data);
            }
        }

        public virtual void Accept(IVarDeclarationSectionSyntax varDeclarationSectionSyntax, T data)
        {
            if (varDeclarationSectionSyntax.SectionModifier != null)
            {
                varDeclarationSectionSyntax.SectionModifier.Visit(this, data);
            }
            if (varDeclarationSectionSyntax.AccessModifier != null)
            {
                varDeclarationSectionSyntax.AccessModifier.Visit(this, data);
            }
            if (varDeclarationSectionSyntax.VariableDeclarations != null)
            {
                foreach (var variableDeclarationsElem in varDeclarationSectionSyntax.VariableDeclarations)
                {
                    if (variableDeclarationsElem != null)
                    {
                        variableDeclarationsElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IVariableDeclarationSyntax variableDeclarationSyntax, T data)
        {
            if (variableDeclarationSyntax.Pragmas != null)
            {
                foreach (var pragmasElem in variableDeclarationSyntax.Pragmas)
                {
                    if (pragmasElem != null)
                    {
                        pragmasElem.Visit(this, data);
                    }
                }
            }
            if (variableDeclarationSyntax.VariableList != null)
            {
                variableDeclarationSyntax.VariableList.Visit(this, data);
            }
            if (variableDeclarationSyntax.VariableNameAt != null)
            {
                variableDeclarationSyntax.VariableNameAt.Visit(this, data);
            }
            if (variableDeclarationSyntax.Type != null)
            {
                variableDeclarationSyntax.Type.Visit(this, data);
            }
            if (variableDeclarationSyntax.Initializer != null)
            {
                variableDeclarationSyntax.Initializer.Visit(this, data);
            }
        }

        public virtual void Accept(IVariableListSyntax variableListSyntax, T data)
        {
            if (variableListSyntax.AdditionalVariableNames != null)
            {
                foreach (var additionalVariableNamesElem in variableListSyntax.AdditionalVariableNames)
                {
                    if (additionalVariableNamesElem != null)
                    {
                        additionalVariableNamesElem.Visit(this, data);
                    }
                }
            }
        }

        public virtual void Accept(IVariableNameAtSyntax variableNameAtSyntax, T data)
        {
        }

        public virtual void Accept(IWhileStatementSyntax whileStatementSyntax, T data)
        {
            if (whileStatementSyntax.Condition != null)
            {
                whileStatementSyntax.Condition.Visit(this, data);
            }
            if (whileStatementSyntax.Statements != null)
            {
                whileStatementSyntax.Statements.Visit(this, data);
            }
        }

        public virtual void Accept(IXOrExpressionSyntax xOrExpressionSyntax, T data)
        {
            if (xOrExpressionSyntax.Lhs != null)
            {
                xOrExpressionSyntax.Lhs.Visit(this, data);
            }
            if (xOrExpressionSyntax.Rhs != null)
            {
                xOrExpressionSyntax.Rhs.Visit(this, data);
            }
        }
    }
}
