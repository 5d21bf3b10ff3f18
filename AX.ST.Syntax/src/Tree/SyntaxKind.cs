namespace AX.ST.Syntax.Tree {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using JetBrains.Annotations;
    
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public static class SyntaxKind {
        
        public const Int32 EOF = -1;
        
        public const Int32 ColonToken = 1;
        
        public const Int32 SemicolonToken = 2;
        
        public const Int32 ColonEqualsToken = 3;
        
        public const Int32 ColonEqualsExclamationMarkToken = 4;
        
        public const Int32 DotToken = 5;
        
        public const Int32 DotDotToken = 6;
        
        public const Int32 CommaToken = 7;
        
        public const Int32 StarToken = 8;
        
        public const Int32 PlusToken = 9;
        
        public const Int32 MinusToken = 10;
        
        public const Int32 PercentToken = 11;
        
        public const Int32 HashToken = 12;
        
        public const Int32 OpenParenToken = 13;
        
        public const Int32 CloseParenToken = 14;
        
        public const Int32 EqualsToken = 15;
        
        public const Int32 OpenBraceToken = 16;
        
        public const Int32 CloseBraceToken = 17;
        
        public const Int32 OpenBracketToken = 18;
        
        public const Int32 CloseBracketToken = 19;
        
        public const Int32 SlashToken = 20;
        
        public const Int32 LessThanToken = 21;
        
        public const Int32 GreaterThanToken = 22;
        
        public const Int32 LessThanGreaterThanToken = 23;
        
        public const Int32 LessThanEqualsToken = 24;
        
        public const Int32 GreaterThanEqualsToken = 25;
        
        public const Int32 EqualsGreaterThanToken = 26;
        
        public const Int32 AmpersandToken = 27;
        
        public const Int32 StarStarToken = 28;
        
        public const Int32 CaretToken = 29;
        
        public const Int32 QuestionMarkEqualsToken = 30;
        
        public const Int32 EndOfLineTrivia = 31;
        
        public const Int32 WhitespaceTrivia = 32;
        
        public const Int32 DocumentationCommentTrivia = 33;
        
        public const Int32 SingleLineCommentTrivia = 34;
        
        public const Int32 MultiLineCommentTrivia = 35;
        
        public const Int32 PragmaToken = 36;
        
        public const Int32 TypedIntToken = 37;
        
        public const Int32 TypedBitStreamToken = 38;
        
        public const Int32 UntypedIntToken = 39;
        
        public const Int32 TypedRealToken = 40;
        
        public const Int32 UntypedRealToken = 41;
        
        public const Int32 TypedBoolToken = 42;
        
        public const Int32 TypedStringSToken = 43;
        
        public const Int32 TypedStringDToken = 44;
        
        public const Int32 UntypedStringSToken = 45;
        
        public const Int32 UntypedStringDToken = 46;
        
        public const Int32 TypedCharToken = 47;
        
        public const Int32 TypedWCharToken = 48;
        
        public const Int32 DurationToken = 49;
        
        public const Int32 Time_Of_DayToken = 50;
        
        public const Int32 DateToken = 51;
        
        public const Int32 Date_And_TimeToken = 52;
        
        public const Int32 Direct_VariableToken = 53;
        
        public const Int32 XbwdlAccessToken = 54;
        
        public const Int32 BoolKeyword = 55;
        
        public const Int32 TrueKeyword = 56;
        
        public const Int32 FalseKeyword = 57;
        
        public const Int32 SIntKeyword = 58;
        
        public const Int32 IntKeyword = 59;
        
        public const Int32 DIntKeyword = 60;
        
        public const Int32 LIntKeyword = 61;
        
        public const Int32 USIntKeyword = 62;
        
        public const Int32 UIntKeyword = 63;
        
        public const Int32 UDIntKeyword = 64;
        
        public const Int32 ULIntKeyword = 65;
        
        public const Int32 RealKeyword = 66;
        
        public const Int32 LRealKeyword = 67;
        
        public const Int32 ByteKeyword = 68;
        
        public const Int32 WordKeyword = 69;
        
        public const Int32 DWordKeyword = 70;
        
        public const Int32 LWordKeyword = 71;
        
        public const Int32 StringKeyword = 72;
        
        public const Int32 WStringKeyword = 73;
        
        public const Int32 CharKeyword = 74;
        
        public const Int32 WCharKeyword = 75;
        
        public const Int32 TimeKeyword = 76;
        
        public const Int32 LTimeKeyword = 77;
        
        public const Int32 DateKeyword = 78;
        
        public const Int32 LDateKeyword = 79;
        
        public const Int32 TimeOfDayKeyword = 80;
        
        public const Int32 LTimeOfDayKeyword = 81;
        
        public const Int32 DateAndTimeKeyword = 82;
        
        public const Int32 LDateAndTimeKeyword = 83;
        
        public const Int32 TypeKeyword = 84;
        
        public const Int32 EndTypeKeyword = 85;
        
        public const Int32 ArrayKeyword = 86;
        
        public const Int32 OfKeyword = 87;
        
        public const Int32 StructKeyword = 88;
        
        public const Int32 EndStructKeyword = 89;
        
        public const Int32 OverlapKeyword = 90;
        
        public const Int32 RefKeyword = 91;
        
        public const Int32 RefToKeyword = 92;
        
        public const Int32 NameOfKeyword = 93;
        
        public const Int32 NullKeyword = 94;
        
        public const Int32 ThisKeyword = 95;
        
        public const Int32 SuperKeyword = 96;
        
        public const Int32 RetainKeyword = 97;
        
        public const Int32 NonRetainKeyword = 98;
        
        public const Int32 VarKeyword = 99;
        
        public const Int32 EndVarKeyword = 100;
        
        public const Int32 VarInputKeyword = 101;
        
        public const Int32 VarOutputKeyword = 102;
        
        public const Int32 VarInOutKeyword = 103;
        
        public const Int32 VarTempKeyword = 104;
        
        public const Int32 VarExternalKeyword = 105;
        
        public const Int32 VarGlobalKeyword = 106;
        
        public const Int32 VarAccessKeyword = 107;
        
        public const Int32 VarConfigKeyword = 108;
        
        public const Int32 R_EdgeKeyword = 109;
        
        public const Int32 F_EdgeKeyword = 110;
        
        public const Int32 ConstantKeyword = 111;
        
        public const Int32 AtKeyword = 112;
        
        public const Int32 OnKeyword = 113;
        
        public const Int32 FunctionKeyword = 114;
        
        public const Int32 EndFunctionKeyword = 115;
        
        public const Int32 FunctionBlockKeyword = 116;
        
        public const Int32 EndFunctionBlockKeyword = 117;
        
        public const Int32 FinalKeyword = 118;
        
        public const Int32 AbstractKeyword = 119;
        
        public const Int32 ExtendsKeyword = 120;
        
        public const Int32 ImplementsKeyword = 121;
        
        public const Int32 MethodKeyword = 122;
        
        public const Int32 EndMethodKeyword = 123;
        
        public const Int32 ClassKeyword = 124;
        
        public const Int32 EndClassKeyword = 125;
        
        public const Int32 InterfaceKeyword = 126;
        
        public const Int32 EndInterfaceKeyword = 127;
        
        public const Int32 OverrideKeyword = 128;
        
        public const Int32 ProgramKeyword = 129;
        
        public const Int32 EndProgramKeyword = 130;
        
        public const Int32 PublicKeyword = 131;
        
        public const Int32 ProtectedKeyword = 132;
        
        public const Int32 PrivateKeyword = 133;
        
        public const Int32 InternalKeyword = 134;
        
        public const Int32 ConfigurationKeyword = 135;
        
        public const Int32 EndConfigurationKeyword = 136;
        
        public const Int32 ResourceKeyword = 137;
        
        public const Int32 EndResourceKeyword = 138;
        
        public const Int32 ReadWriteKeyword = 139;
        
        public const Int32 ReadOnlyKeyword = 140;
        
        public const Int32 TaskKeyword = 141;
        
        public const Int32 SingleKeyword = 142;
        
        public const Int32 IntervalKeyword = 143;
        
        public const Int32 PriorityKeyword = 144;
        
        public const Int32 WithKeyword = 145;
        
        public const Int32 NamespaceKeyword = 146;
        
        public const Int32 EndNamespaceKeyword = 147;
        
        public const Int32 UsingKeyword = 148;
        
        public const Int32 OrKeyword = 149;
        
        public const Int32 XOrKeyword = 150;
        
        public const Int32 AndKeyword = 151;
        
        public const Int32 ModKeyword = 152;
        
        public const Int32 NotKeyword = 153;
        
        public const Int32 ReturnKeyword = 154;
        
        public const Int32 IfKeyword = 155;
        
        public const Int32 EndIfKeyword = 156;
        
        public const Int32 ThenKeyword = 157;
        
        public const Int32 ElsifKeyword = 158;
        
        public const Int32 ElseKeyword = 159;
        
        public const Int32 CaseKeyword = 160;
        
        public const Int32 EndCaseKeyword = 161;
        
        public const Int32 ForKeyword = 162;
        
        public const Int32 EndForKeyword = 163;
        
        public const Int32 DoKeyword = 164;
        
        public const Int32 ToKeyword = 165;
        
        public const Int32 ByKeyword = 166;
        
        public const Int32 WhileKeyword = 167;
        
        public const Int32 EndWhileKeyword = 168;
        
        public const Int32 RepeatKeyword = 169;
        
        public const Int32 EndRepeatKeyword = 170;
        
        public const Int32 UntilKeyword = 171;
        
        public const Int32 ContinueKeyword = 172;
        
        public const Int32 ExitKeyword = 173;
        
        public const Int32 AsmKeyword = 174;
        
        public const Int32 RolKeyword = 175;
        
        public const Int32 RorKeyword = 176;
        
        public const Int32 ShlKeyword = 177;
        
        public const Int32 ShrKeyword = 178;
        
        public const Int32 ToDtKeyword = 179;
        
        public const Int32 ToLDtKeyword = 180;
        
        public const Int32 ToTodKeyword = 181;
        
        public const Int32 ToLTodKeyword = 182;
        
        public const Int32 ToDateKeyword = 183;
        
        public const Int32 ToLDateKeyword = 184;
        
        public const Int32 ToTimeKeyword = 185;
        
        public const Int32 ToLTimeKeyword = 186;
        
        public const Int32 ToBoolKeyword = 187;
        
        public const Int32 ToByteKeyword = 188;
        
        public const Int32 ToWordKeyword = 189;
        
        public const Int32 ToDWordKeyword = 190;
        
        public const Int32 ToLWordKeyword = 191;
        
        public const Int32 ToSIntKeyword = 192;
        
        public const Int32 ToIntKeyword = 193;
        
        public const Int32 ToDIntKeyword = 194;
        
        public const Int32 ToLIntKeyword = 195;
        
        public const Int32 ToUSIntKeyword = 196;
        
        public const Int32 ToUIntKeyword = 197;
        
        public const Int32 ToUDIntKeyword = 198;
        
        public const Int32 ToULIntKeyword = 199;
        
        public const Int32 ToRealKeyword = 200;
        
        public const Int32 ToLRealKeyword = 201;
        
        public const Int32 ToCharKeyword = 202;
        
        public const Int32 ToWCharKeyword = 203;
        
        public const Int32 LowerBoundKeyword = 204;
        
        public const Int32 UpperBoundKeyword = 205;
        
        public const Int32 ExternKeyword = 206;
        
        public const Int32 EndTaskKeyword = 207;
        
        public const Int32 IdentifierToken = 208;
        
        public const Int32 UnexpectedChar = 209;
        
        public const Int32 FileSyntax = 210;
        
        public const Int32 PragmaSyntax = 211;
        
        public const Int32 QualifiedIdentifierSyntax = 212;
        
        public const Int32 QualifiedIdentifierPartSyntax = 213;
        
        public const Int32 QualifiedIdentifierListSyntax = 214;
        
        public const Int32 ListElementSyntax = 215;
        
        public const Int32 LiteralSyntax = 216;
        
        public const Int32 ElementaryTypeSyntax = 217;
        
        public const Int32 UserDeclaredTypeSyntax = 218;
        
        public const Int32 AnonymousArrayTypeSyntax = 219;
        
        public const Int32 AnonymousReferenceTypeSyntax = 220;
        
        public const Int32 StructTypeDeclarationSyntax = 221;
        
        public const Int32 ArrayTypeDeclarationSyntax = 222;
        
        public const Int32 ArrayDeclarationSyntax = 223;
        
        public const Int32 ArrayDimensionsSyntax = 224;
        
        public const Int32 ArrayDimensionSyntax = 225;
        
        public const Int32 StringDeclarationSyntax = 226;
        
        public const Int32 EnumTypeDeclarationSyntax = 227;
        
        public const Int32 EnumValueSyntax = 228;
        
        public const Int32 NamedValueTypeDeclarationSyntax = 229;
        
        public const Int32 NamedValueSyntax = 230;
        
        public const Int32 ReferenceTypeDeclarationSyntax = 231;
        
        public const Int32 TypeDeclarationSectionSyntax = 232;
        
        public const Int32 VariableDeclarationSyntax = 233;
        
        public const Int32 VariableListSyntax = 234;
        
        public const Int32 AdditionalVariableNameSyntax = 235;
        
        public const Int32 VariableNameAtSyntax = 236;
        
        public const Int32 ExpressionInitializerSyntax = 237;
        
        public const Int32 ArrayInitializerSyntax = 238;
        
        public const Int32 ArrayInitializerListSyntax = 239;
        
        public const Int32 ArrayElementInitializerSyntax = 240;
        
        public const Int32 StructureInitializerSyntax = 241;
        
        public const Int32 StructureInitializerListSyntax = 242;
        
        public const Int32 MemberInitializerSyntax = 243;
        
        public const Int32 IdentifierAccessSyntax = 244;
        
        public const Int32 VarDeclarationSectionSyntax = 245;
        
        public const Int32 AccessModifierSyntax = 246;
        
        public const Int32 SectionModifierSyntax = 247;
        
        public const Int32 FunctionDeclarationSyntax = 248;
        
        public const Int32 ExternFunctionDeclarationSyntax = 249;
        
        public const Int32 FunctionBlockDeclarationSyntax = 250;
        
        public const Int32 ProgramDeclarationSyntax = 251;
        
        public const Int32 ImplementsListSyntax = 252;
        
        public const Int32 ClassDeclarationSyntax = 253;
        
        public const Int32 MethodDeclarationSyntax = 254;
        
        public const Int32 AbstractMethodDeclarationSyntax = 255;
        
        public const Int32 ExtendsListSyntax = 256;
        
        public const Int32 InterfaceDeclarationSyntax = 257;
        
        public const Int32 MethodPrototypeDeclarationSyntax = 258;
        
        public const Int32 TaskDeclarationSyntax = 259;
        
        public const Int32 ConfigDeclarationSyntax = 260;
        
        public const Int32 TaskConfigSyntax = 261;
        
        public const Int32 TaskInitSyntax = 262;
        
        public const Int32 IntervalSpecSyntax = 263;
        
        public const Int32 PrioritySpecSyntax = 264;
        
        public const Int32 TaskConfigurationDeclarationSyntax = 265;
        
        public const Int32 ProgConfigSyntax = 266;
        
        public const Int32 TaskAssignmentSyntax = 267;
        
        public const Int32 NamespaceDeclarationSyntax = 268;
        
        public const Int32 UsingDirectiveSyntax = 269;
        
        public const Int32 ParenthesesExpressionSyntax = 270;
        
        public const Int32 MemberAccessExpressionSyntax = 271;
        
        public const Int32 PartialAccessExpressionSyntax = 272;
        
        public const Int32 CallExpressionSyntax = 273;
        
        public const Int32 ArrayAccessExpressionSyntax = 274;
        
        public const Int32 DereferenceExpressionSyntax = 275;
        
        public const Int32 NotExpressionSyntax = 276;
        
        public const Int32 ExponentiationExpressionSyntax = 277;
        
        public const Int32 MultiplicativeExpressionSyntax = 278;
        
        public const Int32 AdditiveExpressionSyntax = 279;
        
        public const Int32 RelationalExpressionSyntax = 280;
        
        public const Int32 AndExpressionSyntax = 281;
        
        public const Int32 XOrExpressionSyntax = 282;
        
        public const Int32 OrExpressionSyntax = 283;
        
        public const Int32 ReferenceExpressionSyntax = 284;
        
        public const Int32 NameOfExpressionSyntax = 285;
        
        public const Int32 RotateShiftExpressionSyntax = 286;
        
        public const Int32 ConvertExpressionSyntax = 287;
        
        public const Int32 BoundExpressionSyntax = 288;
        
        public const Int32 SuperExpressionSyntax = 289;
        
        public const Int32 ThisAccessSyntax = 290;
        
        public const Int32 ArrayAccessIndexListSyntax = 291;
        
        public const Int32 ArrayAccessIndexSyntax = 292;
        
        public const Int32 QualifiedEnumAccessSyntax = 293;
        
        public const Int32 StatementListSyntax = 294;
        
        public const Int32 StatementPartSyntax = 295;
        
        public const Int32 CodeBodySyntax = 296;
        
        public const Int32 AssignStatementSyntax = 297;
        
        public const Int32 UnsafeAssignStatementSyntax = 298;
        
        public const Int32 AssignmentAttemptStatementSyntax = 299;
        
        public const Int32 ExpressionStatementSyntax = 300;
        
        public const Int32 EmptyStatementSyntax = 301;
        
        public const Int32 AsmStatementSyntax = 302;
        
        public const Int32 CallParamAssignmentLhsSyntax = 303;
        
        public const Int32 NamedParamListSyntax = 304;
        
        public const Int32 ParameterAssignmentSyntax = 305;
        
        public const Int32 UnnamedParamListSyntax = 306;
        
        public const Int32 ArgumentExpressionSyntax = 307;
        
        public const Int32 ConditionalStatementSyntax = 308;
        
        public const Int32 ElsifStatementSyntax = 309;
        
        public const Int32 ElseStatementSyntax = 310;
        
        public const Int32 CaseStatementSyntax = 311;
        
        public const Int32 CaseSelectionSyntax = 312;
        
        public const Int32 CaseListSyntax = 313;
        
        public const Int32 CommaCaseListElemSyntax = 314;
        
        public const Int32 CaseListElemSyntax = 315;
        
        public const Int32 ContinueStatementSyntax = 316;
        
        public const Int32 ExitStatementSyntax = 317;
        
        public const Int32 ReturnStatementSyntax = 318;
        
        public const Int32 ForStatementSyntax = 319;
        
        public const Int32 WhileStatementSyntax = 320;
        
        public const Int32 RepeatStatementSyntax = 321;
        
        public const Int32 ErrorPouDeclarationSyntax = 322;
        
        public const Int32 ErrorDeclarationSyntax = 323;
        
        public const Int32 ErrorNamedTypeSyntax = 324;
        
        public const Int32 ErrorTypeSyntax = 325;
        
        public const Int32 ErrorTypeDeclarationSyntax = 326;
        
        public const Int32 ErrorInitializerSyntax = 327;
        
        public const Int32 ErrorClassMemberDeclarationSyntax = 328;
        
        public const Int32 ErrorConfigurationElementSyntax = 329;
        
        public const Int32 ErrorNamespaceElementSyntax = 330;
        
        public const Int32 ErrorExpressionSyntax = 331;
        
        public const Int32 ErrorPrimaryExpressionSyntax = 332;
        
        public const Int32 ErrorStatementSyntax = 333;
        
        public const Int32 ErrorParameterListSyntax = 334;
        
        public const Int32 ErrorIterationStatementSyntax = 335;
        
        public const Int32 ErrorJumpStatementSyntax = 336;
        
        /// <exception cref="T:System.ArgumentOutOfRangeException">kind is not a known syntax kind.</exception>
        [Pure]
        public static String GetKindText(Int32 kind) {
            switch (kind) {
                case EOF:
                    return "EOF";
                
                case ColonToken:
                    return "ColonToken";
                
                case SemicolonToken:
                    return "SemicolonToken";
                
                case ColonEqualsToken:
                    return "ColonEqualsToken";
                
                case ColonEqualsExclamationMarkToken:
                    return "ColonEqualsExclamationMarkToken";
                
                case DotToken:
                    return "DotToken";
                
                case DotDotToken:
                    return "DotDotToken";
                
                case CommaToken:
                    return "CommaToken";
                
                case StarToken:
                    return "StarToken";
                
                case PlusToken:
                    return "PlusToken";
                
                case MinusToken:
                    return "MinusToken";
                
                case PercentToken:
                    return "PercentToken";
                
                case HashToken:
                    return "HashToken";
                
                case OpenParenToken:
                    return "OpenParenToken";
                
                case CloseParenToken:
                    return "CloseParenToken";
                
                case EqualsToken:
                    return "EqualsToken";
                
                case OpenBraceToken:
                    return "OpenBraceToken";
                
                case CloseBraceToken:
                    return "CloseBraceToken";
                
                case OpenBracketToken:
                    return "OpenBracketToken";
                
                case CloseBracketToken:
                    return "CloseBracketToken";
                
                case SlashToken:
                    return "SlashToken";
                
                case LessThanToken:
                    return "LessThanToken";
                
                case GreaterThanToken:
                    return "GreaterThanToken";
                
                case LessThanGreaterThanToken:
                    return "LessThanGreaterThanToken";
                
                case LessThanEqualsToken:
                    return "LessThanEqualsToken";
                
                case GreaterThanEqualsToken:
                    return "GreaterThanEqualsToken";
                
                case EqualsGreaterThanToken:
                    return "EqualsGreaterThanToken";
                
                case AmpersandToken:
                    return "AmpersandToken";
                
                case StarStarToken:
                    return "StarStarToken";
                
                case CaretToken:
                    return "CaretToken";
                
                case QuestionMarkEqualsToken:
                    return "QuestionMarkEqualsToken";
                
                case EndOfLineTrivia:
                    return "EndOfLineTrivia";
                
                case WhitespaceTrivia:
                    return "WhitespaceTrivia";
                
                case DocumentationCommentTrivia:
                    return "DocumentationCommentTrivia";
                
                case SingleLineCommentTrivia:
                    return "SingleLineCommentTrivia";
                
                case MultiLineCommentTrivia:
                    return "MultiLineCommentTrivia";
                
                case PragmaToken:
                    return "PragmaToken";
                
                case TypedIntToken:
                    return "TypedIntToken";
                
                case TypedBitStreamToken:
                    return "TypedBitStreamToken";
                
                case UntypedIntToken:
                    return "UntypedIntToken";
                
                case TypedRealToken:
                    return "TypedRealToken";
                
                case UntypedRealToken:
                    return "UntypedRealToken";
                
                case TypedBoolToken:
                    return "TypedBoolToken";
                
                case TypedStringSToken:
                    return "TypedStringSToken";
                
                case TypedStringDToken:
                    return "TypedStringDToken";
                
                case UntypedStringSToken:
                    return "UntypedStringSToken";
                
                case UntypedStringDToken:
                    return "UntypedStringDToken";
                
                case TypedCharToken:
                    return "TypedCharToken";
                
                case TypedWCharToken:
                    return "TypedWCharToken";
                
                case DurationToken:
                    return "DurationToken";
                
                case Time_Of_DayToken:
                    return "Time_Of_DayToken";
                
                case DateToken:
                    return "DateToken";
                
                case Date_And_TimeToken:
                    return "Date_And_TimeToken";
                
                case Direct_VariableToken:
                    return "Direct_VariableToken";
                
                case XbwdlAccessToken:
                    return "XbwdlAccessToken";
                
                case BoolKeyword:
                    return "BoolKeyword";
                
                case TrueKeyword:
                    return "TrueKeyword";
                
                case FalseKeyword:
                    return "FalseKeyword";
                
                case SIntKeyword:
                    return "SIntKeyword";
                
                case IntKeyword:
                    return "IntKeyword";
                
                case DIntKeyword:
                    return "DIntKeyword";
                
                case LIntKeyword:
                    return "LIntKeyword";
                
                case USIntKeyword:
                    return "USIntKeyword";
                
                case UIntKeyword:
                    return "UIntKeyword";
                
                case UDIntKeyword:
                    return "UDIntKeyword";
                
                case ULIntKeyword:
                    return "ULIntKeyword";
                
                case RealKeyword:
                    return "RealKeyword";
                
                case LRealKeyword:
                    return "LRealKeyword";
                
                case ByteKeyword:
                    return "ByteKeyword";
                
                case WordKeyword:
                    return "WordKeyword";
                
                case DWordKeyword:
                    return "DWordKeyword";
                
                case LWordKeyword:
                    return "LWordKeyword";
                
                case StringKeyword:
                    return "StringKeyword";
                
                case WStringKeyword:
                    return "WStringKeyword";
                
                case CharKeyword:
                    return "CharKeyword";
                
                case WCharKeyword:
                    return "WCharKeyword";
                
                case TimeKeyword:
                    return "TimeKeyword";
                
                case LTimeKeyword:
                    return "LTimeKeyword";
                
                case DateKeyword:
                    return "DateKeyword";
                
                case LDateKeyword:
                    return "LDateKeyword";
                
                case TimeOfDayKeyword:
                    return "TimeOfDayKeyword";
                
                case LTimeOfDayKeyword:
                    return "LTimeOfDayKeyword";
                
                case DateAndTimeKeyword:
                    return "DateAndTimeKeyword";
                
                case LDateAndTimeKeyword:
                    return "LDateAndTimeKeyword";
                
                case TypeKeyword:
                    return "TypeKeyword";
                
                case EndTypeKeyword:
                    return "EndTypeKeyword";
                
                case ArrayKeyword:
                    return "ArrayKeyword";
                
                case OfKeyword:
                    return "OfKeyword";
                
                case StructKeyword:
                    return "StructKeyword";
                
                case EndStructKeyword:
                    return "EndStructKeyword";
                
                case OverlapKeyword:
                    return "OverlapKeyword";
                
                case RefKeyword:
                    return "RefKeyword";
                
                case RefToKeyword:
                    return "RefToKeyword";
                
                case NameOfKeyword:
                    return "NameOfKeyword";
                
                case NullKeyword:
                    return "NullKeyword";
                
                case ThisKeyword:
                    return "ThisKeyword";
                
                case SuperKeyword:
                    return "SuperKeyword";
                
                case RetainKeyword:
                    return "RetainKeyword";
                
                case NonRetainKeyword:
                    return "NonRetainKeyword";
                
                case VarKeyword:
                    return "VarKeyword";
                
                case EndVarKeyword:
                    return "EndVarKeyword";
                
                case VarInputKeyword:
                    return "VarInputKeyword";
                
                case VarOutputKeyword:
                    return "VarOutputKeyword";
                
                case VarInOutKeyword:
                    return "VarInOutKeyword";
                
                case VarTempKeyword:
                    return "VarTempKeyword";
                
                case VarExternalKeyword:
                    return "VarExternalKeyword";
                
                case VarGlobalKeyword:
                    return "VarGlobalKeyword";
                
                case VarAccessKeyword:
                    return "VarAccessKeyword";
                
                case VarConfigKeyword:
                    return "VarConfigKeyword";
                
                case R_EdgeKeyword:
                    return "R_EdgeKeyword";
                
                case F_EdgeKeyword:
                    return "F_EdgeKeyword";
                
                case ConstantKeyword:
                    return "ConstantKeyword";
                
                case AtKeyword:
                    return "AtKeyword";
                
                case OnKeyword:
                    return "OnKeyword";
                
                case FunctionKeyword:
                    return "FunctionKeyword";
                
                case EndFunctionKeyword:
                    return "EndFunctionKeyword";
                
                case FunctionBlockKeyword:
                    return "FunctionBlockKeyword";
                
                case EndFunctionBlockKeyword:
                    return "EndFunctionBlockKeyword";
                
                case FinalKeyword:
                    return "FinalKeyword";
                
                case AbstractKeyword:
                    return "AbstractKeyword";
                
                case ExtendsKeyword:
                    return "ExtendsKeyword";
                
                case ImplementsKeyword:
                    return "ImplementsKeyword";
                
                case MethodKeyword:
                    return "MethodKeyword";
                
                case EndMethodKeyword:
                    return "EndMethodKeyword";
                
                case ClassKeyword:
                    return "ClassKeyword";
                
                case EndClassKeyword:
                    return "EndClassKeyword";
                
                case InterfaceKeyword:
                    return "InterfaceKeyword";
                
                case EndInterfaceKeyword:
                    return "EndInterfaceKeyword";
                
                case OverrideKeyword:
                    return "OverrideKeyword";
                
                case ProgramKeyword:
                    return "ProgramKeyword";
                
                case EndProgramKeyword:
                    return "EndProgramKeyword";
                
                case PublicKeyword:
                    return "PublicKeyword";
                
                case ProtectedKeyword:
                    return "ProtectedKeyword";
                
                case PrivateKeyword:
                    return "PrivateKeyword";
                
                case InternalKeyword:
                    return "InternalKeyword";
                
                case ConfigurationKeyword:
                    return "ConfigurationKeyword";
                
                case EndConfigurationKeyword:
                    return "EndConfigurationKeyword";
                
                case ResourceKeyword:
                    return "ResourceKeyword";
                
                case EndResourceKeyword:
                    return "EndResourceKeyword";
                
                case ReadWriteKeyword:
                    return "ReadWriteKeyword";
                
                case ReadOnlyKeyword:
                    return "ReadOnlyKeyword";
                
                case TaskKeyword:
                    return "TaskKeyword";
                
                case SingleKeyword:
                    return "SingleKeyword";
                
                case IntervalKeyword:
                    return "IntervalKeyword";
                
                case PriorityKeyword:
                    return "PriorityKeyword";
                
                case WithKeyword:
                    return "WithKeyword";
                
                case NamespaceKeyword:
                    return "NamespaceKeyword";
                
                case EndNamespaceKeyword:
                    return "EndNamespaceKeyword";
                
                case UsingKeyword:
                    return "UsingKeyword";
                
                case OrKeyword:
                    return "OrKeyword";
                
                case XOrKeyword:
                    return "XOrKeyword";
                
                case AndKeyword:
                    return "AndKeyword";
                
                case ModKeyword:
                    return "ModKeyword";
                
                case NotKeyword:
                    return "NotKeyword";
                
                case ReturnKeyword:
                    return "ReturnKeyword";
                
                case IfKeyword:
                    return "IfKeyword";
                
                case EndIfKeyword:
                    return "EndIfKeyword";
                
                case ThenKeyword:
                    return "ThenKeyword";
                
                case ElsifKeyword:
                    return "ElsifKeyword";
                
                case ElseKeyword:
                    return "ElseKeyword";
                
                case CaseKeyword:
                    return "CaseKeyword";
                
                case EndCaseKeyword:
                    return "EndCaseKeyword";
                
                case ForKeyword:
                    return "ForKeyword";
                
                case EndForKeyword:
                    return "EndForKeyword";
                
                case DoKeyword:
                    return "DoKeyword";
                
                case ToKeyword:
                    return "ToKeyword";
                
                case ByKeyword:
                    return "ByKeyword";
                
                case WhileKeyword:
                    return "WhileKeyword";
                
                case EndWhileKeyword:
                    return "EndWhileKeyword";
                
                case RepeatKeyword:
                    return "RepeatKeyword";
                
                case EndRepeatKeyword:
                    return "EndRepeatKeyword";
                
                case UntilKeyword:
                    return "UntilKeyword";
                
                case ContinueKeyword:
                    return "ContinueKeyword";
                
                case ExitKeyword:
                    return "ExitKeyword";
                
                case AsmKeyword:
                    return "AsmKeyword";
                
                case RolKeyword:
                    return "RolKeyword";
                
                case RorKeyword:
                    return "RorKeyword";
                
                case ShlKeyword:
                    return "ShlKeyword";
                
                case ShrKeyword:
                    return "ShrKeyword";
                
                case ToDtKeyword:
                    return "ToDtKeyword";
                
                case ToLDtKeyword:
                    return "ToLDtKeyword";
                
                case ToTodKeyword:
                    return "ToTodKeyword";
                
                case ToLTodKeyword:
                    return "ToLTodKeyword";
                
                case ToDateKeyword:
                    return "ToDateKeyword";
                
                case ToLDateKeyword:
                    return "ToLDateKeyword";
                
                case ToTimeKeyword:
                    return "ToTimeKeyword";
                
                case ToLTimeKeyword:
                    return "ToLTimeKeyword";
                
                case ToBoolKeyword:
                    return "ToBoolKeyword";
                
                case ToByteKeyword:
                    return "ToByteKeyword";
                
                case ToWordKeyword:
                    return "ToWordKeyword";
                
                case ToDWordKeyword:
                    return "ToDWordKeyword";
                
                case ToLWordKeyword:
                    return "ToLWordKeyword";
                
                case ToSIntKeyword:
                    return "ToSIntKeyword";
                
                case ToIntKeyword:
                    return "ToIntKeyword";
                
                case ToDIntKeyword:
                    return "ToDIntKeyword";
                
                case ToLIntKeyword:
                    return "ToLIntKeyword";
                
                case ToUSIntKeyword:
                    return "ToUSIntKeyword";
                
                case ToUIntKeyword:
                    return "ToUIntKeyword";
                
                case ToUDIntKeyword:
                    return "ToUDIntKeyword";
                
                case ToULIntKeyword:
                    return "ToULIntKeyword";
                
                case ToRealKeyword:
                    return "ToRealKeyword";
                
                case ToLRealKeyword:
                    return "ToLRealKeyword";
                
                case ToCharKeyword:
                    return "ToCharKeyword";
                
                case ToWCharKeyword:
                    return "ToWCharKeyword";
                
                case LowerBoundKeyword:
                    return "LowerBoundKeyword";
                
                case UpperBoundKeyword:
                    return "UpperBoundKeyword";
                
                case ExternKeyword:
                    return "ExternKeyword";
                
                case EndTaskKeyword:
                    return "EndTaskKeyword";
                
                case IdentifierToken:
                    return "IdentifierToken";
                
                case UnexpectedChar:
                    return "UnexpectedChar";
                
                case FileSyntax:
                    return "FileSyntax";
                
                case PragmaSyntax:
                    return "PragmaSyntax";
                
                case QualifiedIdentifierSyntax:
                    return "QualifiedIdentifierSyntax";
                
                case QualifiedIdentifierPartSyntax:
                    return "QualifiedIdentifierPartSyntax";
                
                case QualifiedIdentifierListSyntax:
                    return "QualifiedIdentifierListSyntax";
                
                case ListElementSyntax:
                    return "ListElementSyntax";
                
                case LiteralSyntax:
                    return "LiteralSyntax";
                
                case ElementaryTypeSyntax:
                    return "ElementaryTypeSyntax";
                
                case UserDeclaredTypeSyntax:
                    return "UserDeclaredTypeSyntax";
                
                case AnonymousArrayTypeSyntax:
                    return "AnonymousArrayTypeSyntax";
                
                case AnonymousReferenceTypeSyntax:
                    return "AnonymousReferenceTypeSyntax";
                
                case StructTypeDeclarationSyntax:
                    return "StructTypeDeclarationSyntax";
                
                case ArrayTypeDeclarationSyntax:
                    return "ArrayTypeDeclarationSyntax";
                
                case ArrayDeclarationSyntax:
                    return "ArrayDeclarationSyntax";
                
                case ArrayDimensionsSyntax:
                    return "ArrayDimensionsSyntax";
                
                case ArrayDimensionSyntax:
                    return "ArrayDimensionSyntax";
                
                case StringDeclarationSyntax:
                    return "StringDeclarationSyntax";
                
                case EnumTypeDeclarationSyntax:
                    return "EnumTypeDeclarationSyntax";
                
                case EnumValueSyntax:
                    return "EnumValueSyntax";
                
                case NamedValueTypeDeclarationSyntax:
                    return "NamedValueTypeDeclarationSyntax";
                
                case NamedValueSyntax:
                    return "NamedValueSyntax";
                
                case ReferenceTypeDeclarationSyntax:
                    return "ReferenceTypeDeclarationSyntax";
                
                case TypeDeclarationSectionSyntax:
                    return "TypeDeclarationSectionSyntax";
                
                case VariableDeclarationSyntax:
                    return "VariableDeclarationSyntax";
                
                case VariableListSyntax:
                    return "VariableListSyntax";
                
                case AdditionalVariableNameSyntax:
                    return "AdditionalVariableNameSyntax";
                
                case VariableNameAtSyntax:
                    return "VariableNameAtSyntax";
                
                case ExpressionInitializerSyntax:
                    return "ExpressionInitializerSyntax";
                
                case ArrayInitializerSyntax:
                    return "ArrayInitializerSyntax";
                
                case ArrayInitializerListSyntax:
                    return "ArrayInitializerListSyntax";
                
                case ArrayElementInitializerSyntax:
                    return "ArrayElementInitializerSyntax";
                
                case StructureInitializerSyntax:
                    return "StructureInitializerSyntax";
                
                case StructureInitializerListSyntax:
                    return "StructureInitializerListSyntax";
                
                case MemberInitializerSyntax:
                    return "MemberInitializerSyntax";
                
                case IdentifierAccessSyntax:
                    return "IdentifierAccessSyntax";
                
                case VarDeclarationSectionSyntax:
                    return "VarDeclarationSectionSyntax";
                
                case AccessModifierSyntax:
                    return "AccessModifierSyntax";
                
                case SectionModifierSyntax:
                    return "SectionModifierSyntax";
                
                case FunctionDeclarationSyntax:
                    return "FunctionDeclarationSyntax";
                
                case ExternFunctionDeclarationSyntax:
                    return "ExternFunctionDeclarationSyntax";
                
                case FunctionBlockDeclarationSyntax:
                    return "FunctionBlockDeclarationSyntax";
                
                case ProgramDeclarationSyntax:
                    return "ProgramDeclarationSyntax";
                
                case ImplementsListSyntax:
                    return "ImplementsListSyntax";
                
                case ClassDeclarationSyntax:
                    return "ClassDeclarationSyntax";
                
                case MethodDeclarationSyntax:
                    return "MethodDeclarationSyntax";
                
                case AbstractMethodDeclarationSyntax:
                    return "AbstractMethodDeclarationSyntax";
                
                case ExtendsListSyntax:
                    return "ExtendsListSyntax";
                
                case InterfaceDeclarationSyntax:
                    return "InterfaceDeclarationSyntax";
                
                case MethodPrototypeDeclarationSyntax:
                    return "MethodPrototypeDeclarationSyntax";
                
                case TaskDeclarationSyntax:
                    return "TaskDeclarationSyntax";
                
                case ConfigDeclarationSyntax:
                    return "ConfigDeclarationSyntax";
                
                case TaskConfigSyntax:
                    return "TaskConfigSyntax";
                
                case TaskInitSyntax:
                    return "TaskInitSyntax";
                
                case IntervalSpecSyntax:
                    return "IntervalSpecSyntax";
                
                case PrioritySpecSyntax:
                    return "PrioritySpecSyntax";
                
                case TaskConfigurationDeclarationSyntax:
                    return "TaskConfigurationDeclarationSyntax";
                
                case ProgConfigSyntax:
                    return "ProgConfigSyntax";
                
                case TaskAssignmentSyntax:
                    return "TaskAssignmentSyntax";
                
                case NamespaceDeclarationSyntax:
                    return "NamespaceDeclarationSyntax";
                
                case UsingDirectiveSyntax:
                    return "UsingDirectiveSyntax";
                
                case ParenthesesExpressionSyntax:
                    return "ParenthesesExpressionSyntax";
                
                case MemberAccessExpressionSyntax:
                    return "MemberAccessExpressionSyntax";
                
                case PartialAccessExpressionSyntax:
                    return "PartialAccessExpressionSyntax";
                
                case CallExpressionSyntax:
                    return "CallExpressionSyntax";
                
                case ArrayAccessExpressionSyntax:
                    return "ArrayAccessExpressionSyntax";
                
                case DereferenceExpressionSyntax:
                    return "DereferenceExpressionSyntax";
                
                case NotExpressionSyntax:
                    return "NotExpressionSyntax";
                
                case ExponentiationExpressionSyntax:
                    return "ExponentiationExpressionSyntax";
                
                case MultiplicativeExpressionSyntax:
                    return "MultiplicativeExpressionSyntax";
                
                case AdditiveExpressionSyntax:
                    return "AdditiveExpressionSyntax";
                
                case RelationalExpressionSyntax:
                    return "RelationalExpressionSyntax";
                
                case AndExpressionSyntax:
                    return "AndExpressionSyntax";
                
                case XOrExpressionSyntax:
                    return "XOrExpressionSyntax";
                
                case OrExpressionSyntax:
                    return "OrExpressionSyntax";
                
                case ReferenceExpressionSyntax:
                    return "ReferenceExpressionSyntax";
                
                case NameOfExpressionSyntax:
                    return "NameOfExpressionSyntax";
                
                case RotateShiftExpressionSyntax:
                    return "RotateShiftExpressionSyntax";
                
                case ConvertExpressionSyntax:
                    return "ConvertExpressionSyntax";
                
                case BoundExpressionSyntax:
                    return "BoundExpressionSyntax";
                
                case SuperExpressionSyntax:
                    return "SuperExpressionSyntax";
                
                case ThisAccessSyntax:
                    return "ThisAccessSyntax";
                
                case ArrayAccessIndexListSyntax:
                    return "ArrayAccessIndexListSyntax";
                
                case ArrayAccessIndexSyntax:
                    return "ArrayAccessIndexSyntax";
                
                case QualifiedEnumAccessSyntax:
                    return "QualifiedEnumAccessSyntax";
                
                case StatementListSyntax:
                    return "StatementListSyntax";
                
                case StatementPartSyntax:
                    return "StatementPartSyntax";
                
                case CodeBodySyntax:
                    return "CodeBodySyntax";
                
                case AssignStatementSyntax:
                    return "AssignStatementSyntax";
                
                case UnsafeAssignStatementSyntax:
                    return "UnsafeAssignStatementSyntax";
                
                case AssignmentAttemptStatementSyntax:
                    return "AssignmentAttemptStatementSyntax";
                
                case ExpressionStatementSyntax:
                    return "ExpressionStatementSyntax";
                
                case EmptyStatementSyntax:
                    return "EmptyStatementSyntax";
                
                case AsmStatementSyntax:
                    return "AsmStatementSyntax";
                
                case CallParamAssignmentLhsSyntax:
                    return "CallParamAssignmentLhsSyntax";
                
                case NamedParamListSyntax:
                    return "NamedParamListSyntax";
                
                case ParameterAssignmentSyntax:
                    return "ParameterAssignmentSyntax";
                
                case UnnamedParamListSyntax:
                    return "UnnamedParamListSyntax";
                
                case ArgumentExpressionSyntax:
                    return "ArgumentExpressionSyntax";
                
                case ConditionalStatementSyntax:
                    return "ConditionalStatementSyntax";
                
                case ElsifStatementSyntax:
                    return "ElsifStatementSyntax";
                
                case ElseStatementSyntax:
                    return "ElseStatementSyntax";
                
                case CaseStatementSyntax:
                    return "CaseStatementSyntax";
                
                case CaseSelectionSyntax:
                    return "CaseSelectionSyntax";
                
                case CaseListSyntax:
                    return "CaseListSyntax";
                
                case CommaCaseListElemSyntax:
                    return "CommaCaseListElemSyntax";
                
                case CaseListElemSyntax:
                    return "CaseListElemSyntax";
                
                case ContinueStatementSyntax:
                    return "ContinueStatementSyntax";
                
                case ExitStatementSyntax:
                    return "ExitStatementSyntax";
                
                case ReturnStatementSyntax:
                    return "ReturnStatementSyntax";
                
                case ForStatementSyntax:
                    return "ForStatementSyntax";
                
                case WhileStatementSyntax:
                    return "WhileStatementSyntax";
                
                case RepeatStatementSyntax:
                    return "RepeatStatementSyntax";
                
                case ErrorPouDeclarationSyntax:
                    return "ErrorPouDeclarationSyntax";
                
                case ErrorDeclarationSyntax:
                    return "ErrorDeclarationSyntax";
                
                case ErrorNamedTypeSyntax:
                    return "ErrorNamedTypeSyntax";
                
                case ErrorTypeSyntax:
                    return "ErrorTypeSyntax";
                
                case ErrorTypeDeclarationSyntax:
                    return "ErrorTypeDeclarationSyntax";
                
                case ErrorInitializerSyntax:
                    return "ErrorInitializerSyntax";
                
                case ErrorClassMemberDeclarationSyntax:
                    return "ErrorClassMemberDeclarationSyntax";
                
                case ErrorConfigurationElementSyntax:
                    return "ErrorConfigurationElementSyntax";
                
                case ErrorNamespaceElementSyntax:
                    return "ErrorNamespaceElementSyntax";
                
                case ErrorExpressionSyntax:
                    return "ErrorExpressionSyntax";
                
                case ErrorPrimaryExpressionSyntax:
                    return "ErrorPrimaryExpressionSyntax";
                
                case ErrorStatementSyntax:
                    return "ErrorStatementSyntax";
                
                case ErrorParameterListSyntax:
                    return "ErrorParameterListSyntax";
                
                case ErrorIterationStatementSyntax:
                    return "ErrorIterationStatementSyntax";
                
                case ErrorJumpStatementSyntax:
                    return "ErrorJumpStatementSyntax";
                
                default:
                    throw new ArgumentOutOfRangeException("kind", String.Format("Unknown syntax kind {0}", kind));
            }
        }
        
        /// <exception cref="T:System.ArgumentOutOfRangeException">kind is not a known token kind.</exception>
        [Pure]
        public static String GetTokenLiteral(Int32 kind) {
            switch (kind) {
                case EOF:
                    return "End Of File";
                
                case ColonToken:
                    return ":";
                
                case SemicolonToken:
                    return ";";
                
                case ColonEqualsToken:
                    return ":=";
                
                case ColonEqualsExclamationMarkToken:
                    return ":=!";
                
                case DotToken:
                    return ".";
                
                case DotDotToken:
                    return "..";
                
                case CommaToken:
                    return ",";
                
                case StarToken:
                    return "*";
                
                case PlusToken:
                    return "+";
                
                case MinusToken:
                    return "-";
                
                case PercentToken:
                    return "%";
                
                case HashToken:
                    return "#";
                
                case OpenParenToken:
                    return "(";
                
                case CloseParenToken:
                    return ")";
                
                case EqualsToken:
                    return "=";
                
                case OpenBraceToken:
                    return "{";
                
                case CloseBraceToken:
                    return "}";
                
                case OpenBracketToken:
                    return "[";
                
                case CloseBracketToken:
                    return "]";
                
                case SlashToken:
                    return "/";
                
                case LessThanToken:
                    return "<";
                
                case GreaterThanToken:
                    return ">";
                
                case LessThanGreaterThanToken:
                    return "<>";
                
                case LessThanEqualsToken:
                    return "<=";
                
                case GreaterThanEqualsToken:
                    return ">=";
                
                case EqualsGreaterThanToken:
                    return "=>";
                
                case AmpersandToken:
                    return "&";
                
                case StarStarToken:
                    return "**";
                
                case CaretToken:
                    return "^";
                
                case QuestionMarkEqualsToken:
                    return "?=";
                
                case EndOfLineTrivia:
                    return "EndOfLineTrivia";
                
                case WhitespaceTrivia:
                    return "WhitespaceTrivia";
                
                case DocumentationCommentTrivia:
                    return "documentation comment";
                
                case SingleLineCommentTrivia:
                    return "single line comment";
                
                case MultiLineCommentTrivia:
                    return "block comment";
                
                case PragmaToken:
                    return "Pragma";
                
                case TypedIntToken:
                    return "typed integer literal";
                
                case TypedBitStreamToken:
                    return "typed bit literal";
                
                case UntypedIntToken:
                    return "untyped integer literal";
                
                case TypedRealToken:
                    return "typed floating point literal";
                
                case UntypedRealToken:
                    return "untyped floating point literal";
                
                case TypedBoolToken:
                    return "typed BOOL literal";
                
                case TypedStringSToken:
                    return "typed STRING literal";
                
                case TypedStringDToken:
                    return "typed WSTRING literal";
                
                case UntypedStringSToken:
                    return "untyped STRING literal";
                
                case UntypedStringDToken:
                    return "untyped WSTRING literal";
                
                case TypedCharToken:
                    return "typed CHAR literal";
                
                case TypedWCharToken:
                    return "typed WCHAR literal";
                
                case DurationToken:
                    return "duration literal";
                
                case Time_Of_DayToken:
                    return "TIME_OF_DAY literal";
                
                case DateToken:
                    return "DATE literal";
                
                case Date_And_TimeToken:
                    return "DATE_AND_TIME literal";
                
                case Direct_VariableToken:
                    return "IQM address";
                
                case XbwdlAccessToken:
                    return "partial access";
                
                case BoolKeyword:
                    return "BOOL";
                
                case TrueKeyword:
                    return "TRUE";
                
                case FalseKeyword:
                    return "FALSE";
                
                case SIntKeyword:
                    return "SINT";
                
                case IntKeyword:
                    return "INT";
                
                case DIntKeyword:
                    return "DINT";
                
                case LIntKeyword:
                    return "LINT";
                
                case USIntKeyword:
                    return "USINT";
                
                case UIntKeyword:
                    return "UINT";
                
                case UDIntKeyword:
                    return "UDINT";
                
                case ULIntKeyword:
                    return "ULINT";
                
                case RealKeyword:
                    return "REAL";
                
                case LRealKeyword:
                    return "LREAL";
                
                case ByteKeyword:
                    return "BYTE";
                
                case WordKeyword:
                    return "WORD";
                
                case DWordKeyword:
                    return "DWORD";
                
                case LWordKeyword:
                    return "LWORD";
                
                case StringKeyword:
                    return "STRING";
                
                case WStringKeyword:
                    return "WSTRING";
                
                case CharKeyword:
                    return "CHAR";
                
                case WCharKeyword:
                    return "WCHAR";
                
                case TimeKeyword:
                    return "TIME";
                
                case LTimeKeyword:
                    return "LTIME";
                
                case DateKeyword:
                    return "DATE";
                
                case LDateKeyword:
                    return "LDATE";
                
                case TimeOfDayKeyword:
                    return "TIME_OF_DAY";
                
                case LTimeOfDayKeyword:
                    return "LTIME_OF_DAY";
                
                case DateAndTimeKeyword:
                    return "DATE_AND_TIME";
                
                case LDateAndTimeKeyword:
                    return "LDATE_AND_TIME";
                
                case TypeKeyword:
                    return "TYPE";
                
                case EndTypeKeyword:
                    return "END_TYPE";
                
                case ArrayKeyword:
                    return "ARRAY";
                
                case OfKeyword:
                    return "OF";
                
                case StructKeyword:
                    return "STRUCT";
                
                case EndStructKeyword:
                    return "END_STRUCT";
                
                case OverlapKeyword:
                    return "OVERLAP";
                
                case RefKeyword:
                    return "REF";
                
                case RefToKeyword:
                    return "REF_TO";
                
                case NameOfKeyword:
                    return "NAME_OF";
                
                case NullKeyword:
                    return "NULL";
                
                case ThisKeyword:
                    return "THIS";
                
                case SuperKeyword:
                    return "SUPER";
                
                case RetainKeyword:
                    return "RETAIN";
                
                case NonRetainKeyword:
                    return "NON_RETAIN";
                
                case VarKeyword:
                    return "VAR";
                
                case EndVarKeyword:
                    return "END_VAR";
                
                case VarInputKeyword:
                    return "VAR_INPUT";
                
                case VarOutputKeyword:
                    return "VAR_OUTPUT";
                
                case VarInOutKeyword:
                    return "VAR_IN_OUT";
                
                case VarTempKeyword:
                    return "VAR_TEMP";
                
                case VarExternalKeyword:
                    return "VAR_EXTERNAL";
                
                case VarGlobalKeyword:
                    return "VAR_GLOBAL";
                
                case VarAccessKeyword:
                    return "VAR_ACCESS";
                
                case VarConfigKeyword:
                    return "VAR_CONFIG";
                
                case R_EdgeKeyword:
                    return "R_EDGE";
                
                case F_EdgeKeyword:
                    return "F_EDGE";
                
                case ConstantKeyword:
                    return "CONSTANT";
                
                case AtKeyword:
                    return "AT";
                
                case OnKeyword:
                    return "ON";
                
                case FunctionKeyword:
                    return "FUNCTION";
                
                case EndFunctionKeyword:
                    return "END_FUNCTION";
                
                case FunctionBlockKeyword:
                    return "FUNCTION_BLOCK";
                
                case EndFunctionBlockKeyword:
                    return "END_FUNCTION_BLOCK";
                
                case FinalKeyword:
                    return "FINAL";
                
                case AbstractKeyword:
                    return "ABSTRACT";
                
                case ExtendsKeyword:
                    return "EXTENDS";
                
                case ImplementsKeyword:
                    return "IMPLEMENTS";
                
                case MethodKeyword:
                    return "METHOD";
                
                case EndMethodKeyword:
                    return "END_METHOD";
                
                case ClassKeyword:
                    return "CLASS";
                
                case EndClassKeyword:
                    return "END_CLASS";
                
                case InterfaceKeyword:
                    return "INTERFACE";
                
                case EndInterfaceKeyword:
                    return "END_INTERFACE";
                
                case OverrideKeyword:
                    return "OVERRIDE";
                
                case ProgramKeyword:
                    return "PROGRAM";
                
                case EndProgramKeyword:
                    return "END_PROGRAM";
                
                case PublicKeyword:
                    return "PUBLIC";
                
                case ProtectedKeyword:
                    return "PROTECTED";
                
                case PrivateKeyword:
                    return "PRIVATE";
                
                case InternalKeyword:
                    return "INTERNAL";
                
                case ConfigurationKeyword:
                    return "CONFIGURATION";
                
                case EndConfigurationKeyword:
                    return "END_CONFIGURATION";
                
                case ResourceKeyword:
                    return "RESOURCE";
                
                case EndResourceKeyword:
                    return "END_RESOURCE";
                
                case ReadWriteKeyword:
                    return "READ_WRITE";
                
                case ReadOnlyKeyword:
                    return "READ_ONLY";
                
                case TaskKeyword:
                    return "TASK";
                
                case SingleKeyword:
                    return "SINGLE";
                
                case IntervalKeyword:
                    return "INTERVAL";
                
                case PriorityKeyword:
                    return "PRIORITY";
                
                case WithKeyword:
                    return "WITH";
                
                case NamespaceKeyword:
                    return "NAMESPACE";
                
                case EndNamespaceKeyword:
                    return "END_NAMESPACE";
                
                case UsingKeyword:
                    return "USING";
                
                case OrKeyword:
                    return "OR";
                
                case XOrKeyword:
                    return "XOR";
                
                case AndKeyword:
                    return "AND";
                
                case ModKeyword:
                    return "MOD";
                
                case NotKeyword:
                    return "NOT";
                
                case ReturnKeyword:
                    return "RETURN";
                
                case IfKeyword:
                    return "IF";
                
                case EndIfKeyword:
                    return "END_IF";
                
                case ThenKeyword:
                    return "THEN";
                
                case ElsifKeyword:
                    return "ELSIF";
                
                case ElseKeyword:
                    return "ELSE";
                
                case CaseKeyword:
                    return "CASE";
                
                case EndCaseKeyword:
                    return "END_CASE";
                
                case ForKeyword:
                    return "FOR";
                
                case EndForKeyword:
                    return "END_FOR";
                
                case DoKeyword:
                    return "DO";
                
                case ToKeyword:
                    return "TO";
                
                case ByKeyword:
                    return "BY";
                
                case WhileKeyword:
                    return "WHILE";
                
                case EndWhileKeyword:
                    return "END_WHILE";
                
                case RepeatKeyword:
                    return "REPEAT";
                
                case EndRepeatKeyword:
                    return "END_REPEAT";
                
                case UntilKeyword:
                    return "UNTIL";
                
                case ContinueKeyword:
                    return "CONTINUE";
                
                case ExitKeyword:
                    return "EXIT";
                
                case AsmKeyword:
                    return "$ASM";
                
                case RolKeyword:
                    return "ROL";
                
                case RorKeyword:
                    return "ROR";
                
                case ShlKeyword:
                    return "SHL";
                
                case ShrKeyword:
                    return "SHR";
                
                case ToDtKeyword:
                    return "TO_DT";
                
                case ToLDtKeyword:
                    return "TO_LDT";
                
                case ToTodKeyword:
                    return "TO_TOD";
                
                case ToLTodKeyword:
                    return "TO_LTOD";
                
                case ToDateKeyword:
                    return "TO_DATE";
                
                case ToLDateKeyword:
                    return "TO_LDATE";
                
                case ToTimeKeyword:
                    return "TO_TIME";
                
                case ToLTimeKeyword:
                    return "TO_LTIME";
                
                case ToBoolKeyword:
                    return "TO_BOOL";
                
                case ToByteKeyword:
                    return "TO_BYTE";
                
                case ToWordKeyword:
                    return "TO_WORD";
                
                case ToDWordKeyword:
                    return "TO_DWORD";
                
                case ToLWordKeyword:
                    return "TO_LWORD";
                
                case ToSIntKeyword:
                    return "TO_SINT";
                
                case ToIntKeyword:
                    return "TO_INT";
                
                case ToDIntKeyword:
                    return "TO_DINT";
                
                case ToLIntKeyword:
                    return "TO_LINT";
                
                case ToUSIntKeyword:
                    return "TO_USINT";
                
                case ToUIntKeyword:
                    return "TO_UINT";
                
                case ToUDIntKeyword:
                    return "TO_UDINT";
                
                case ToULIntKeyword:
                    return "TO_ULINT";
                
                case ToRealKeyword:
                    return "TO_REAL";
                
                case ToLRealKeyword:
                    return "TO_LREAL";
                
                case ToCharKeyword:
                    return "TO_CHAR";
                
                case ToWCharKeyword:
                    return "TO_WCHAR";
                
                case LowerBoundKeyword:
                    return "LOWER_BOUND";
                
                case UpperBoundKeyword:
                    return "UPPER_BOUND";
                
                case ExternKeyword:
                    return "EXTERN";
                
                case EndTaskKeyword:
                    return "END_TASK";
                
                case IdentifierToken:
                    return "identifier";
                
                case UnexpectedChar:
                    return "UnexpectedChar";
                
                default:
                    throw new ArgumentOutOfRangeException("kind", String.Format("Unknown syntax kind {0}", kind));
            }
        }
    }
}
