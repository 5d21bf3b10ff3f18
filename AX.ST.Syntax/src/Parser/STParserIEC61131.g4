parser grammar STParserIEC61131;
// IEC 61131-3 Structured Text parser. The tree builder (STParserIEC61131SyntaxTreeBuilder*.cs) reads the
// element labels T0, T1, ... (numbered per rule in order of appearance), the list accessors and, for the
// subrule_* rules, gen_repetitionSubCtx: one RepetitionSubContext per loop iteration. The labels and rule
// order fix the visitor interface ISTParserIEC61131Visitor; keep them.

options { tokenVocab=STLexerIEC61131; }

file : declaration* T1=EOF ;

pouDeclaration
    : T0=programDeclaration         #pseudorule_pouDeclaration_programDeclaration
    | T1=functionDeclaration        #pseudorule_pouDeclaration_functionDeclaration
    | T2=functionBlockDeclaration   #pseudorule_pouDeclaration_functionBlockDeclaration
    | T3=classDeclaration           #pseudorule_pouDeclaration_classDeclaration
    | T4=interfaceDeclaration       #pseudorule_pouDeclaration_interfaceDeclaration
    | T5=externFunctionDeclaration  #pseudorule_pouDeclaration_externFunctionDeclaration
    ;

declaration
    : T0=configDeclaration          #pseudorule_declaration_configDeclaration
    | T1=pouDeclaration             #pseudorule_declaration_pouDeclaration
    | T2=typeDeclarationSection     #pseudorule_declaration_typeDeclarationSection
    | T3=namespaceDeclaration       #pseudorule_declaration_namespaceDeclaration
    | T4=usingDirective             #pseudorule_declaration_usingDirective
    | T5=taskDeclaration            #pseudorule_declaration_taskDeclaration
    ;

pragma : T0=PragmaToken ;

qualifiedIdentifier : T0=subrule_qualifiedIdentifierPart ;

subrule_qualifiedIdentifierPart
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=IdentifierToken
      ( T1=DotToken T2=IdentifierToken
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T1 = $T1, T2 = $T2 }); } )*
    ;

qualifiedIdentifierList : T0=subrule_listElement ;

subrule_listElement
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=qualifiedIdentifier
      ( T1=CommaToken T2=qualifiedIdentifier
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T1 = $T1, T2 = $T2.ctx }); } )*
    ;

literal
    : T0=( TypedIntToken | TypedBitStreamToken | UntypedIntToken | TypedRealToken | UntypedRealToken
         | TypedBoolToken | TypedStringSToken | TypedStringDToken | UntypedStringSToken | UntypedStringDToken
         | TypedCharToken | TypedWCharToken | DurationToken | Time_Of_DayToken | DateToken | Date_And_TimeToken
         | TrueKeyword | FalseKeyword | NullKeyword )
    ;

namedType
    : ( T0=SIntKeyword | T1=IntKeyword | T2=DIntKeyword | T3=LIntKeyword | T4=USIntKeyword | T5=UIntKeyword | T6=UDIntKeyword | T7=ULIntKeyword | T8=RealKeyword
      | T9=LRealKeyword | T10=ByteKeyword | T11=WordKeyword | T12=DWordKeyword | T13=LWordKeyword | T14=BoolKeyword | T15=CharKeyword | T16=WCharKeyword | T17=TimeKeyword
      | T18=LTimeKeyword | T19=DateKeyword | T20=LDateKeyword | T21=TimeOfDayKeyword | T22=LTimeOfDayKeyword | T23=DateAndTimeKeyword | T24=LDateAndTimeKeyword )  #elementaryType
    | T25=qualifiedIdentifier  #userDeclaredType
    ;

type
    : T0=namedType                      #pseudorule_type_namedType
    | T1=arrayDeclaration               #anonymousArrayType
    | T2=stringDeclaration              #pseudorule_type_stringDeclaration
    | pragma* T4=RefToKeyword T5=type   #anonymousReferenceType
    ;

