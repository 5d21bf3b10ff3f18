using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace AX.ST.Syntax.Parser {
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.8")]
[System.CLSCompliant(false)]
public partial class STLexerIEC61131 : Lexer {
	protected static DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
	public const int
		ColonToken=1, SemicolonToken=2, ColonEqualsToken=3, ColonEqualsExclamationMarkToken=4, 
		DotToken=5, DotDotToken=6, CommaToken=7, StarToken=8, PlusToken=9, MinusToken=10, 
		PercentToken=11, HashToken=12, OpenParenToken=13, CloseParenToken=14, 
		EqualsToken=15, OpenBraceToken=16, CloseBraceToken=17, OpenBracketToken=18, 
		CloseBracketToken=19, SlashToken=20, LessThanToken=21, GreaterThanToken=22, 
		LessThanGreaterThanToken=23, LessThanEqualsToken=24, GreaterThanEqualsToken=25, 
		EqualsGreaterThanToken=26, AmpersandToken=27, StarStarToken=28, CaretToken=29, 
		QuestionMarkEqualsToken=30, EndOfLineTrivia=31, WhitespaceTrivia=32, DocumentationCommentTrivia=33, 
		SingleLineCommentTrivia=34, MultiLineCommentTrivia=35, PragmaToken=36, 
		TypedIntToken=37, TypedBitStreamToken=38, UntypedIntToken=39, TypedRealToken=40, 
		UntypedRealToken=41, TypedBoolToken=42, TypedStringSToken=43, TypedStringDToken=44, 
		UntypedStringSToken=45, UntypedStringDToken=46, TypedCharToken=47, TypedWCharToken=48, 
		DurationToken=49, Time_Of_DayToken=50, DateToken=51, Date_And_TimeToken=52, 
		Direct_VariableToken=53, XbwdlAccessToken=54, BoolKeyword=55, TrueKeyword=56, 
		FalseKeyword=57, SIntKeyword=58, IntKeyword=59, DIntKeyword=60, LIntKeyword=61, 
		USIntKeyword=62, UIntKeyword=63, UDIntKeyword=64, ULIntKeyword=65, RealKeyword=66, 
		LRealKeyword=67, ByteKeyword=68, WordKeyword=69, DWordKeyword=70, LWordKeyword=71, 
		StringKeyword=72, WStringKeyword=73, CharKeyword=74, WCharKeyword=75, 
		TimeKeyword=76, LTimeKeyword=77, DateKeyword=78, LDateKeyword=79, TimeOfDayKeyword=80, 
		LTimeOfDayKeyword=81, DateAndTimeKeyword=82, LDateAndTimeKeyword=83, TypeKeyword=84, 
		EndTypeKeyword=85, ArrayKeyword=86, OfKeyword=87, StructKeyword=88, 
		EndStructKeyword=89, OverlapKeyword=90, RefKeyword=91, RefToKeyword=92, 
		NameOfKeyword=93, NullKeyword=94, ThisKeyword=95, SuperKeyword=96, RetainKeyword=97, 
		NonRetainKeyword=98, VarKeyword=99, EndVarKeyword=100, VarInputKeyword=101, 
		VarOutputKeyword=102, VarInOutKeyword=103, VarTempKeyword=104, VarExternalKeyword=105, 
		VarGlobalKeyword=106, VarAccessKeyword=107, VarConfigKeyword=108, R_EdgeKeyword=109, 
		F_EdgeKeyword=110, ConstantKeyword=111, AtKeyword=112, OnKeyword=113, 
		FunctionKeyword=114, EndFunctionKeyword=115, FunctionBlockKeyword=116, 
		EndFunctionBlockKeyword=117, FinalKeyword=118, AbstractKeyword=119, ExtendsKeyword=120, 
		ImplementsKeyword=121, MethodKeyword=122, EndMethodKeyword=123, ClassKeyword=124, 
		EndClassKeyword=125, InterfaceKeyword=126, EndInterfaceKeyword=127, OverrideKeyword=128, 
		ProgramKeyword=129, EndProgramKeyword=130, PublicKeyword=131, ProtectedKeyword=132, 
		PrivateKeyword=133, InternalKeyword=134, ConfigurationKeyword=135, EndConfigurationKeyword=136, 
		ResourceKeyword=137, EndResourceKeyword=138, ReadWriteKeyword=139, ReadOnlyKeyword=140, 
		TaskKeyword=141, SingleKeyword=142, IntervalKeyword=143, PriorityKeyword=144, 
		WithKeyword=145, NamespaceKeyword=146, EndNamespaceKeyword=147, UsingKeyword=148, 
		OrKeyword=149, XOrKeyword=150, AndKeyword=151, ModKeyword=152, NotKeyword=153, 
		ReturnKeyword=154, IfKeyword=155, EndIfKeyword=156, ThenKeyword=157, 
		ElsifKeyword=158, ElseKeyword=159, CaseKeyword=160, EndCaseKeyword=161, 
		ForKeyword=162, EndForKeyword=163, DoKeyword=164, ToKeyword=165, ByKeyword=166, 
		WhileKeyword=167, EndWhileKeyword=168, RepeatKeyword=169, EndRepeatKeyword=170, 
		UntilKeyword=171, ContinueKeyword=172, ExitKeyword=173, AsmKeyword=174, 
		RolKeyword=175, RorKeyword=176, ShlKeyword=177, ShrKeyword=178, ToDtKeyword=179, 
		ToLDtKeyword=180, ToTodKeyword=181, ToLTodKeyword=182, ToDateKeyword=183, 
		ToLDateKeyword=184, ToTimeKeyword=185, ToLTimeKeyword=186, ToBoolKeyword=187, 
		ToByteKeyword=188, ToWordKeyword=189, ToDWordKeyword=190, ToLWordKeyword=191, 
		ToSIntKeyword=192, ToIntKeyword=193, ToDIntKeyword=194, ToLIntKeyword=195, 
		ToUSIntKeyword=196, ToUIntKeyword=197, ToUDIntKeyword=198, ToULIntKeyword=199, 
		ToRealKeyword=200, ToLRealKeyword=201, ToCharKeyword=202, ToWCharKeyword=203, 
		LowerBoundKeyword=204, UpperBoundKeyword=205, ExternKeyword=206, EndTaskKeyword=207, 
		IdentifierToken=208, UnexpectedChar=209, TRIVIA=2;
	public static string[] channelNames = {
		"DEFAULT_TOKEN_CHANNEL", "HIDDEN"
	};

	public static string[] modeNames = {
		"DEFAULT_MODE"
	};

	public static readonly string[] ruleNames = {
		"ColonToken", "SemicolonToken", "ColonEqualsToken", "ColonEqualsExclamationMarkToken", 
		"DotToken", "DotDotToken", "CommaToken", "StarToken", "PlusToken", "MinusToken", 
		"PercentToken", "HashToken", "OpenParenToken", "CloseParenToken", "EqualsToken", 
		"OpenBraceToken", "CloseBraceToken", "OpenBracketToken", "CloseBracketToken", 
		"SlashToken", "LessThanToken", "GreaterThanToken", "LessThanGreaterThanToken", 
		"LessThanEqualsToken", "GreaterThanEqualsToken", "EqualsGreaterThanToken", 
		"AmpersandToken", "StarStarToken", "CaretToken", "QuestionMarkEqualsToken", 
		"EndOfLineTrivia", "WhitespaceTrivia", "DocumentationCommentTrivia", "SingleLineCommentTrivia", 
		"MultiLineCommentTrivia", "PragmaToken", "TypedIntToken", "TypedBitStreamToken", 
		"UntypedIntToken", "TypedRealToken", "UntypedRealToken", "TypedBoolToken", 
		"TypedStringSToken", "TypedStringDToken", "UntypedStringSToken", "UntypedStringDToken", 
		"TypedCharToken", "TypedWCharToken", "TypedTimeToken", "TypedTimeOfDayToken", 
		"TypedDateToken", "TypedDateAndTimeToken", "Direct_VariableToken", "XbwdlAccessToken", 
		"IanaCharacterSet", "IanaCharacterSetLanguages", "BoolKeyword", "TrueKeyword", 
		"FalseKeyword", "SIntKeyword", "IntKeyword", "DIntKeyword", "LIntKeyword", 
		"USIntKeyword", "UIntKeyword", "UDIntKeyword", "ULIntKeyword", "RealKeyword", 
		"LRealKeyword", "ByteKeyword", "WordKeyword", "DWordKeyword", "LWordKeyword", 
		"StringKeyword", "WStringKeyword", "CharKeyword", "WCharKeyword", "TimeKeyword", 
		"LTimeKeyword", "DateKeyword", "LDateKeyword", "TimeOfDayKeyword", "LTimeOfDayKeyword", 
		"DateAndTimeKeyword", "LDateAndTimeKeyword", "TypeKeyword", "EndTypeKeyword", 
		"ArrayKeyword", "OfKeyword", "StructKeyword", "EndStructKeyword", "OverlapKeyword", 
		"RefKeyword", "RefToKeyword", "NameOfKeyword", "NullKeyword", "ThisKeyword", 
		"SuperKeyword", "RetainKeyword", "NonRetainKeyword", "VarKeyword", "EndVarKeyword", 
		"VarInputKeyword", "VarOutputKeyword", "VarInOutKeyword", "VarTempKeyword", 
		"VarExternalKeyword", "VarGlobalKeyword", "VarAccessKeyword", "VarConfigKeyword", 
		"R_EdgeKeyword", "F_EdgeKeyword", "ConstantKeyword", "AtKeyword", "OnKeyword", 
		"FunctionKeyword", "EndFunctionKeyword", "FunctionBlockKeyword", "EndFunctionBlockKeyword", 
		"FinalKeyword", "AbstractKeyword", "ExtendsKeyword", "ImplementsKeyword", 
		"MethodKeyword", "EndMethodKeyword", "ClassKeyword", "EndClassKeyword", 
		"InterfaceKeyword", "EndInterfaceKeyword", "OverrideKeyword", "ProgramKeyword", 
		"EndProgramKeyword", "PublicKeyword", "ProtectedKeyword", "PrivateKeyword", 
		"InternalKeyword", "ConfigurationKeyword", "EndConfigurationKeyword", 
		"ResourceKeyword", "EndResourceKeyword", "ReadWriteKeyword", "ReadOnlyKeyword", 
		"TaskKeyword", "SingleKeyword", "IntervalKeyword", "PriorityKeyword", 
		"WithKeyword", "NamespaceKeyword", "EndNamespaceKeyword", "UsingKeyword", 
		"OrKeyword", "XOrKeyword", "AndKeyword", "ModKeyword", "NotKeyword", 
		"ReturnKeyword", "IfKeyword", "EndIfKeyword", "ThenKeyword", "ElsifKeyword", 
		"ElseKeyword", "CaseKeyword", "EndCaseKeyword", "ForKeyword", "EndForKeyword", 
		"DoKeyword", "ToKeyword", "ByKeyword", "WhileKeyword", "EndWhileKeyword", 
		"RepeatKeyword", "EndRepeatKeyword", "UntilKeyword", "ContinueKeyword", 
		"ExitKeyword", "AsmKeyword", "RolKeyword", "RorKeyword", "ShlKeyword", 
		"ShrKeyword", "ToDtKeyword", "ToLDtKeyword", "ToTodKeyword", "ToLTodKeyword", 
		"ToDateKeyword", "ToLDateKeyword", "ToTimeKeyword", "ToLTimeKeyword", 
		"ToBoolKeyword", "ToByteKeyword", "ToWordKeyword", "ToDWordKeyword", "ToLWordKeyword", 
		"ToSIntKeyword", "ToIntKeyword", "ToDIntKeyword", "ToLIntKeyword", "ToUSIntKeyword", 
		"ToUIntKeyword", "ToUDIntKeyword", "ToULIntKeyword", "ToRealKeyword", 
		"ToLRealKeyword", "ToCharKeyword", "ToWCharKeyword", "LowerBoundKeyword", 
		"UpperBoundKeyword", "ExternKeyword", "EndTaskKeyword", "IdentifierToken", 
		"UnexpectedChar"
	};

	private static readonly string[] _LiteralNames = {
		null, "':'", "';'", "':='", "'::='", "'.'", "'..'", "','", "'*'", "'+'", 
		"'-'", "'%'", "'#'", "'('", "')'", "'='", "'{'", "'}'", "'['", "']'", 
		"'/'", "'<'", "'>'", "'<>'", "'<='", "'>='", "'=>'", "'&'", "'**'", "'^'", 
		"'?='", null, null, null, null, null, "'#pragma'", null, null, null, null, 
		null, null, null, null, null, null, null, null, null, null, null, null, 
		null, null, null, null, null, null, null, null, "'BOOL'", "'TRUE'", "'FALSE'", 
		"'INT_TO_SINT'", "'INT'", "'INT_TO_DINT'", "'INT_TO_LINT'", "'INT_TO_USINT'", 
		"'INT_TO_UINT'", "'INT_TO_UDINT'", "'INT_TO_ULINT'", "'INT_TO_REAL'", 
		"'INT_TO_LREAL'", "'INT_TO_BYTE'", "'INT_TO_WORD'", "'INT_TO_DWORD'", 
		"'INT_TO_LWORD'", "'STRING'", "'WSTRING'", "'CHAR'", "'WCHAR'", "'INT_TO_TIME'", 
		"'INT_TO_LTIME'", "'INT_TO_DATE'", "'INT_TO_LDATE'", "'INT_TO_TIME_OF_DAY'", 
		"'INT_TO_LTIME_OF_DAY'", "'INT_TO_DATE_AND_TIME'", "'INT_TO_LDATE_AND_TIME'", 
		"'TYPE'", "'END_TYPE'", "'ARRAY'", "'OF'", "'STRUCT'", "'END_STRUCT'", 
		null, "'REF'", null, "'NAMEOF'", null, "'THIS'", "'SUPER'", "'RETAIN'", 
		"'NON_RETAIN'", "'VAR'", "'END_VAR'", "'VAR_INPUT'", "'VAR_OUTPUT'", 
		"'VAR_IN_OUT'", "'VAR_TEMP'", "'VAR_EXTERNAL'", "'VAR_GLOBAL'", "'VAR_ACCESS'", 
		"'VAR_CONFIG'", "'R_EDGE'", "'F_EDGE'", "'CONSTANT'", "'AT'", "'ON'", 
		"'FUNCTION'", "'END_FUNCTION'", "'FUNCTION_BLOCK'", "'END_FUNCTION_BLOCK'", 
		"'FINAL'", "'ABSTRACT'", "'EXTENDS'", "'IMPLEMENTS'", "'METHOD'", "'END_METHOD'", 
		"'CLASS'", "'END_CLASS'", "'INTERFACE'", "'END_INTERFACE'", "'OVERRIDE'", 
		"'PROGRAM'", "'END_PROGRAM'", "'PUBLIC'", "'PROTECTED'", "'PRIVATE'", 
		"'INTERNAL'", "'CONFIGURATION'", "'END_CONFIGURATION'", "'RESOURCE'", 
		"'END_RESOURCE'", "'READ_WRITE'", "'READ_ONLY'", "'TASK'", "'SINGLE'", 
		"'INTERVAL'", "'PRIORITY'", "'WITH'", "'NAMESPACE'", "'END_NAMESPACE'", 
		"'USING'", "'OR'", "'XOR'", "'AND'", "'MOD'", "'NOT'", "'RETURN'", "'IF'", 
		"'END_IF'", "'THEN'", "'ELSIF'", "'ELSE'", "'CASE'", "'END_CASE'", "'FOR'", 
		"'END_FOR'", "'DO'", "'TO'", "'BY'", "'WHILE'", "'END_WHILE'", "'REPEAT'", 
		"'END_REPEAT'", "'UNTIL'", "'CONTINUE'", "'EXIT'", "'__ASM__'", "'ROL'", 
		"'ROR'", "'SHL'", "'SHR'", "'DT_TO_STRING'", "'LDT_TO_STRING'", "'TOD_TO_STRING'", 
		"'LTOD_TO_STRING'", "'DATE_TO_STRING'", "'LDATE_TO_STRING'", "'TIME_TO_STRING'", 
		"'LTIME_TO_STRING'", "'BOOL_TO_STRING'", "'BYTE_TO_STRING'", "'WORD_TO_STRING'", 
		"'DWORD_TO_STRING'", "'LWORD_TO_STRING'", "'SINT_TO_STRING'", "'INT_TO_STRING'", 
		"'DINT_TO_STRING'", "'LINT_TO_STRING'", "'USINT_TO_STRING'", "'UINT_TO_STRING'", 
		"'UDINT_TO_STRING'", "'ULINT_TO_STRING'", "'REAL_TO_STRING'", "'LREAL_TO_STRING'", 
		"'CHAR_TO_STRING'", "'WCHAR_TO_STRING'", "'LOWERBOUND'", "'UPPERBOUND'", 
		"'EXTERN'", "'END_TASK'"
	};
	private static readonly string[] _SymbolicNames = {
		null, "ColonToken", "SemicolonToken", "ColonEqualsToken", "ColonEqualsExclamationMarkToken", 
		"DotToken", "DotDotToken", "CommaToken", "StarToken", "PlusToken", "MinusToken", 
		"PercentToken", "HashToken", "OpenParenToken", "CloseParenToken", "EqualsToken", 
		"OpenBraceToken", "CloseBraceToken", "OpenBracketToken", "CloseBracketToken", 
		"SlashToken", "LessThanToken", "GreaterThanToken", "LessThanGreaterThanToken", 
		"LessThanEqualsToken", "GreaterThanEqualsToken", "EqualsGreaterThanToken", 
		"AmpersandToken", "StarStarToken", "CaretToken", "QuestionMarkEqualsToken", 
		"EndOfLineTrivia", "WhitespaceTrivia", "DocumentationCommentTrivia", "SingleLineCommentTrivia", 
		"MultiLineCommentTrivia", "PragmaToken", "TypedIntToken", "TypedBitStreamToken", 
		"UntypedIntToken", "TypedRealToken", "UntypedRealToken", "TypedBoolToken", 
		"TypedStringSToken", "TypedStringDToken", "UntypedStringSToken", "UntypedStringDToken", 
		"TypedCharToken", "TypedWCharToken", "DurationToken", "Time_Of_DayToken", 
		"DateToken", "Date_And_TimeToken", "Direct_VariableToken", "XbwdlAccessToken", 
		"BoolKeyword", "TrueKeyword", "FalseKeyword", "SIntKeyword", "IntKeyword", 
		"DIntKeyword", "LIntKeyword", "USIntKeyword", "UIntKeyword", "UDIntKeyword", 
		"ULIntKeyword", "RealKeyword", "LRealKeyword", "ByteKeyword", "WordKeyword", 
		"DWordKeyword", "LWordKeyword", "StringKeyword", "WStringKeyword", "CharKeyword", 
		"WCharKeyword", "TimeKeyword", "LTimeKeyword", "DateKeyword", "LDateKeyword", 
		"TimeOfDayKeyword", "LTimeOfDayKeyword", "DateAndTimeKeyword", "LDateAndTimeKeyword", 
		"TypeKeyword", "EndTypeKeyword", "ArrayKeyword", "OfKeyword", "StructKeyword", 
		"EndStructKeyword", "OverlapKeyword", "RefKeyword", "RefToKeyword", "NameOfKeyword", 
		"NullKeyword", "ThisKeyword", "SuperKeyword", "RetainKeyword", "NonRetainKeyword", 
		"VarKeyword", "EndVarKeyword", "VarInputKeyword", "VarOutputKeyword", 
		"VarInOutKeyword", "VarTempKeyword", "VarExternalKeyword", "VarGlobalKeyword", 
		"VarAccessKeyword", "VarConfigKeyword", "R_EdgeKeyword", "F_EdgeKeyword", 
		"ConstantKeyword", "AtKeyword", "OnKeyword", "FunctionKeyword", "EndFunctionKeyword", 
		"FunctionBlockKeyword", "EndFunctionBlockKeyword", "FinalKeyword", "AbstractKeyword", 
		"ExtendsKeyword", "ImplementsKeyword", "MethodKeyword", "EndMethodKeyword", 
		"ClassKeyword", "EndClassKeyword", "InterfaceKeyword", "EndInterfaceKeyword", 
		"OverrideKeyword", "ProgramKeyword", "EndProgramKeyword", "PublicKeyword", 
		"ProtectedKeyword", "PrivateKeyword", "InternalKeyword", "ConfigurationKeyword", 
		"EndConfigurationKeyword", "ResourceKeyword", "EndResourceKeyword", "ReadWriteKeyword", 
		"ReadOnlyKeyword", "TaskKeyword", "SingleKeyword", "IntervalKeyword", 
		"PriorityKeyword", "WithKeyword", "NamespaceKeyword", "EndNamespaceKeyword", 
		"UsingKeyword", "OrKeyword", "XOrKeyword", "AndKeyword", "ModKeyword", 
		"NotKeyword", "ReturnKeyword", "IfKeyword", "EndIfKeyword", "ThenKeyword", 
		"ElsifKeyword", "ElseKeyword", "CaseKeyword", "EndCaseKeyword", "ForKeyword", 
		"EndForKeyword", "DoKeyword", "ToKeyword", "ByKeyword", "WhileKeyword", 
		"EndWhileKeyword", "RepeatKeyword", "EndRepeatKeyword", "UntilKeyword", 
		"ContinueKeyword", "ExitKeyword", "AsmKeyword", "RolKeyword", "RorKeyword", 
		"ShlKeyword", "ShrKeyword", "ToDtKeyword", "ToLDtKeyword", "ToTodKeyword", 
		"ToLTodKeyword", "ToDateKeyword", "ToLDateKeyword", "ToTimeKeyword", 
		"ToLTimeKeyword", "ToBoolKeyword", "ToByteKeyword", "ToWordKeyword", 
		"ToDWordKeyword", "ToLWordKeyword", "ToSIntKeyword", "ToIntKeyword", 
		"ToDIntKeyword", "ToLIntKeyword", "ToUSIntKeyword", "ToUIntKeyword", 
		"ToUDIntKeyword", "ToULIntKeyword", "ToRealKeyword", "ToLRealKeyword", 
		"ToCharKeyword", "ToWCharKeyword", "LowerBoundKeyword", "UpperBoundKeyword", 
		"ExternKeyword", "EndTaskKeyword", "IdentifierToken", "UnexpectedChar"
	};
	public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

	/// <summary>
	/// Gets the vocabulary used by the lexer instance.
	/// </summary>
	/// <returns>
	/// A <see cref="IVocabulary"/> instance providing information about the
	/// vocabulary used by the grammar.
	/// </returns>
	[NotNull]
	public override IVocabulary Vocabulary
	{
		get
		{
			return DefaultVocabulary;
		}
	}


	public STLexerIEC61131(ICharStream input)
		: this(input, Console.Out, Console.Error) { }

	public STLexerIEC61131(ICharStream input, System.IO.TextWriter output, System.IO.TextWriter errorOutput)
		: base(input, output, errorOutput)
	{
		Interpreter = new LexerATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

	public override string GrammarFileName { get { return "STLexerIEC61131.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override string[] ChannelNames { get { return channelNames; } }

	public override string[] ModeNames { get { return modeNames; } }

	public override string SerializedAtn { get { return new string(_serializedATN); } }

	private static char[] _serializedATN;
	public static readonly ATN _ATN;
}
} // namespace AX.ST.Syntax.Parser
