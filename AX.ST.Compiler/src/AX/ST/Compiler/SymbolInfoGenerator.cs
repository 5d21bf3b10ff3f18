/*
 * Builds a SymbolInfo by walking a semantic tree depth first from its global scope. AddScope
 * recurses into namespaces, and AddDeclaration picks the symbol kind from the declaration's type.
 * AddPou and AddType record a declaration followed by its variables or members, so each symbol is
 * listed right after its parent. Every path ends in the four-argument Add, which records the name,
 * kind, type name and a one-based source position.
 */
using System.Linq;
using AX.Languages.Iec.Symbols.V1;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Compiler
{
    /// <summary>
    /// Collects the symbol information of a semantic tree: every declaration of the sources,
    /// walked from the global scope through namespaces, configurations, POUs and types down to
    /// their variables, members and methods.
    /// </summary>
    public sealed class SymbolInfoGenerator
    {
        /// <summary>
        /// The symbol information of the tree's source declarations.
        /// </summary>
        [NotNull]
        public SymbolInfo GenerateSymbolInfo([NotNull] ISemanticTree semanticTree)
        {
            var symbolInfo = new SymbolInfo();
            AddScope(symbolInfo, semanticTree.GlobalScope);
            return symbolInfo;
        }

        private static void AddScope(SymbolInfo symbolInfo, IScope scope)
        {
            // Only the scope's own declarations are taken here; deeper ones are reached through
            // the recursion into namespace scopes.
            foreach (var declaration in scope.GetDeclarations(LookupStrategy.LocalOnly))
            {
                // A namespace that a library declares first may still hold declarations of the sources.
                if (declaration is INamespaceDeclaration namespaceDeclaration)
                {
                    if (declaration.Location.IsInSource)
                        Add(symbolInfo, declaration, SymbolKind.Namespace);
                    AddScope(symbolInfo, namespaceDeclaration.LocalScope);
                }
                else if (declaration.Location.IsInSource)
                {
                    // Declarations that come from a library and are not namespaces are skipped
                    // entirely.
                    AddDeclaration(symbolInfo, declaration);
                }
            }
        }

        private static void AddDeclaration(SymbolInfo symbolInfo, IDeclaration declaration)
        {
            // The first matching case wins; a declaration of no listed kind adds nothing.
            switch (declaration)
            {
                // A configuration contributes only its variables, as global variables; the
                // configuration itself gets no symbol.
                case IConfigurationDeclaration configuration:
                    foreach (var variable in configuration.Variables)
                        Add(symbolInfo, variable, SymbolKind.GlobalVariable);
                    break;
                // A function block lists its POU variables first, then its type's fields as
                // members.
                case IFunctionBlockDeclaration functionBlock:
                    AddPou(symbolInfo, functionBlock, SymbolKind.FunctionBlock);
                    foreach (var field in functionBlock.FunctionBlockType.Fields)
                        Add(symbolInfo, field, SymbolKind.Member);
                    break;
                case IProgramDeclaration program:
                    AddPou(symbolInfo, program, SymbolKind.Program);
                    break;
                case IFunctionDeclaration function:
                    AddPou(symbolInfo, function, SymbolKind.Function);
                    break;
                // This case must come before the ITypeDeclaration case, which a class also
                // matches. Otherwise a class would be recorded as a plain type without its
                // methods.
                case IClassDeclaration classDeclaration:
                    AddType(symbolInfo, classDeclaration, SymbolKind.Class);
                    foreach (var method in classDeclaration.Methods)
                        AddPou(symbolInfo, method, SymbolKind.Method);
                    break;
                // An interface adds its methods but, unlike a class, no fields.
                case IInterfaceDeclaration interfaceDeclaration:
                    Add(symbolInfo, declaration, SymbolKind.Interface);
                    foreach (var method in interfaceDeclaration.Methods)
                        AddPou(symbolInfo, method, SymbolKind.Method);
                    break;
                // The remaining types are added, together with their fields when they are
                // structured.
                case ITypeDeclaration type:
                    AddType(symbolInfo, type, SymbolKind.Type);
                    break;
            }
        }

        private static void AddPou(SymbolInfo symbolInfo, IPouDeclaration pou, SymbolKind kind)
        {
            // The type name is the return type's full name, or an empty string when Return is
            // null.
            Add(symbolInfo, pou, kind, pou.Type.Return?.Type.FullyQualifiedName);
            // The variable in the This section is left out; each other variable is recorded as
            // Variable.
            foreach (var variable in pou.Variables.Where(v => v.Section != Section.This))
                Add(symbolInfo, variable, SymbolKind.Variable);
        }

        private static void AddType(SymbolInfo symbolInfo, ITypeDeclaration type, SymbolKind kind)
        {
            Add(symbolInfo, type, kind);
            if (type is IStructuredTypeDeclaration structuredType)
            {
                foreach (var field in structuredType.Fields)
                    Add(symbolInfo, field, SymbolKind.Member);
            }
        }

        private static void Add(SymbolInfo symbolInfo, IDeclaration declaration, SymbolKind kind)
        {
            // Only variables, global variables and members carry a type name; types, namespaces
            // and interfaces added here get an empty one.
            var isStorage = kind == SymbolKind.GlobalVariable || kind == SymbolKind.Variable || kind == SymbolKind.Member;
            Add(symbolInfo, declaration, kind, isStorage ? declaration.Type.FullyQualifiedName : null);
        }

        private static void Add(SymbolInfo symbolInfo, IDeclaration declaration, SymbolKind kind, [CanBeNull] string typeName)
        {
            var span = declaration.Symbol.Location.GetLineSpan();
            symbolInfo.Symbols.Add(new Symbol
            {
                FullyQualifiedName = declaration.FullyQualifiedName,
                Kind = kind,
                TypeName = typeName ?? string.Empty,
                Location = new SourcePosition
                {
                    File = span.Filename ?? string.Empty,
                    Line = span.StartLinePosition.Line + 1,
                    Column = span.StartLinePosition.Character + 1,
                },
            });
        }
    }
}
