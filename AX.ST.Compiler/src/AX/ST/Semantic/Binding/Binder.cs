/*
 * Binds parsed syntax trees and library declarations into one semantic tree, in passes that run in
 * a fixed order over shared mutable state. First every namespace, type, POU, class, interface,
 * task and configuration is registered in its namespace. Then come the type definitions, type
 * members and configurations, the variables of function blocks, the type initial values, the
 * variables of the other POUs and the class checks. Last come the bodies of POUs that are not from
 * a library. Before each item, Enter sets the scope that Lookup, LookupInNamespaces and BindType
 * read: the current POU, the namespace and the namespaces from its using directives. Nothing is
 * thrown for bad input; each problem is appended to the caller's diagnostic list.
 */
using System.Collections.Generic;
using System.Linq;
using AX.Library;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Syntax.Tree;
using AX.Text;
using AX.Text.Diagnostics;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// Binds syntax trees into the semantic model: it declares every namespace, type and POU first, then what the
    /// types are made of, the variables of each POU and the initial values, then the bodies; what it cannot bind it
    /// reports as a diagnostic.
    /// </summary>
    internal sealed partial class Binder
    {
        /// <summary>
        /// The caller's list: Report only appends to it and nothing here clears it, so entries
        /// already in it are kept.
        /// </summary>
        private readonly List<Diagnostic> diagnostics;

        private readonly SemanticOptions options;

        /// <summary>
        /// Holds every POU that Declare accepted, in the order met; a POU rejected as a duplicate
        /// by AddPou is never added, so the later passes skip it.
        /// </summary>
        private readonly List<PouSyntax> pous = new();

        // The POU being bound, and where its names are looked up.
        private PouDeclaration pou;

        /// <summary>
        /// The innermost namespace for unqualified names; LookupInNamespaces walks outwards from it
        /// through Parent.
        /// </summary>
        private NamespaceDeclaration currentNamespace;

        /// <summary>
        /// Set by Enter from the using directives; it is null until the first Enter, which
        /// LookupInNamespaces allows for with a null check.
        /// </summary>
        private IReadOnlyList<NamespaceDeclaration> usedNamespaces;

        /// <summary>
        /// Private: a binder exists only inside one Bind call, so its scope fields never outlive
        /// that call.
        /// </summary>
        private Binder([NotNull] List<Diagnostic> diagnostics, SemanticOptions options)
        {
            this.diagnostics = diagnostics;
            this.options = options;
        }

        /// <summary>Gets the global namespace.</summary>
        private NamespaceDeclaration Global { get; } = new(string.Empty, null, InternalLocation.Instance);

        /// <summary>Binds the trees, with the declarations of the libraries; the diagnostics are added to <paramref name="diagnostics"/>.</summary>
        [NotNull]
        public static SemanticTree Bind([NotNull] IEnumerable<ISyntaxTree> trees, [NotNull] ILibraryProvider libraries, SemanticOptions options, [NotNull] List<Diagnostic> diagnostics)
        {
            var binder = new Binder(diagnostics, options);
            // Library declarations go in before any tree is declared.
            binder.DeclareLibraries(libraries);
            foreach (var tree in trees)
            {
                // A tree whose root is not a file is skipped without a diagnostic.
                if (tree.GetRoot() is IFileSyntax file)
                {
                    // Each file starts in the global namespace with a new using list, so the using
                    // directives of one file do not apply to another.
                    binder.Declare(file.Declarations, binder.Global, new List<IUsingDirectiveSyntax>());
                }
            }

            foreach (var item in binder.userTypes)
            {
                // Only this pass passes true, so an unknown using namespace is reported here; the
                // later Enter calls in Bind pass false, so the same directive is not reported
                // again. With no POU, Lookup can fall back to configuration globals.
                binder.Enter(null, item.Namespace, item.Usings, true);
                binder.DefineType(item.Type, item.Syntax);
            }

            // Runs after every user type is defined, so members can refer to any of the types.
            binder.DeclareTypeMembers();
            binder.DeclareConfigurations();

            // Function blocks first: their members may be initialized in the types and POU variables that follow.
            foreach (var item in binder.pous.Where(p => p.Pou is FunctionBlockDeclaration))
            {
                binder.DeclareVariablesOnce(item);
            }

            // Type initial values are bound after the function block variables, so they can name
            // function block members.
            foreach (var item in binder.userTypes)
            {
                binder.Enter(null, item.Namespace, item.Usings, false);
                binder.InitializeType(item.Type, item.Syntax);
            }

            // The other POUs come after the types are initialized, so their variables can use
            // those initial values.
            foreach (var item in binder.pous.Where(p => p.Pou is not FunctionBlockDeclaration))
            {
                binder.DeclareVariablesOnce(item);
            }

            // Runs once every POU has its variables declared.
            binder.CheckClasses();

            // POUs with a library location get their variables but no body binding.
            foreach (var item in binder.pous.Where(p => !(p.Pou.Location is LibraryLocation)))
            {
                // Entering with the POU makes its own variables visible to Lookup while the body
                // is bound.
                binder.Enter(item.Pou, item.Namespace, item.Usings, false);
                binder.BindBody(item);
            }

            // Types are collected last, so the types of expressions in bodies are included.
            return new SemanticTree(binder.Global, binder.CollectTypes());
        }

        private void Declare(IEnumerable<ISyntaxNode> declarations, NamespaceDeclaration ns, List<IUsingDirectiveSyntax> usings)
        {
            foreach (var node in declarations.Where(d => d != null))
            {
                switch (node)
                {
                    case IUsingDirectiveSyntax usingDirective:
                        // The list is changed in place. Functions, function blocks, programs,
                        // classes, interfaces, tasks and type sections take a copy when met, so a
                        // using directive written after one of them does not apply to it.
                        usings.Add(usingDirective);
                        break;
                    case INamespaceDeclarationSyntax nsSyntax when nsSyntax.Name != null:
                        // A dotted name opens or reuses one namespace per part: for A.B.C inside
                        // ns, A is got or added in ns, B in A, and C in B, and C becomes the inner
                        // namespace.
                        var inner = nsSyntax.Name.Identifiers.Aggregate(ns, (outer, id) => outer.GetOrAddNamespace(id.Text, At(nsSyntax.Location)));
                        // The inner list is a new list made of the outer usings and the
                        // namespace's own, so those of the namespace do not reach its siblings.
                        Declare(nsSyntax.NamespaceElements, inner, usings.Concat(nsSyntax.UsingDirectives).ToList());
                        break;
                    // A declaration without a name, or with a missing name, is skipped with no
                    // diagnostic, so the cases below can read Name.Text.
                    case IFunctionDeclarationSyntax { Name: null or { IsMissing: true } } or IFunctionBlockDeclarationSyntax { Name: null or { IsMissing: true } }
                        or IProgramDeclarationSyntax { Name: null or { IsMissing: true } } or IClassDeclarationSyntax { Name: null or { IsMissing: true } }
                        or IInterfaceDeclarationSyntax { Name: null or { IsMissing: true } } or ITaskDeclarationSyntax { Name: null or { IsMissing: true } }
                        or IConfigDeclarationSyntax { Name: null or { IsMissing: true } }:
                        break;
                    case IFunctionDeclarationSyntax f:
                        AddPou(new FunctionDeclaration(f.Name.Text, ns, At(f.Location)), ns, usings.Concat(f.UsingDirectives), f.Pragmas, f.Declarations, f.CodeBody, f.ReturnType);
                        break;
                    case IFunctionBlockDeclarationSyntax fb:
                        AddPou(new FunctionBlockDeclaration(fb.Name.Text, ns, At(fb.Location)), ns, usings.Concat(fb.UsingDirectives), fb.Pragmas, fb.Declarations, fb.CodeBody, null);
                        break;
                    case IProgramDeclarationSyntax p:
                        AddPou(new ProgramDeclaration(p.Name.Text, ns, At(p.Location)), ns, usings.Concat(p.UsingDirectives), p.Pragmas, p.Declarations, p.CodeBody, null);
                        break;
                    case IClassDeclarationSyntax c:
                        DeclareClass(c, ns, usings.Concat(c.UsingDirectives).ToList());
                        break;
                    case IInterfaceDeclarationSyntax i:
                        DeclareInterface(i, ns, usings.Concat(i.UsingDirectives).ToList());
                        break;
                    case ITaskDeclarationSyntax t:
                        DeclareTask(t, ns, usings.Concat(t.UsingDirectives).ToList());
                        break;
                    case IConfigDeclarationSyntax config:
                        // A configuration receives the shared list itself rather than a copy.
                        DeclareConfiguration(config, ns, usings);
                        break;
                    case ITypeDeclarationSectionSyntax typeSection:
                        DeclareTypes(typeSection, ns, usings.ToList());
                        break;
                    default:
                        // Any other node is reported, unless it holds a syntax error.
                        ReportNotBound(node);
                        break;
                }
            }
        }

        private void AddPou(PouDeclaration declaration, NamespaceDeclaration ns, IEnumerable<IUsingDirectiveSyntax> usings, IEnumerable<IPragmaSyntax> pragmas,
            IEnumerable<IVarDeclarationSectionSyntax> sections, ICodeBodySyntax body, ITypeSyntax returnType)
        {
            declaration.Pragmas = Pragmas(pragmas);
            // Add returns false when the name is already taken in the namespace; such a POU is not
            // recorded, so no variables or body are bound for it.
            if (!ns.Add(declaration))
            {
                Report(declaration.Location, DiagnosticCodes.InvalidOperation, $"'{declaration.FullyQualifiedName}' is declared more than once.");
                return;
            }

            // ToList fixes the usings at this moment, so later directives in the same list are not
            // seen.
            pous.Add(new PouSyntax(declaration, ns, usings.ToList(), sections, body, returnType));
        }

        private void Enter([CanBeNull] PouDeclaration declaration, NamespaceDeclaration ns, IEnumerable<IUsingDirectiveSyntax> usings, bool report)
        {
            // Every field of the scope is replaced, so nothing from the previous item remains.
            pou = declaration;
            library = declaration?.Location as LibraryLocation;
            currentNamespace = ns;
            var used = new List<NamespaceDeclaration>();
            // The names of all using directives are flattened into one sequence; a null list,
            // element or name is skipped.
            foreach (var name in usings.SelectMany(u => u.QualifiedIdentifierList?.ListElements ?? Enumerable.Empty<IListElementSyntax>()).Select(e => e?.Name).Where(n => n != null))
            {
                // The name is resolved from ns outwards. If it resolves to a declaration that is
                // not a namespace, it is treated as not found.
                if (LookupQualified(name.Identifiers.Select(i => i.Text).ToList(), ns) is NamespaceDeclaration usedNamespace)
                {
                    used.Add(usedNamespace);
                }
                else if (report)
                {
                    Report(name.Location, DiagnosticCodes.UndeclaredIdentifier, $"The namespace '{name.FullyQualifiedIdentifier}' does not exist.");
                }
            }

            // Replaced, not merged: only the usings given to this call are in scope.
            usedNamespaces = used;
        }

        /// <summary>Finds a name as the body of the current POU sees it.</summary>
        [CanBeNull]
        private Declaration Lookup([NotNull] string name)
        {
            // The order sets what hides what: the POU's own variables first, then globals (only
            // when no POU is entered), then the members of a method's class, then namespaces, then
            // LookupValue. A local therefore hides a class member of the same name.
            if (pou?.Lookup(name) is { } variable)
            {
                return variable;
            }

            // The initial values in configurations and types may refer to global variables.
            if (pou == null && configurations.Select(c => c.Configuration.Lookup(name)).FirstOrDefault(d => d != null) is { } global)
            {
                return global;
            }

            if ((pou as MethodDeclaration)?.Class.Lookup(name) is { } member)
            {
                return member;
            }

            return LookupInNamespaces(name) ?? LookupValue(name);
        }

        /// <summary>Finds a name among the declarations of the namespaces in scope, as a type name is found: variables do not hide it.</summary>
        [CanBeNull]
        private Declaration LookupInNamespaces([NotNull] string name)
        {
            // Searches from the current namespace out to the global one; the walk stops at a
            // parent that is not a namespace.
            for (var ns = currentNamespace; ns != null; ns = ns.Parent as NamespaceDeclaration)
            {
                if (ns.Lookup(name) is { } found)
                {
                    return found;
                }
            }

            // Using namespaces are searched only when the whole enclosing chain fails, in the
            // order of the directives; the first match wins.
            return usedNamespaces?.Select(u => u.Lookup(name)).FirstOrDefault(d => d != null);
        }

        /// <summary>Finds a dotted name from the given namespace outwards.</summary>
        [CanBeNull]
        private Declaration LookupQualified([NotNull] IReadOnlyList<string> parts, [NotNull] NamespaceDeclaration from)
        {
            // The whole path is tried from each enclosing namespace. For parts [A, B] from N1.N2,
            // it tries N1.N2.A.B, then N1.A.B, then A.B in the global namespace. With no parts,
            // from itself is returned.
            for (var ns = from; ns != null; ns = ns.Parent as NamespaceDeclaration)
            {
                Declaration found = ns;
                foreach (var part in parts)
                {
                    // Once a part finds nothing, or finds something that is not a namespace, every
                    // later part gives null, so only the last part can be a type or POU.
                    found = (found as NamespaceDeclaration)?.Lookup(part);
                }

                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        private ITypeDeclaration BindType([NotNull] ITypeSyntax syntax)
        {
            switch (syntax)
            {
                case IStringDeclarationSyntax s:
                    var capacity = StringTypeDeclaration.DefaultCapacity;
                    // A length that fails to bind (an ErrorExpression) keeps the default capacity
                    // with no further report.
                    if (s.Length != null && BindExpression(s.Length) is var length && !(length is ErrorExpression))
                    {
                        // Only a decimal constant above zero is taken: STRING[20] gives 20, while
                        // STRING[0] or a non-constant length is reported and keeps the default.
                        if (length is ConstantExpression { Value: decimal d } && d > 0)
                        {
                            capacity = (long)d;
                        }
                        else
                        {
                            Report(s.Length.Location, DiagnosticCodes.InvalidOperation, "The length of a string must be a positive constant.");
                        }
                    }

                    // WSTRING uses WChar as its element and STRING uses Char.
                    return StringTypeDeclaration.Get(s.WStringKeyword != null ? PredefinedTypeDeclarations.WChar : PredefinedTypeDeclarations.Char, capacity);
                case INamedTypeSyntax named:
                    // A one-part name looks in the elementary types first, so a user declaration
                    // cannot hide an elementary type; the object cast lets the two operands of ??
                    // meet in one type.
                    var parts = named.FullyQualifiedTypeName.Split('.');
                    var type = (parts.Length == 1 ? (ElementaryTypes.Find(named.TypeName) ?? (object)LookupInNamespaces(named.TypeName)) : LookupQualified(parts, currentNamespace)) as ITypeDeclaration;
                    // Anything else that is found, such as a variable, namespace or function, gets
                    // the same report as a name that is not found.
                    if (type is IScalarTypeDeclaration or FunctionBlockDeclaration or TypeDeclaration)
                    {
                        return type;
                    }

                    Report(syntax.Location, DiagnosticCodes.UnknownType, $"The type '{named.FullyQualifiedTypeName}' is not declared.");
                    return null;
                case IAnonymousArrayTypeSyntax array:
                    return ArrayOf(array.ArrayDeclaration);
                case IAnonymousReferenceTypeSyntax reference:
                    // A REF_TO with a missing or unbindable target gives null; only the target's
                    // own diagnostic is reported.
                    return reference.Type == null || BindType(reference.Type) is not { } target ? null : ReferenceTo(target);
                default:
                    ReportNotBound(syntax);
                    return null;
            }
        }

        private void DeclareVariables(PouSyntax item)
        {
            var callable = item.Pou.CallableType;
            // The type of this is the function block itself, the class of a method, or the scope
            // holding a prototype; functions and programs get no this.
            var selfType = item.Pou switch
            {
                FunctionBlockDeclaration fb => fb,
                MethodDeclaration method => method.Class,
                MethodPrototypeDeclaration prototype => (ITypeDeclaration)prototype.ContainingScope,
                _ => null,
            };
            if (selfType != null)
            {
                // this is added as an ordinary variable of the POU, so Lookup("this") finds it.
                var self = new VariableDeclaration("this", item.Pou, item.Pou.Location, Section.This, StorageModifier.None);
                self.SetType(selfType);
                item.Pou.Add(self);
                callable.This = self;
            }

            // The result is an output variable named after the POU, so assigning to the function
            // name sets the result. If the return type does not bind, there is no result variable.
            if (item.ReturnType != null && BindType(item.ReturnType) is { } returnType)
            {
                var result = new VariableDeclaration(item.Pou.Name, item.Pou, item.Pou.Location, Section.Output, StorageModifier.None);
                result.SetType(returnType);
                item.Pou.Add(result);
                callable.ReturnVariable = result;
            }

            // Sections come after this and the result, so a declared variable with one of those
            // names fails owner.Add and is reported as a duplicate.
            DeclareSections(item.Pou, item.Sections);
        }

        private void DeclareSections(IVariableOwner owner, IEnumerable<IVarDeclarationSectionSyntax> sections)
        {
            foreach (var section in sections.Where(s => s != null))
            {
                // A section without a keyword maps to Unspecified below.
                var kind = section.SectionKeyword?.SyntaxKind;
                // If both CONSTANT and RETAIN are written, CONSTANT wins.
                var modifier = section.SectionModifier?.ConstantKeyword != null ? StorageModifier.Constant
                    : section.SectionModifier?.RetainKeyword != null ? StorageModifier.Retentive
                    : StorageModifier.None;
                var sectionKind = kind switch
                {
                    SyntaxKind.VarInputKeyword => Section.Input,
                    SyntaxKind.VarOutputKeyword => Section.Output,
                    SyntaxKind.VarInOutKeyword => Section.InOut,
                    SyntaxKind.VarTempKeyword => owner is MethodDeclaration ? Section.Local : Section.Temp,
                    SyntaxKind.VarKeyword => Section.Local,
                    SyntaxKind.VarExternalKeyword => Section.Extern,
                    SyntaxKind.VarGlobalKeyword => Section.VarGlobal,
                    _ => Section.Unspecified,
                };
                // Classes accept only VAR, tasks only VAR_INPUT, configurations only VAR_GLOBAL,
                // and prototypes only parameter sections; other owners accept any kind except
                // Unspecified and VarGlobal.
                var allowed = owner switch
                {
                    ClassDeclaration => sectionKind == Section.Local,
                    TaskDeclaration => sectionKind == Section.Input,
                    ConfigurationDeclaration => sectionKind == Section.VarGlobal,
                    MethodPrototypeDeclaration => sectionKind is Section.Input or Section.Output or Section.InOut,
                    _ => sectionKind is not (Section.Unspecified or Section.VarGlobal),
                };
                // A section that is not allowed is skipped whole, with one diagnostic for the
                // section.
                if (!allowed)
                {
                    Report(section.Location, DiagnosticCodes.NotSupported, $"'{section.SectionKeyword?.Text}' is not bound in '{owner.Name}'.");
                    continue;
                }

                // With no modifier written, a class member is protected and every other variable
                // is public.
                var access = AccessModifierOf(section.AccessModifier, owner is ClassDeclaration ? AccessModifier.Protected : AccessModifier.Public);
                foreach (var declaration in section.VariableDeclarations?.Where(d => d != null) ?? Enumerable.Empty<IVariableDeclarationSyntax>())
                {
                    DeclareVariable(owner, declaration, sectionKind, modifier, access);
                }
            }
        }

        private void DeclareVariable(IVariableOwner owner, IVariableDeclarationSyntax syntax, Section section, StorageModifier modifier, AccessModifier access)
        {
            var type = syntax.Type == null ? null : BindType(syntax.Type);
            // The list form takes its names from VariableList; otherwise the single name of
            // VariableNameAt is used.
            var names = syntax.VariableList?.AdditionalVariableNames.Select(n => n?.Name) ?? new[] { syntax.VariableNameAt?.Name };
            // Only the single-name form can carry a direct address.
            var address = syntax.VariableNameAt == null ? null : DirectAddress(syntax.VariableNameAt, section);
            // Outside VAR_IN_OUT the ARRAY[*] type is dropped, and the variable gets the null
            // type.
            if (type is IArrayTypeDeclaration { IsArrayStar: true } && section != Section.InOut)
            {
                Report(syntax.Type.Location, DiagnosticCodes.InvalidOperation, "ARRAY[*] can only be the type of a VAR_IN_OUT parameter.");
                type = null;
            }

            // The initializer is bound against the type, and only when both are known.
            var initializer = type == null || syntax.Initializer == null ? null : BindInitializer(syntax.Initializer, type);
            // Set only when the initializer wraps a ConstantExpression directly.
            var constant = (initializer as InitializerExpression)?.Expression as ConstantExpression;
            var scalar = type is IScalarTypeDeclaration or StringTypeDeclaration or NamedValueTypeDeclaration;

            // The backend reads constants of POUs as their values, and declares global constants of any type with their initializers.
            if (modifier == StorageModifier.Constant && type != null && !scalar && owner is not ConfigurationDeclaration)
            {
                Report(syntax.Type.Location, DiagnosticCodes.NotSupported, $"A CONSTANT of type '{type.Name}' is not bound yet.");
                type = null;
            }

            foreach (var name in names.Where(n => n != null && !n.IsMissing))
            {
                var variable = new VariableDeclaration(name.Text, owner, At(name.Location), section, modifier)
                {
                    Pragmas = Pragmas(syntax.Pragmas),
                    IsInstanceMember = owner is FunctionBlockDeclaration or ClassDeclaration && section is Section.Input or Section.Output or Section.Local && modifier != StorageModifier.Constant,
                    Address = address,
                    AccessModifier = access,
                };
                // An unresolved type becomes NullTypeDeclaration, so later code can rely on every
                // variable having a type.
                variable.SetType(type ?? NullTypeDeclaration.Instance);
                variable.Initializer = initializer;

                if (variable.IsConstant && scalar)
                {
                    // A scalar constant without a constant initializer gets its type's default
                    // value, e.g. a CONSTANT INT with no initializer.
                    variable.ConstantValue = constant ?? ConstantExpression.Default(type);
                }

                if (section == Section.Extern)
                {
                    LinkExternal(variable);
                }

                // A duplicate name in the same owner is reported; the later variable is not added
                // and does not become a formal.
                if (!owner.Add(variable))
                {
                    Report(name.Location, DiagnosticCodes.InvalidOperation, $"'{name.Text}' is declared more than once in '{owner.Name}'.");
                    continue;
                }

                // Formals grow in declaration order; the result variable is added directly above,
                // not here, so it is not a formal.
                if (section is Section.Input or Section.Output or Section.InOut && owner is PouDeclaration callable)
                {
                    callable.CallableType.Formals.Add(variable);
                }
            }
        }

        private IReadOnlyCollection<ITypeDeclaration> CollectTypes()
        {
            // The set keeps each type once, however many nodes use it.
            var types = new HashSet<ITypeDeclaration>();
            foreach (var node in Global.GetDescendentNodes())
            {
                var type = node switch
                {
                    VariableDeclaration v => v.Type,
                    ISemanticExpression e => e.Type,
                    FunctionBlockDeclaration fb => fb,
                    TypeDeclaration t => t,
                    _ => null,
                };
                // Patterns bind and before or, so callable and instance type declarations are left
                // out, while scalars and function blocks are always kept.
                if (type is IScalarTypeDeclaration or FunctionBlockDeclaration or TypeDeclaration and not CallableTypeDeclaration and not InstanceTypeDeclaration)
                {
                    types.Add(type);
                }

                if (type is NamedValueTypeDeclaration named)
                {
                    // A named value type also brings in its underlying value type.
                    types.Add(named.ValueType);
                }
            }

            return types;
        }

        private static IEnumerable<Pragmas.IPragma> Pragmas(IEnumerable<IPragmaSyntax> pragmas) =>
            pragmas?.Where(p => p != null).Select(p => new Pragma(p.PragmaContent)).ToList() ?? new List<Pragma>();

        /// <summary>Reports a construct that is not bound, unless it holds what the parser already reported as a syntax error.</summary>
        private void ReportNotBound(ISyntaxNode syntax)
        {
            // A node holding a syntax error is not reported a second time.
            if (!syntax.HasError)
            {
                Report(syntax.Location, DiagnosticCodes.NotSupported, $"'{syntax.KindText}' is not bound yet.");
            }
        }

        private void Report(Location location, string code, string message, DiagnosticSeverity severity = DiagnosticSeverity.Error) =>
            diagnostics.Add(new Diagnostic(location, message, severity, code));
    }
}