structTypeDeclaration
    : pragma* T1=IdentifierToken T2=ColonToken T3=StructKeyword variableDeclaration* T5=EndStructKeyword T6=SemicolonToken
    ;

arrayTypeDeclaration
    : pragma* T1=IdentifierToken T2=ColonToken T3=arrayDeclaration ( T4=ColonEqualsToken T5=arrayInitializer )? T6=SemicolonToken
    ;

arrayDeclaration
    : pragma* T1=ArrayKeyword T2=OpenBracketToken T3=arrayDimensions T4=CloseBracketToken T5=OfKeyword T6=type
    ;

arrayDimensions : T0=subrule_arrayDimension ;

subrule_arrayDimension
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : ( T0=expression T1=DotDotToken T2=expression | T3=StarToken )
      ( T4=CommaToken ( T5=expression T6=DotDotToken T7=expression | T8=StarToken )
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T4 = $T4, T5 = $T5.ctx, T6 = $T6, T7 = $T7.ctx, T8 = $T8 });
          _localctx.T5 = null; _localctx.T6 = null; _localctx.T7 = null; _localctx.T8 = null; } )*
    ;

stringDeclaration
    : pragma* ( T1=StringKeyword | T2=WStringKeyword ) ( T3=OpenBracketToken T4=expression T5=CloseBracketToken )?
    ;

enumTypeDeclaration
    : pragma* T1=IdentifierToken T2=ColonToken T3=OpenParenToken T4=subrule_enumValue T5=CloseParenToken
      ( T6=ColonEqualsToken T7=expressionInitializer )? T8=SemicolonToken
    ;

subrule_enumValue
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=IdentifierToken
      ( T1=CommaToken T2=IdentifierToken
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T1 = $T1, T2 = $T2 }); } )*
    ;

namedValueTypeDeclaration
    : pragma* T1=IdentifierToken T2=ColonToken T3=type T4=OpenParenToken T5=subrule_namedValue T6=CloseParenToken
      ( T7=ColonEqualsToken T8=expressionInitializer )? T9=SemicolonToken
    ;

subrule_namedValue
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=IdentifierToken T1=ColonEqualsToken T2=expressionInitializer
      ( T3=CommaToken T4=IdentifierToken T5=ColonEqualsToken T6=expressionInitializer
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T3 = $T3, T4 = $T4, T5 = $T5, T6 = $T6.ctx }); } )*
    ;

referenceTypeDeclaration
    : pragma* T1=IdentifierToken T2=ColonToken T3=RefToKeyword T4=type T5=SemicolonToken
    ;

typeDeclaration
    : T0=structTypeDeclaration          #pseudorule_typeDeclaration_structTypeDeclaration
    | T1=arrayTypeDeclaration           #pseudorule_typeDeclaration_arrayTypeDeclaration
    | T2=enumTypeDeclaration            #pseudorule_typeDeclaration_enumTypeDeclaration
    | T3=namedValueTypeDeclaration      #pseudorule_typeDeclaration_namedValueTypeDeclaration
    | T4=referenceTypeDeclaration       #pseudorule_typeDeclaration_referenceTypeDeclaration
    ;

typeDeclarationSection : T0=TypeKeyword T1=accessModifier? typeDeclaration* T3=EndTypeKeyword ;

variableDeclaration
    : pragma* ( T1=variableList | T2=variableNameAt ) T3=ColonToken T4=type ( T5=ColonEqualsToken T6=initializer )? T7=SemicolonToken
    ;

variableList : T0=subrule_additionalVariableName ;

subrule_additionalVariableName
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=IdentifierToken
      ( T1=CommaToken T2=IdentifierToken
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T1 = $T1, T2 = $T2 }); } )*
    ;

variableNameAt : T0=IdentifierToken T1=AtKeyword T2=Direct_VariableToken ;

