#!/usr/bin/env bash
# Regenerates STLexerIEC61131.cs and STParserIEC61131.cs from the grammars beside this script, with Debian's
# antlr4 (4.7.2; apt-get install antlr4). ANTLR's visitor interface and base visitor are not kept:
# ISTParserIEC61131Visitor.cs and ../AX/ST/Syntax/Parser/STParserIEC61131BaseVisitor.cs hold the same methods,
# which the diff at the end checks.
set -e
cd "$(dirname "$0")"
out=$(mktemp -d)
cp STLexerIEC61131.g4 STParserIEC61131.g4 "$out"
(cd "$out" && antlr4 -Dlanguage=CSharp -package AX.ST.Syntax.Parser STLexerIEC61131.g4 \
    && antlr4 -Dlanguage=CSharp -visitor -no-listener -package AX.ST.Syntax.Parser STParserIEC61131.g4)
cp "$out/STLexerIEC61131.cs" "$out/STParserIEC61131.cs" .
diff <(grep -o 'Result Visit[A-Za-z_]*' "$out/STParserIEC61131Visitor.cs") <(grep -o 'Result Visit[A-Za-z_]*' ISTParserIEC61131Visitor.cs)
rm -rf "$out"
