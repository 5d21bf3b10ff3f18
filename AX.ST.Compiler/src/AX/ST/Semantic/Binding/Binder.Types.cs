/*
 * Binds the user types of TYPE sections in phases, and the initial values of variables, members
 * and types. DeclareTypes creates each named type in its namespace at once, adds enumeration
 * values, and queues the type with its syntax, namespace and using directives in userTypes.
 * DefineType later binds what a type is made of, together with the initial values of enumerations
 * and named value types, and InitializeType binds the initial values of structures and arrays.
 * Both phases set the shared library field from the type's location, so declarations made inside a
 * library type get that library's location. Array and reference types written in place are cached
 * by name in anonymousTypes, so equal shapes share one declaration. BindInitializer works
 * recursively through structure and array initializers and may declare a function block's
 * variables on demand, saving and restoring the binder's context around that call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AX.Library;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using AX.ST.Syntax.Tree;
using AX.Text.Diagnostics;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The user-defined types of TYPE sections and declarations, and the initial values of variables and types.
    /// </summary>
    internal sealed partial class Binder
    {
        /// <summary>
        /// Each entry pairs a declared type with its syntax and with the namespace and using
        /// directives in effect where it was declared; unnamed and duplicate types are never added.
        /// </summary>
        private readonly List<(TypeDeclaration Type, ITypeDeclarationSyntax Syntax, NamespaceDeclaration Namespace, List<IUsingDirectiveSyntax> Usings)> userTypes = new();

        // The POUs whose variables are declared.
        private readonly HashSet<PouDeclaration> declaredPous = new();

        // The array and reference types written in place, one per name.
        private readonly Dictionary<string, TypeDeclaration> anonymousTypes = new(StringComparer.OrdinalIgnoreCase);

        private void DeclareTypes(ITypeDeclarationSectionSyntax section, NamespaceDeclaration ns, List<IUsingDirectiveSyntax> usings)
        {
            foreach (var syntax in section.TypeDeclarations.Where(t => t != null))
            {
                var (name, pragmas) = syntax switch
                {
                    IStructTypeDeclarationSyntax s => (s.Name, s.Pragmas),
                    IEnumTypeDeclarationSyntax e => (e.Name, e.Pragmas),
                    INamedValueTypeDeclarationSyntax n => (n.Name, n.Pragmas),
                    IArrayTypeDeclarationSyntax a => (a.Name, a.Pragmas),
                    IReferenceTypeDeclarationSyntax r => (r.Name, r.Pragmas),
                    _ => (null, null),
                };
                // A missing or absent name is skipped without a diagnostic and without declaring
                // anything.
                if (name == null || name.IsMissing)
                {
                    continue;
                }

                // The fallback arm builds a reference type, because only the five kinds above get
                // past the name check; At gives the library's location while a library is being
                // bound.
                TypeDeclaration type = syntax switch
                {
                    IStructTypeDeclarationSyntax => new StructTypeDeclaration(name.Text, ns, At(name.Location)),
                    IEnumTypeDeclarationSyntax => new EnumTypeDeclaration(name.Text, ns, At(name.Location)),
                    INamedValueTypeDeclarationSyntax => new NamedValueTypeDeclaration(name.Text, ns, At(name.Location)),
                    IArrayTypeDeclarationSyntax => new ArrayTypeDeclaration(name.Text, ns, At(name.Location)),
                    _ => new ReferenceTypeDeclaration(name.Text, ns, At(name.Location)),
                };
                type.Pragmas = Pragmas(pragmas);
                // A duplicate is reported and not queued, so it is never defined or initialized
                // and its enumeration values are not added.
                if (!ns.Add(type))
                {
                    Report(name.Location, DiagnosticCodes.InvalidOperation, $"'{type.FullyQualifiedName}' is declared more than once.");
                    continue;
                }

                // Enumeration values are added here, before any type is defined, so later bindings
                // can find them; a repeated value is reported and not added a second time.
                foreach (var value in (syntax as IEnumTypeDeclarationSyntax)?.EnumValues.Select(v => v?.Name).Where(v => v != null && !v.IsMissing) ?? Enumerable.Empty<ISyntaxToken>())
                {
                    if (!((EnumTypeDeclaration)type).Add(value.Text, At(value.Location)))
                    {
                        Report(value.Location, DiagnosticCodes.InvalidOperation, $"'{value.Text}' is a value of '{type.Name}' more than once.");
                    }
                }

                userTypes.Add((type, syntax, ns, usings));
            }
        }

        /// <summary>Binds what the declared types are made of: members, bounds, element, referenced and value types.</summary>
        private void DefineType(TypeDeclaration type, ITypeDeclarationSyntax syntax)
        {
            // Setting library from the type's own location makes At give fields and named values
            // the library location for library types and their own location otherwise.
            library = type.Location as LibraryLocation;
            switch (type, syntax)
            {
                case (StructTypeDeclaration structure, IStructTypeDeclarationSyntax s):
                    foreach (var member in s.VariableDeclarations.Where(d => d != null))
                    {
                        // The member type is bound once per declaration and shared by every name
                        // in it, as in `a, b : INT;`.
                        var memberType = member.Type == null ? null : BindType(member.Type);
                        foreach (var name in VariableNames(member))
                        {
                            var field = new VariableDeclaration(name.Text, structure, At(name.Location), Section.Unspecified, StorageModifier.None) { Pragmas = Pragmas(member.Pragmas) };
                            // A type that could not be bound becomes NullTypeDeclaration;
                            // InitializeType later skips such fields.
                            field.SetType(memberType ?? NullTypeDeclaration.Instance);
                            // For an ARRAY[*] member the Add is short-circuited, so the field is
                            // reported and never added; otherwise a failed Add means the name is
                            // already in the structure.
                            if (memberType is IArrayTypeDeclaration { IsArrayStar: true } || !structure.Add(field))
                            {
                                Report(name.Location, DiagnosticCodes.InvalidOperation, memberType is IArrayTypeDeclaration
                                    ? "ARRAY[*] can only be the type of a VAR_IN_OUT parameter."
                                    : $"'{name.Text}' is declared more than once in '{structure.Name}'.");
                            }
                        }
                    }

                    break;
                case (NamedValueTypeDeclaration named, INamedValueTypeDeclarationSyntax n):
                    var valueType = n.Type == null ? null : BindType(n.Type);
                    // Without a value type, or when it cannot be bound, the values are of type
                    // INT.
                    named.ValueType = valueType ?? PredefinedTypeDeclarations.Int;
                    foreach (var value in n.NamedValues.Where(v => v?.Name != null))
                    {
                        // Each value is converted to the value type and must come out as a
                        // constant; an error is not reported again.
                        var bound = Convert(BindExpression(value.ExpressionInitializer?.Expression), named.ValueType);
                        if (bound is ConstantExpression constant)
                        {
                            // A repeated name is reported but still added, so the list then holds
                            // both entries.
                            if (named.ValueList.Exists(v => string.Equals(v.Name, value.Name.Text, StringComparison.OrdinalIgnoreCase)))
                            {
                                Report(value.Name.Location, DiagnosticCodes.InvalidOperation, $"'{value.Name.Text}' is a value of '{named.Name}' more than once.");
                            }

                            named.ValueList.Add(new NamedValueDeclaration(value.Name.Text, named, constant, At(value.Name.Location)));
                        }
                        else if (bound is not ErrorExpression)
                        {
                            Report(value.Location, DiagnosticCodes.InvalidOperation, "A named value must be a constant.");
                        }
                    }

                    break;
                case (ArrayTypeDeclaration array, IArrayTypeDeclarationSyntax a):
                    // When BindArrayDeclaration fails it returns a null element, and the array
                    // keeps whatever dimensions were bound with a NullTypeDeclaration element.
                    var (dimensions, element) = BindArrayDeclaration(a.ArrayDeclaration);
                    array.DimensionList.AddRange(dimensions);
                    array.ElementType = element ?? NullTypeDeclaration.Instance;
                    break;
                case (ReferenceTypeDeclaration reference, IReferenceTypeDeclarationSyntax r):
                    // A missing or unbound referenced type becomes NullTypeDeclaration.
                    reference.Target = (r.Type == null ? null : BindType(r.Type)) ?? NullTypeDeclaration.Instance;
                    break;
            }

            // The initial values of enumerations and named values are their own values, which other initial values use.
            switch (type, syntax)
            {
                case (EnumTypeDeclaration enumeration, IEnumTypeDeclarationSyntax { ExpressionInitializer: { } e }):
                    // The enumeration's initializer is replaced only when one binds.
                    if (BindInitializer(e, enumeration) is { } initial)
                    {
                        enumeration.SetInitializer(initial);
                    }

                    break;
                case (NamedValueTypeDeclaration named, INamedValueTypeDeclarationSyntax { ExpressionInitializer: { } e }):
                    // The explicit initializer is set even when binding fails, leaving it null.
                    named.ExplicitInitializer = BindInitializer(e, named);
                    break;
            }
        }

        /// <summary>Binds the initial values written with the declared types and their members.</summary>
        private void InitializeType(TypeDeclaration type, ITypeDeclarationSyntax syntax)
        {
            // Same library context as in DefineType, because the initial values are bound in a
            // later pass over the types.
            library = type.Location as LibraryLocation;
            switch (type, syntax)
            {
                case (StructTypeDeclaration structure, IStructTypeDeclarationSyntax s):
                    foreach (var member in s.VariableDeclarations.Where(d => d?.Initializer != null))
                    {
                        // Fields are looked up by name; unknown names and fields without a bound
                        // type are dropped, and Distinct keeps a field named twice in one
                        // declaration from being initialized twice.
                        foreach (var field in VariableNames(member).Select(n => structure.Lookup(n.Text)).Where(f => f is { Type: not NullTypeDeclaration }).Distinct())
                        {
                            field.Initializer = BindInitializer(member.Initializer, field.Type);
                        }
                    }

                    break;
                // Array initializers are bound only once the element type is known.
                case (ArrayTypeDeclaration array, IArrayTypeDeclarationSyntax { ArrayInitializer: { } a }) when array.ElementType is not NullTypeDeclaration:
                    array.ExplicitInitializer = BindInitializer(a, array);
                    break;
            }
        }

        /// <summary>Declares the variables of a POU unless they are declared already.</summary>
        private void DeclareVariablesOnce(PouSyntax item)
        {
            // HashSet.Add returns false for a POU seen before, which makes a second call, such as
            // the one from BindInitializer, do nothing.
            if (declaredPous.Add(item.Pou))
            {
                Enter(item.Pou, item.Namespace, item.Usings, true);
                DeclareVariables(item);
            }
        }

        /// <summary>
        /// Names come from the variable list when there is one, else from the single name; missing
        /// names are dropped.
        /// </summary>
        private static IEnumerable<ISyntaxToken> VariableNames(IVariableDeclarationSyntax syntax) =>
            (syntax.VariableList?.AdditionalVariableNames.Select(n => n?.Name) ?? new[] { syntax.VariableNameAt?.Name }).Where(n => n != null && !n.IsMissing);

        /// <summary>Binds the bounds and the element type of an array; the bounds are constants, or '*'.</summary>
        private (List<ArrayDimension> Dimensions, ITypeDeclaration Element) BindArrayDeclaration([CanBeNull] IArrayDeclarationSyntax syntax)
        {
            var dimensions = new List<ArrayDimension>();
            foreach (var dimension in syntax?.Dimensions?.ArrayDimensions.Where(d => d != null) ?? Enumerable.Empty<IArrayDimensionSyntax>())
            {
                if (dimension.StarToken != null)
                {
                    // A '*' dimension is stored with bounds 0 and -1 and the star flag set.
                    dimensions.Add(new ArrayDimension(0, -1, true));
                    continue;
                }

                // Both bounds are converted to DINT before they are checked.
                var bounds = new[] { dimension.LowerBound, dimension.UpperBound }
                    .Select(b => Convert(BindExpression(b), PredefinedTypeDeclarations.DInt)).ToList();
                // A bound that failed to bind was already reported; the null element marks the
                // whole array as unbound.
                if (bounds.Any(b => b is ErrorExpression))
                {
                    return (dimensions, null);
                }

                // Bounds must be constants with the lower not above the upper, so `[5..1]` is
                // reported and `[1..1]` is accepted.
                if (bounds.Any(b => b is not ConstantExpression) || (decimal)((ConstantExpression)bounds[0]).Value > (decimal)((ConstantExpression)bounds[1]).Value)
                {
                    Report(dimension.Location, DiagnosticCodes.InvalidOperation, "The bounds of an array must be constants, the lower one not above the upper one.");
                    return (dimensions, null);
                }

                // `[1..10]` becomes a dimension from 1 to 10 with the star flag clear.
                dimensions.Add(new ArrayDimension((long)(decimal)((ConstantExpression)bounds[0]).Value, (long)(decimal)((ConstantExpression)bounds[1]).Value, false));
            }

            // Mixing kinds, as in `[*, 1..3]`, is rejected; with no dimensions the count is 0 and
            // nothing is reported.
            if (dimensions.Select(d => d.IsStar).Distinct().Count() > 1)
            {
                Report(syntax.Dimensions.Location, DiagnosticCodes.InvalidOperation, "The dimensions of an array are either all '*' or all bounded.");
                return (dimensions, null);
            }

            // The element type is bound only after every dimension has passed.
            return (dimensions, syntax?.Type == null ? null : BindType(syntax.Type));
        }

        /// <summary>Gets the anonymous array type of the given shape.</summary>
        [CanBeNull]
        private ITypeDeclaration ArrayOf([CanBeNull] IArrayDeclarationSyntax syntax)
        {
            var (dimensions, element) = BindArrayDeclaration(syntax);
            // Without an element type no anonymous type is made, so a failed shape is never
            // cached.
            if (element == null)
            {
                return null;
            }

            // The key is built from the dimensions' text and the element's fully qualified name
            // and compared ignoring case, so the same shape of the same element returns the same
            // declaration.
            var name = "ARRAY[" + string.Join(",", dimensions) + "] OF " + element.FullyQualifiedName;
            if (!anonymousTypes.TryGetValue(name, out var type))
            {
                var array = new AnonymousArrayTypeDeclaration(name) { ElementType = element };
                array.DimensionList.AddRange(dimensions);
                anonymousTypes.Add(name, type = array);
            }

            return type;
        }

        /// <summary>Gets the anonymous reference type to the given type.</summary>
        [NotNull]
        private ITypeDeclaration ReferenceTo([NotNull] ITypeDeclaration target)
        {
            // One reference type per target name, for example `REF_TO INT` for a target whose
            // fully qualified name is INT.
            var name = "REF_TO " + target.FullyQualifiedName;
            if (!anonymousTypes.TryGetValue(name, out var type))
            {
                anonymousTypes.Add(name, type = new AnonymousReferenceTypeDeclaration(name) { Target = target });
            }

            return type;
        }

        /// <summary>Binds an initial value for a variable, member, element or type of the given type.</summary>
        [CanBeNull]
        private ISemanticInitializer BindInitializer([NotNull] IInitializerSyntax syntax, [NotNull] ITypeDeclaration type)
        {
            switch (syntax)
            {
                case IExpressionInitializerSyntax e:
                    // `Type#Value` is bound through BindQualifiedValue, any other expression
                    // normally; either way it is converted to the target type.
                    var value = Convert(e.QualifiedEnumAccess != null ? BindQualifiedValue(e.QualifiedEnumAccess) : BindExpression(e.Expression), type);
                    if (value is ErrorExpression)
                    {
                        // Errors were reported where they arose, so the initializer is dropped
                        // silently.
                        return null;
                    }

                    // A non-constant value is accepted only when the operand of its address-of, or
                    // the value itself for an interface type, is a VAR_GLOBAL or external
                    // variable; `r : REF_TO INT := REF(g)` with g a global passes.
                    var global = value is UnaryExpression { Kind: SemanticUnaryExpressionKind.Address_Of } reference ? reference.Operand : type is IInterfaceDeclaration ? value : null;
                    if (!value.IsConstant && global is not IdentifierAccess { AccessedSymbol: VariableDeclaration { Section: Section.VarGlobal or Section.Extern } })
                    {
                        Report(syntax.Location, DiagnosticCodes.InvalidOperation, "The initial value must be a constant, NULL, or a global variable or REF() of one.");
                        return null;
                    }

                    // A constant string longer than the string type's capacity is rejected: 'abcd'
                    // for a STRING[3] gives 4 > 3.
                    if (type is StringTypeDeclaration text && value is ConstantExpression { Value: string { } characters } && characters.Length > text.Capacity)
                    {
                        Report(syntax.Location, DiagnosticCodes.TypeMismatch, $"The initializer has {characters.Length} characters, more than '{type.Name}' holds.");
                        return null;
                    }

                    return new InitializerExpression(value);
                // Structure initializers fit structures, function blocks, classes and tasks; any
                // other type falls to the default case.
                case IStructureInitializerSyntax s when type is StructTypeDeclaration or FunctionBlockDeclaration or ClassDeclaration or TaskDeclaration:
                    if (type is FunctionBlockDeclaration block && !declaredPous.Contains(block))
                    {
                        // A global instance is initialized before the function blocks' variables are declared.
                        var (current, ns, used, location) = (pou, currentNamespace, usedNamespaces, library);
                        // Single requires exactly one queued POU for this function block.
                        DeclareVariablesOnce(pous.Single(p => p.Pou == block));
                        (pou, currentNamespace, usedNamespaces, library) = (current, ns, used, location);
                    }

                    var members = new List<MemberInitializer>();
                    foreach (var member in s.StructureInitializerList?.MemberInitializers.Where(m => m?.Name != null) ?? Enumerable.Empty<IMemberInitializerSyntax>())
                    {
                        // Which members can be named: any field of a structure, a function block's
                        // instance members outside the local section, a class's instance variables
                        // accessible here, and anything a task declares.
                        var field = type switch
                        {
                            StructTypeDeclaration structure => structure.Lookup(member.Name.Text),
                            FunctionBlockDeclaration fb => fb.Lookup(member.Name.Text) is { IsInstanceMember: true, Section: not Section.Local } input ? input : null,
                            ClassDeclaration cls => cls.Lookup(member.Name.Text) is VariableDeclaration { IsInstanceMember: true } v && IsAccessible(v.AccessModifier, (ClassDeclaration)v.ContainingScope) ? v : null,
                            _ => ((TaskDeclaration)type).Lookup(member.Name.Text),
                        };
                        // Unknown members and members named twice are reported; the duplicate
                        // check compares the resolved symbols.
                        if (field == null || members.Exists(m => m.Member.AccessedSymbol == field))
                        {
                            Report(member.Name.Location, field == null ? DiagnosticCodes.UndeclaredIdentifier : DiagnosticCodes.InvalidOperation, field == null
                                ? $"'{type.Name}' has no member '{member.Name.Text}' that can be initialized."
                                : $"'{member.Name.Text}' is initialized more than once.");
                        }
                        else if (member.Initializer != null && BindInitializer(member.Initializer, field.Type) is { } initializer)
                        {
                            // Members without an initializer, or whose initializer fails to bind,
                            // are left out of the list.
                            members.Add(new MemberInitializer(new IdentifierAccess(field, field.Type, member.Name.Location), initializer));
                        }
                    }

                    return new StructureInitializer(members, syntax.Location);
                // Array initializers fit only arrays with fixed bounds, not ARRAY[*].
                case IArrayInitializerSyntax a when type is ArrayTypeDeclaration { IsArrayStar: false } array:
                    var elements = new List<ArrayElementInitializer>();
                    foreach (var element in a.ArrayInitializerList?.ArrayElementInitializers.Where(i => i != null) ?? Enumerable.Empty<IArrayElementInitializerSyntax>())
                    {
                        // The repetition count is the literal before the parentheses with
                        // underscores removed, so `1_000(0)` gives 1000; without one it is 1.
                        var count = element.Count == null ? 1 : long.Parse(element.Count.Text.Replace("_", string.Empty), NumberStyles.None, CultureInfo.InvariantCulture);
                        // An empty repetition such as `3()` takes the element type's default
                        // initial value.
                        var initializer = element.Initializer == null ? DefaultInitializer(array.ElementType) : BindInitializer(element.Initializer, array.ElementType);
                        if (initializer != null)
                        {
                            elements.Add(new ArrayElementInitializer(count, initializer));
                        }
                    }

                    // Only too many values are reported: ARRAY[1..3] with `[2(0), 5, 6]` gives 4 >
                    // 3, while fewer than three is accepted; the initializer is returned in either
                    // case.
                    var given = elements.Sum(e => e.RepetitionCount);
                    if (given > array.CountOfElements)
                    {
                        Report(syntax.Location, DiagnosticCodes.TypeMismatch, $"The initializer gives {given} values for the {array.CountOfElements} elements of '{array.Name}'.");
                    }

                    return new ArrayInitializer(elements, syntax.Location);
                default:
                    // Any other pairing, such as an array initializer for a structure, is reported
                    // and gives no initializer.
                    Report(syntax.Location, DiagnosticCodes.TypeMismatch, $"The initializer does not fit the type '{type.Name}'.");
                    return null;
            }
        }

        /// <summary>Gets the initial value of an element written as <c>n()</c>.</summary>
        [NotNull]
        private static ISemanticInitializer DefaultInitializer([NotNull] ITypeDeclaration type) => type.Initializer ?? type switch
        {
            ArrayTypeDeclaration => new ArrayInitializer(new List<ArrayElementInitializer>(), InternalLocation.Instance),
            IReferenceTypeDeclaration => new InitializerExpression(new NullValue(InternalLocation.Instance)),
            _ => new StructureInitializer(new List<MemberInitializer>(), InternalLocation.Instance),
        };

        /// <summary>Finds a value of an enumeration or a named value type by its name alone.</summary>
        [CanBeNull]
        private Declaration LookupValue([NotNull] string name)
        {
            // The scopes are the current namespace and its parents, innermost first, followed by
            // the used namespaces, so the first match comes from the innermost scope.
            var scopes = new List<NamespaceDeclaration>();
            for (var ns = currentNamespace; ns != null; ns = ns.Parent as NamespaceDeclaration)
            {
                scopes.Add(ns);
            }

            // Only types declared directly in each namespace are searched, and names are compared
            // ignoring case.
            return scopes.Concat(usedNamespaces ?? new NamespaceDeclaration[0]).SelectMany(ns => ns.AllDeclarations.Where(d => d.ContainingScope == ns))
                .SelectMany(d => d is EnumTypeDeclaration e ? e.ValueList : d is NamedValueTypeDeclaration n ? n.ValueList : Enumerable.Empty<Declaration>())
                .FirstOrDefault(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Binds <c>Type#Value</c>.</summary>
        private ISemanticExpression BindQualifiedValue(IQualifiedEnumAccessSyntax syntax)
        {
            // The type is bound first; a type that cannot be bound yields an error expression
            // without a report here.
            var type = syntax.Type == null ? null : BindType(syntax.Type);
            var name = syntax.Value?.Identifier?.Text ?? string.Empty;
            var values = type switch
            {
                EnumTypeDeclaration e => e.ValueList,
                NamedValueTypeDeclaration n => n.ValueList,
                null => null,
                _ => Enumerable.Empty<Declaration>(),
            };
            if (values == null)
            {
                return new ErrorExpression(syntax.Location);
            }

            // A type that is neither an enumeration nor a named value type gives no values, so
            // BindName receives null together with the text `Type#Value`.
            return BindName(values.FirstOrDefault(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase)), type.Name + "#" + name, syntax.Location);
        }
    }
}