initializer
    : T0=expressionInitializer  #pseudorule_initializer_expressionInitializer
    | T1=arrayInitializer       #pseudorule_initializer_arrayInitializer
    | T2=structureInitializer   #pseudorule_initializer_structureInitializer
    ;

expressionInitializer : T0=qualifiedEnumAccess | T1=expression ;

arrayInitializer : T0=OpenBracketToken T1=arrayInitializerList T2=CloseBracketToken ;

arrayInitializerList : T0=subrule_arrayElementInitializer ;

subrule_arrayElementInitializer
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : ( T0=UntypedIntToken T1=OpenParenToken T2=initializer? T3=CloseParenToken | T4=initializer )
      ( T5=CommaToken ( T6=UntypedIntToken T7=OpenParenToken T8=initializer? T9=CloseParenToken | T10=initializer )
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T5 = $T5, T6 = $T6, T7 = $T7, T8 = $T8.ctx, T9 = $T9, T10 = $T10.ctx });
          _localctx.T6 = null; _localctx.T7 = null; _localctx.T8 = null; _localctx.T9 = null; _localctx.T10 = null; } )*
    ;

structureInitializer : T0=OpenParenToken T1=structureInitializerList T2=CloseParenToken ;

structureInitializerList : T0=subrule_memberInitializer ;

subrule_memberInitializer
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=IdentifierToken T1=ColonEqualsToken T2=initializer
      ( T3=CommaToken T4=IdentifierToken T5=ColonEqualsToken T6=initializer
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T3 = $T3, T4 = $T4, T5 = $T5, T6 = $T6.ctx }); } )*
    ;

identifierAccess : T0=IdentifierToken ;

varDeclarationSection
    : T0=( VarKeyword | VarInputKeyword | VarOutputKeyword | VarInOutKeyword | VarTempKeyword
         | VarExternalKeyword | VarGlobalKeyword | VarAccessKeyword | VarConfigKeyword )
      T1=sectionModifier? T2=accessModifier? variableDeclaration* T4=EndVarKeyword
    ;

accessModifier : T0=PublicKeyword | T1=PrivateKeyword | T2=ProtectedKeyword | T3=InternalKeyword ;

sectionModifier : T0=ConstantKeyword | T1=RetainKeyword | T2=NonRetainKeyword ;

functionDeclaration
    : pragma* T1=FunctionKeyword T2=accessModifier? T3=IdentifierToken ( T4=ColonToken T5=type )?
      usingDirective* varDeclarationSection* T8=codeBody T9=EndFunctionKeyword
    ;

externFunctionDeclaration
    : pragma* T1=FunctionKeyword T2=ExternKeyword T3=accessModifier? T4=IdentifierToken ( T5=ColonToken T6=type )?
      varDeclarationSection* T8=EndFunctionKeyword
    ;

functionBlockDeclaration
    : pragma* T1=FunctionBlockKeyword T2=accessModifier? T3=IdentifierToken
      usingDirective* varDeclarationSection* T6=codeBody T7=EndFunctionBlockKeyword
    ;

programDeclaration
    : pragma* T1=ProgramKeyword T2=accessModifier? T3=IdentifierToken
      usingDirective* varDeclarationSection* T6=codeBody T7=EndProgramKeyword
    ;

implementsList : T0=ImplementsKeyword T1=qualifiedIdentifierList ;

classDeclaration
    : pragma* T1=ClassKeyword T2=accessModifier? ( T3=FinalKeyword | T4=AbstractKeyword )? T5=IdentifierToken
      usingDirective* ( T7=ExtendsKeyword T8=qualifiedIdentifier )? T9=implementsList?
      classMemberDeclaration* T11=EndClassKeyword
    ;

classMemberDeclaration
    : T0=varDeclarationSection        #pseudorule_classMemberDeclaration_varDeclarationSection
    | T1=methodDeclaration            #pseudorule_classMemberDeclaration_methodDeclaration
    | T2=abstractMethodDeclaration    #pseudorule_classMemberDeclaration_abstractMethodDeclaration
    ;

