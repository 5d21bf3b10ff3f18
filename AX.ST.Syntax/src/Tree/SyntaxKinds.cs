namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// The <see cref="SyntaxKind"/>s that the syntax checks compare against.
    /// </summary>
    internal static class SyntaxKinds
    {
        public const int KeywordVar = SyntaxKind.VarKeyword;
        public const int KeywordVarInput = SyntaxKind.VarInputKeyword;
        public const int KeywordVarOutput = SyntaxKind.VarOutputKeyword;
        public const int KeywordVarInOut = SyntaxKind.VarInOutKeyword;
        public const int KeywordVarTemp = SyntaxKind.VarTempKeyword;
        public const int KeywordVarExternal = SyntaxKind.VarExternalKeyword;

        /// <summary>The section of a CONFIGURATION: its globals, declared as <c>VAR_GLOBAL</c>.</summary>
        public const int KeywordVarConfig = SyntaxKind.VarGlobalKeyword;
        public const int KeywordPublic = SyntaxKind.PublicKeyword;
        public const int KeywordInternal = SyntaxKind.InternalKeyword;
        public const int ProgramDeclaration = SyntaxKind.ProgramDeclarationSyntax;
    }
}