methodDeclaration
    : pragma* T1=MethodKeyword T2=accessModifier? T3=FinalKeyword? T4=OverrideKeyword? T5=IdentifierToken
      ( T6=ColonToken T7=type )? usingDirective* varDeclarationSection* T10=codeBody T11=EndMethodKeyword
    ;

abstractMethodDeclaration
    : pragma* T1=MethodKeyword T2=accessModifier? T3=AbstractKeyword T4=IdentifierToken ( T5=ColonToken T6=type )?
      varDeclarationSection* T8=EndMethodKeyword
    ;

extendsList : T0=ExtendsKeyword T1=qualifiedIdentifierList ;

interfaceDeclaration
    : pragma* T1=InterfaceKeyword T2=accessModifier? T3=IdentifierToken usingDirective* T5=extendsList?
      methodPrototypeDeclaration* T7=EndInterfaceKeyword
    ;

methodPrototypeDeclaration
    : pragma* T1=MethodKeyword T2=IdentifierToken ( T3=ColonToken T4=type )? varDeclarationSection* T6=EndMethodKeyword
    ;

taskDeclaration
    : pragma* T1=TaskKeyword T2=accessModifier? T3=IdentifierToken usingDirective* varDeclarationSection* T6=EndTaskKeyword
    ;

configDeclaration
    : pragma* T1=ConfigurationKeyword T2=IdentifierToken configurationElement* T4=EndConfigurationKeyword
    ;

configurationElement
    : T0=taskConfig                       #pseudorule_configurationElement_taskConfig
    | T1=taskConfigurationDeclaration     #pseudorule_configurationElement_taskConfigurationDeclaration
    | T2=progConfig                       #pseudorule_configurationElement_progConfig
    | T3=varDeclarationSection            #pseudorule_configurationElement_varDeclarationSection
    ;

taskConfig : pragma* T1=TaskKeyword T2=IdentifierToken T3=taskInit T4=SemicolonToken ;

taskInit
    : T0=OpenParenToken
      ( T1=prioritySpec ( T2=CommaToken T3=intervalSpec )? | T4=intervalSpec ( T5=CommaToken T6=prioritySpec )? )
      T7=CloseParenToken
    ;

intervalSpec : T0=IntervalKeyword T1=ColonEqualsToken T2=literal ;

prioritySpec : T0=PriorityKeyword T1=ColonEqualsToken T2=literal ;

taskConfigurationDeclaration
    : pragma* T1=TaskKeyword T2=IdentifierToken T3=ColonToken T4=type ( T5=ColonEqualsToken T6=initializer )? T7=SemicolonToken
    ;

progConfig
    : pragma* T1=ProgramKeyword T2=IdentifierToken T3=taskAssignment? T4=ColonToken T5=IdentifierToken T6=SemicolonToken
    ;

taskAssignment : T0=WithKeyword T1=IdentifierToken ;

namespaceDeclaration
    : T0=NamespaceKeyword T1=qualifiedIdentifier usingDirective* namespaceElement* T4=EndNamespaceKeyword
    ;

namespaceElement
    : T0=typeDeclarationSection       #pseudorule_namespaceElement_typeDeclarationSection
    | T1=functionDeclaration          #pseudorule_namespaceElement_functionDeclaration
    | T2=functionBlockDeclaration     #pseudorule_namespaceElement_functionBlockDeclaration
    | T3=classDeclaration             #pseudorule_namespaceElement_classDeclaration
    | T4=namespaceDeclaration         #pseudorule_namespaceElement_namespaceDeclaration
    | T5=taskDeclaration              #pseudorule_namespaceElement_taskDeclaration
    | T6=interfaceDeclaration         #pseudorule_namespaceElement_interfaceDeclaration
    | T7=externFunctionDeclaration    #pseudorule_namespaceElement_externFunctionDeclaration
    ;

usingDirective : T0=UsingKeyword T1=qualifiedIdentifierList T2=SemicolonToken ;

// Operator precedence falls from top to bottom (IEC 61131-3): postfix, unary, **, * / MOD, + -, comparison, AND, XOR, OR.
expression
    : T0=nameOfExpression                                                          #pseudorule_expression_nameOfExpression
    | T1=convertExpression                                                         #pseudorule_expression_convertExpression
    | T2=boundExpression                                                           #pseudorule_expression_boundExpression
    | T3=primary_expression                                                        #pseudorule_expression_primary_expression
    | T4=referenceExpression                                                       #pseudorule_expression_referenceExpression
    | T5=rotateShiftExpression                                                     #pseudorule_expression_rotateShiftExpression
    | T6=OpenParenToken T7=expression T8=CloseParenToken                           #ParenthesesExpression
    | T9=expression T10=DotToken T11=expression                                    #MemberAccessExpression
    | T12=expression T13=XbwdlAccessToken                                          #PartialAccessExpression
    | T14=expression T15=OpenParenToken T16=parameterList? T17=CloseParenToken     #CallExpression
    | T18=expression T19=OpenBracketToken T20=arrayAccessIndexList T21=CloseBracketToken  #ArrayAccessExpression
    | T22=expression T23=CaretToken                                                #DereferenceExpression
    | <assoc=right> T24=( NotKeyword | MinusToken | PlusToken ) T25=expression     #NotExpression
    | T26=expression T27=StarStarToken T28=expression                              #ExponentiationExpression
    | T29=expression T30=( StarToken | SlashToken | ModKeyword ) T31=expression    #MultiplicativeExpression
    | T32=expression T33=( PlusToken | MinusToken ) T34=expression                 #AdditiveExpression
    | T35=expression T36=( LessThanToken | GreaterThanToken | LessThanEqualsToken | GreaterThanEqualsToken
                         | EqualsToken | LessThanGreaterThanToken ) T37=expression #RelationalExpression
    | T38=expression T39=( AndKeyword | AmpersandToken ) T40=expression            #AndExpression
    | T41=expression T42=XOrKeyword T43=expression                                 #XOrExpression
    | T44=expression T45=OrKeyword T46=expression                                  #OrExpression
    ;

primary_expression
    : T0=literal                  #pseudorule_primary_expression_literal
    | T1=thisAccess               #pseudorule_primary_expression_thisAccess
    | T2=identifierAccess         #pseudorule_primary_expression_identifierAccess
    | T3=qualifiedEnumAccess      #pseudorule_primary_expression_qualifiedEnumAccess
    | T4=superExpression          #pseudorule_primary_expression_superExpression
    ;

referenceExpression : T0=RefKeyword T1=OpenParenToken T2=expression T3=CloseParenToken ;

nameOfExpression : T0=NameOfKeyword T1=OpenParenToken T2=expression T3=CloseParenToken ;

rotateShiftExpression
    : T0=RolKeyword T1=OpenParenToken T2=expression T3=CommaToken T4=expression T5=CloseParenToken
    | T6=RorKeyword T7=OpenParenToken T8=expression T9=CommaToken T10=expression T11=CloseParenToken
    | T12=ShlKeyword T13=OpenParenToken T14=expression T15=CommaToken T16=expression T17=CloseParenToken
    | T18=ShrKeyword T19=OpenParenToken T20=expression T21=CommaToken T22=expression T23=CloseParenToken
    ;

convertExpression
    : T0=ToDtKeyword T1=OpenParenToken T2=expression T3=CloseParenToken
    | T4=ToLDtKeyword T5=OpenParenToken T6=expression T7=CloseParenToken
    | T8=ToTodKeyword T9=OpenParenToken T10=expression T11=CloseParenToken
    | T12=ToLTodKeyword T13=OpenParenToken T14=expression T15=CloseParenToken
    | T16=ToDateKeyword T17=OpenParenToken T18=expression T19=CloseParenToken
    | T20=ToLDateKeyword T21=OpenParenToken T22=expression T23=CloseParenToken
    | T24=ToTimeKeyword T25=OpenParenToken T26=expression T27=CloseParenToken
    | T28=ToLTimeKeyword T29=OpenParenToken T30=expression T31=CloseParenToken
    | T32=ToBoolKeyword T33=OpenParenToken T34=expression T35=CloseParenToken
    | T36=ToByteKeyword T37=OpenParenToken T38=expression T39=CloseParenToken
    | T40=ToWordKeyword T41=OpenParenToken T42=expression T43=CloseParenToken
    | T44=ToDWordKeyword T45=OpenParenToken T46=expression T47=CloseParenToken
    | T48=ToLWordKeyword T49=OpenParenToken T50=expression T51=CloseParenToken
    | T52=ToSIntKeyword T53=OpenParenToken T54=expression T55=CloseParenToken
    | T56=ToIntKeyword T57=OpenParenToken T58=expression T59=CloseParenToken
    | T60=ToDIntKeyword T61=OpenParenToken T62=expression T63=CloseParenToken
    | T64=ToLIntKeyword T65=OpenParenToken T66=expression T67=CloseParenToken
    | T68=ToUSIntKeyword T69=OpenParenToken T70=expression T71=CloseParenToken
    | T72=ToUIntKeyword T73=OpenParenToken T74=expression T75=CloseParenToken
    | T76=ToUDIntKeyword T77=OpenParenToken T78=expression T79=CloseParenToken
    | T80=ToULIntKeyword T81=OpenParenToken T82=expression T83=CloseParenToken
    | T84=ToRealKeyword T85=OpenParenToken T86=expression T87=CloseParenToken
    | T88=ToLRealKeyword T89=OpenParenToken T90=expression T91=CloseParenToken
    | T92=ToCharKeyword T93=OpenParenToken T94=expression T95=CloseParenToken
    | T96=ToWCharKeyword T97=OpenParenToken T98=expression T99=CloseParenToken
    ;

boundExpression
    : T0=LowerBoundKeyword T1=OpenParenToken T2=expression T3=CommaToken T4=expression T5=CloseParenToken
    | T6=UpperBoundKeyword T7=OpenParenToken T8=expression T9=CommaToken T10=expression T11=CloseParenToken
    ;

superExpression
    : T0=SuperKeyword T1=DotToken T2=identifierAccess ( T3=OpenParenToken T4=parameterList? T5=CloseParenToken )?
    ;

thisAccess : T0=ThisKeyword ;

arrayAccessIndexList : T0=subrule_arrayAccessIndex ;

subrule_arrayAccessIndex
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=expression
      ( T1=CommaToken T2=expression
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T1 = $T1, T2 = $T2.ctx }); } )*
    ;

qualifiedEnumAccess : T0=namedType T1=HashToken T2=identifierAccess ;

statement
    : T0=expressionStatement          #pseudorule_statement_expressionStatement
    | T1=assignStatement              #pseudorule_statement_assignStatement
    | T2=unsafeAssignStatement        #pseudorule_statement_unsafeAssignStatement
    | T3=assignmentAttemptStatement   #pseudorule_statement_assignmentAttemptStatement
    | T4=conditionalStatement         #pseudorule_statement_conditionalStatement
    | T5=iterationStatement           #pseudorule_statement_iterationStatement
    | T6=jumpStatement                #pseudorule_statement_jumpStatement
    | T7=caseStatement                #pseudorule_statement_caseStatement
    | T8=emptyStatement               #pseudorule_statement_emptyStatement
    | T9=asmStatement                 #pseudorule_statement_asmStatement
    ;

statementList : statementPart* ;

// The ';' is optional here; UnterminatedStatementsChecker reports a missing one.
statementPart : T0=statement T1=SemicolonToken? ;

codeBody : T0=statementList ;

assignStatement : T0=expression T1=ColonEqualsToken T2=expression ;

unsafeAssignStatement : T0=expression T1=ColonEqualsExclamationMarkToken T2=expression ;

assignmentAttemptStatement : T0=expression T1=QuestionMarkEqualsToken T2=expression ;

expressionStatement : T0=expression ;

emptyStatement : T0=SemicolonToken ;

asmStatement
    : T0=AsmKeyword T1=OpenParenToken T2=( UntypedStringSToken | UntypedStringDToken ) T3=CommaToken
      T4=( UntypedStringSToken | UntypedStringDToken ) T5=CloseParenToken
    ;

callParamAssignmentLhs : T0=IdentifierToken ;

namedParamList : T0=subrule_parameterAssignment ;

subrule_parameterAssignment
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=callParamAssignmentLhs ( T1=ColonEqualsToken | T2=EqualsGreaterThanToken ) T3=expression?
      ( T4=CommaToken T5=callParamAssignmentLhs ( T6=ColonEqualsToken | T7=EqualsGreaterThanToken ) T8=expression?
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T4 = $T4, T5 = $T5.ctx, T6 = $T6, T7 = $T7, T8 = $T8.ctx });
          _localctx.T6 = null; _localctx.T7 = null; _localctx.T8 = null; } )*
    ;

unnamedParamList : T0=subrule_argumentExpression ;

subrule_argumentExpression
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=expression
      ( T1=CommaToken T2=expression
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T1 = $T1, T2 = $T2.ctx }); } )*
    ;

parameterList
    : T0=namedParamList       #pseudorule_parameterList_namedParamList
    | T1=unnamedParamList     #pseudorule_parameterList_unnamedParamList
    ;

conditionalStatement
    : T0=IfKeyword T1=expression T2=ThenKeyword T3=statementList elsifStatement* T5=elseStatement? T6=EndIfKeyword
    ;

elsifStatement : T0=ElsifKeyword T1=expression T2=ThenKeyword T3=statementList ;

elseStatement : T0=ElseKeyword T1=statementList ;

caseStatement
    : T0=CaseKeyword T1=expression T2=OfKeyword caseSelection* T4=elseStatement? T5=EndCaseKeyword
    ;

caseSelection : T0=caseList T1=ColonToken T2=statementList ;

caseList : T0=subrule_commaCaseListElem ;

subrule_commaCaseListElem
    locals [ List<dynamic> gen_repetitionSubCtx = new List<dynamic>() ]
    : T0=caseListElem
      ( T1=CommaToken T2=caseListElem
        { $gen_repetitionSubCtx.Add(new RepetitionSubContext { T1 = $T1, T2 = $T2.ctx }); } )*
    ;

caseListElem : T0=primary_expression ( T1=DotDotToken T2=primary_expression )? ;

continueStatement : T0=ContinueKeyword ;

exitStatement : T0=ExitKeyword ;

returnStatement : T0=ReturnKeyword ;

forStatement
    : T0=ForKeyword T1=assignStatement T2=ToKeyword T3=expression ( T4=ByKeyword T5=expression )?
      T6=DoKeyword T7=statementList T8=EndForKeyword
    ;

whileStatement : T0=WhileKeyword T1=expression T2=DoKeyword T3=statementList T4=EndWhileKeyword ;

repeatStatement : T0=RepeatKeyword T1=statementList T2=UntilKeyword T3=expression T4=EndRepeatKeyword ;

iterationStatement
    : T0=forStatement       #pseudorule_iterationStatement_forStatement
    | T1=whileStatement     #pseudorule_iterationStatement_whileStatement
    | T2=repeatStatement    #pseudorule_iterationStatement_repeatStatement
    ;

jumpStatement
    : T0=continueStatement  #pseudorule_jumpStatement_continueStatement
    | T1=exitStatement      #pseudorule_jumpStatement_exitStatement
    | T2=returnStatement    #pseudorule_jumpStatement_returnStatement
    ;
