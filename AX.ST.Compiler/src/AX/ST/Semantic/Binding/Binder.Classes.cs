/*
 * Declares classes, interfaces and tasks in a first pass and checks them in later passes, with the
 * classes, interfaces and tasks lists as the state shared between them. DeclareClass,
 * DeclareInterface and DeclareTask add each type to its namespace, record it with its syntax, and
 * record its methods or prototypes in pous. DeclareTypeMembers must follow all of them, since it
 * looks up bases by name among the declared types, and it then binds bases and variable sections.
 * CheckClasses compares each class with its bases and interfaces, and the remaining methods serve
 * member access, SUPER calls and ?= inside bodies.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// Classes, interfaces and methods: their declarations, their bases, and the rules of overriding and implementing.
    /// </summary>
    internal sealed partial class Binder
    {
        /// <summary>
        /// Each entry keeps the namespace and usings that base names are looked up in.
        /// </summary>
        private readonly List<(ClassDeclaration Class, IClassDeclarationSyntax Syntax, NamespaceDeclaration Namespace, List<IUsingDirectiveSyntax> Usings)> classes = new();

        private readonly List<(InterfaceDeclaration Interface, IInterfaceDeclarationSyntax Syntax, NamespaceDeclaration Namespace, List<IUsingDirectiveSyntax> Usings)> interfaces = new();

        /// <summary>
        /// Tasks keep no namespace or usings here: DeclareTypeMembers takes them from the task's
        /// ContainingScope and its syntax.
        /// </summary>
        private readonly List<(TaskDeclaration Task, ITaskDeclarationSyntax Syntax)> tasks = new();

        private void DeclareClass(IClassDeclarationSyntax syntax, NamespaceDeclaration ns, List<IUsingDirectiveSyntax> usings)
        {
            var declaration = new ClassDeclaration(syntax.Name.Text, ns, At(syntax.Location))
            {
                Pragmas = Pragmas(syntax.Pragmas), IsAbstract = syntax.AbstractKeyword != null, IsFinal = syntax.FinalKeyword != null,
            };
            // A duplicate type is dropped whole: its methods are not declared and it never enters
            // classes.
            if (!AddType(declaration, ns))
            {
                return;
            }

            classes.Add((declaration, syntax, ns, usings));
            foreach (var member in syntax.Declarations)
            {
                // Concrete and abstract methods both become MethodDeclarations, PROTECTED when no
                // modifier is written; other member syntax, or a missing name, is skipped.
                var (name, method) = member switch
                {
                    IMethodDeclarationSyntax m => (m.Name, new MethodDeclaration(m.Name?.Text ?? string.Empty, declaration, At(m.Location))
                    {
                        Pragmas = Pragmas(m.Pragmas), AccessModifier = AccessModifierOf(m.AccessModifier, AccessModifier.Protected),
                        IsFinal = m.FinalKeyword != null, IsOverride = m.OverrideKeyword != null,
                    }),
                    IAbstractMethodDeclarationSyntax m => (m.Name, new MethodDeclaration(m.Name?.Text ?? string.Empty, declaration, At(m.Location))
                    {
                        Pragmas = Pragmas(m.Pragmas), AccessModifier = AccessModifierOf(m.AccessModifier, AccessModifier.Protected), IsAbstract = true,
                    }),
                    _ => (null, null),
                };
                if (method == null || name == null || name.IsMissing)
                {
                    continue;
                }

                // A repeated method name is reported and not queued in pous, so only the first is
                // bound.
                if (!declaration.Add(method))
                {
                    Report(name.Location, DiagnosticCodes.InvalidOperation, $"'{name.Text}' is declared more than once in '{declaration.Name}'.");
                    continue;
                }

                // A method with a body resolves names with the class's usings followed by its own;
                // an abstract method has no body and only the class's usings.
                pous.Add(member is IMethodDeclarationSyntax body
                    ? new PouSyntax(method, ns, usings.Concat(body.UsingDirectives).ToList(), body.Declarations, body.CodeBody, body.ReturnType)
                    : new PouSyntax(method, ns, usings, ((IAbstractMethodDeclarationSyntax)member).Declarations, null, ((IAbstractMethodDeclarationSyntax)member).ReturnType));
            }
        }

        private void DeclareInterface(IInterfaceDeclarationSyntax syntax, NamespaceDeclaration ns, List<IUsingDirectiveSyntax> usings)
        {
            var declaration = new InterfaceDeclaration(syntax.Name.Text, ns, At(syntax.Location)) { Pragmas = Pragmas(syntax.Pragmas) };
            if (!AddType(declaration, ns))
            {
                return;
            }

            interfaces.Add((declaration, syntax, ns, usings));
            // Prototypes with a missing name are skipped without a message, and duplicates are
            // handled as for class methods.
            foreach (var prototype in syntax.Declarations.Where(d => d?.Name != null && !d.Name.IsMissing))
            {
                var method = new MethodPrototypeDeclaration(prototype.Name.Text, declaration, At(prototype.Location)) { Pragmas = Pragmas(prototype.Pragmas) };
                if (!declaration.Add(method))
                {
                    Report(prototype.Name.Location, DiagnosticCodes.InvalidOperation, $"'{prototype.Name.Text}' is declared more than once in '{declaration.Name}'.");
                    continue;
                }

                pous.Add(new PouSyntax(method, ns, usings, prototype.Declarations, null, prototype.ReturnType));
            }
        }

        private void DeclareTask(ITaskDeclarationSyntax syntax, NamespaceDeclaration ns, List<IUsingDirectiveSyntax> usings)
        {
            var declaration = new TaskDeclaration(syntax.Name.Text, ns, At(syntax.Location)) { Pragmas = Pragmas(syntax.Pragmas) };
            if (AddType(declaration, ns))
            {
                tasks.Add((declaration, syntax));
            }
        }

        /// <summary>
        /// Returns false when the namespace refuses the declaration, reporting it under its fully
        /// qualified name.
        /// </summary>
        private bool AddType(TypeDeclaration declaration, NamespaceDeclaration ns)
        {
            if (ns.Add(declaration))
            {
                return true;
            }

            Report(declaration.Location, DiagnosticCodes.InvalidOperation, $"'{declaration.FullyQualifiedName}' is declared more than once.");
            return false;
        }

        /// <summary>Binds the bases of classes and interfaces, the variables of classes and the parameters of task types.</summary>
        private void DeclareTypeMembers()
        {
            foreach (var (itf, syntax, ns, usings) in interfaces)
            {
                // Each type is bound in its own namespace and usings, so base names resolve as
                // they do in its source.
                Enter(null, ns, usings, true);
                foreach (var name in syntax.ExtendsList?.QualifiedIdentifierList?.ListElements.Select(e => e?.Name).Where(n => n != null) ?? Enumerable.Empty<IQualifiedIdentifierSyntax>())
                {
                    // An unknown name, or one that is not an interface, is reported; a base that
                    // already extends this interface would close a cycle and is refused.
                    if (!(LookupType(name) is InterfaceDeclaration baseInterface))
                    {
                        Report(name.Location, DiagnosticCodes.UnknownType, $"The interface '{name.FullyQualifiedIdentifier}' is not declared.");
                    }
                    else if (baseInterface.Extends(itf))
                    {
                        Report(name.Location, DiagnosticCodes.InvalidOperation, $"'{itf.Name}' cannot extend '{baseInterface.Name}', which extends it.");
                    }
                    else
                    {
                        itf.BaseInterfaces.Add(baseInterface);
                    }
                }
            }

            foreach (var (cls, syntax, ns, usings) in classes)
            {
                Enter(null, ns, usings, true);
                if (syntax.BaseClassName != null)
                {
                    // Because of the as cast, a name of a non-class type is also reported as not
                    // declared. Bases are set one class at a time in list order, so DerivesFrom on
                    // a later class sees the bases set so far.
                    var baseClass = LookupType(syntax.BaseClassName) as ClassDeclaration;
                    if (baseClass == null || baseClass.DerivesFrom(cls) || baseClass.IsFinal)
                    {
                        Report(syntax.BaseClassName.Location, baseClass == null ? DiagnosticCodes.UnknownType : DiagnosticCodes.InvalidOperation, baseClass == null
                            ? $"The class '{syntax.BaseClassName.FullyQualifiedIdentifier}' is not declared."
                            : $"'{cls.Name}' cannot extend '{baseClass.Name}', which is FINAL or derives from it.");
                    }
                    else
                    {
                        cls.BaseClass = baseClass;
                    }
                }

                foreach (var name in syntax.ImplementsList?.QualifiedIdentifierList?.ListElements.Select(e => e?.Name).Where(n => n != null) ?? Enumerable.Empty<IQualifiedIdentifierSyntax>())
                {
                    if (LookupType(name) is InterfaceDeclaration implemented)
                    {
                        cls.Interfaces.Add(implemented);
                    }
                    else
                    {
                        Report(name.Location, DiagnosticCodes.UnknownType, $"The interface '{name.FullyQualifiedIdentifier}' is not declared.");
                    }
                }

                DeclareSections(cls, syntax.Declarations.OfType<IVarDeclarationSectionSyntax>());
            }

            foreach (var (task, syntax) in tasks)
            {
                Enter(null, (NamespaceDeclaration)task.ContainingScope, syntax.UsingDirectives, true);
                DeclareSections(task, syntax.Declarations);
                // After the sections are declared, each parameter whose generic type is not
                // signed, unsigned, bit, real, date, date-and-time or duration is reported, though
                // it stays declared.
                foreach (var parameter in task.Variables.Where(v => v.Type.GenericType is not (GenericDataType.Signed or GenericDataType.Unsigned or GenericDataType.Bit
                             or GenericDataType.Real or GenericDataType.Date or GenericDataType.DateAndTime or GenericDataType.Duration)))
                {
                    Report(parameter.Location, DiagnosticCodes.NotSupported, $"A task parameter is a number, a bit string, a duration or a date, not '{parameter.Type.Name}'.");
                }
            }
        }

        [CanBeNull]
        private Declaration LookupType([NotNull] IQualifiedIdentifierSyntax name)
        {
            var parts = name.Identifiers.Select(i => i.Text).ToList();
            // A single name is looked up through the namespaces in scope, and a dotted name from
            // the current namespace.
            return parts.Count == 1 ? LookupInNamespaces(parts[0]) : LookupQualified(parts, currentNamespace);
        }

        /// <summary>Checks overriding, abstract methods and the implementation of interfaces, once every signature is bound.</summary>
        private void CheckClasses()
        {
            foreach (var (cls, _, _, _) in classes)
            {
                // A field whose name the base class already resolves is reported but kept.
                foreach (var field in cls.Fields.Cast<VariableDeclaration>().Where(f => cls.BaseClass?.Lookup(f.Name) != null))
                {
                    Report(field.Location, DiagnosticCodes.InvalidOperation, $"'{field.Name}' is already a member of '{cls.BaseClass.Name}'.");
                }

                // The ABSTRACT rule is checked on its own, then the first matching case of the
                // chain: a base variable of that name, a base method with another signature or
                // FINAL, or OVERRIDE without a base method. A method that matches a non-FINAL base
                // method is accepted whether or not OVERRIDE is written.
                foreach (var method in cls.OwnMethods)
                {
                    var overridden = cls.BaseClass?.Lookup(method.Name);
                    if (method.IsAbstract && !cls.IsAbstract)
                    {
                        Report(method.Location, DiagnosticCodes.InvalidOperation, $"'{method.Name}' is ABSTRACT, so '{cls.Name}' must be ABSTRACT.");
                    }

                    if (overridden is VariableDeclaration)
                    {
                        Report(method.Location, DiagnosticCodes.InvalidOperation, $"'{method.Name}' is already a member of '{cls.BaseClass.Name}'.");
                    }
                    else if (overridden is MethodDeclaration baseMethod && (!baseMethod.HasSignatureOf(method) || baseMethod.IsFinal))
                    {
                        Report(method.Location, DiagnosticCodes.InvalidOperation, baseMethod.IsFinal
                            ? $"'{method.Name}' overrides a FINAL method of '{baseMethod.Class.Name}'."
                            : $"'{method.Name}' has not the signature of the method it overrides in '{baseMethod.Class.Name}'.");
                    }
                    else if (method.IsOverride && !(overridden is MethodDeclaration))
                    {
                        Report(method.Location, DiagnosticCodes.InvalidOperation, $"'{method.Name}' is OVERRIDE but '{cls.Name}' has no base method of that name.");
                    }
                }

                // Gathers into one message every interface prototype that no method of the class
                // or its bases implements and, for a class that is not ABSTRACT, the abstract
                // methods left open. Example: if A declares ABSTRACT M and B extends A with an M
                // of the same signature, AbstractMethods(B) drops A's M.
                var missing = cls.GetAllImplementedInterfacesUniquely().Cast<InterfaceDeclaration>().SelectMany(i => i.AllMethods)
                    .Where(p => FindImplementation(cls, p) == null)
                    .Select(p => p.FullyQualifiedName)
                    .Concat(cls.IsAbstract ? Enumerable.Empty<string>() : AbstractMethods(cls).Select(m => m.FullyQualifiedName))
                    .Distinct().ToList();
                if (missing.Count > 0)
                {
                    Report(cls.Location, DiagnosticCodes.InvalidOperation, cls.IsAbstract
                        ? $"The ABSTRACT class '{cls.Name}' must declare a method for {string.Join(", ", missing)}."
                        : $"The class '{cls.Name}' does not implement {string.Join(", ", missing)}.");
                }
            }
        }

        /// <summary>Finds the method that implements a prototype, searching the class and then its bases, as the backend does.</summary>
        [CanBeNull]
        private static MethodDeclaration FindImplementation(ClassDeclaration cls, MethodPrototypeDeclaration prototype)
        {
            // The nearest class is searched first, so a derived method is found before a base one.
            for (var c = cls; c != null; c = c.BaseClass)
            {
                if (c.OwnMethods.FirstOrDefault(m => m.IsImplementationOf(prototype)) is { } found)
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>Gets the methods that stay abstract in a class: abstract in a base and not overridden since.</summary>
        private static IEnumerable<MethodDeclaration> AbstractMethods(ClassDeclaration cls) =>
            cls.BaseClass == null
                ? cls.OwnMethods.Where(m => m.IsAbstract)
                : AbstractMethods(cls.BaseClass).Where(m => !cls.OwnMethods.Any(o => o.HasSignatureOf(m))).Concat(cls.OwnMethods.Where(m => m.IsAbstract));

        /// <summary>
        /// Keyword properties are tried first, then the text of ModifierKeyword,
        /// case-insensitively, where any other text gives PROTECTED.
        /// </summary>
        private static AccessModifier AccessModifierOf([CanBeNull] IAccessModifierSyntax syntax, AccessModifier fallback) =>
            syntax == null ? fallback
            : syntax.PublicKeyword != null ? AccessModifier.Public
            : syntax.PrivateKeyword != null ? AccessModifier.Private
            : syntax.InternalKeyword != null ? AccessModifier.Internal
            : syntax.ProtectedKeyword != null ? AccessModifier.Protected
            : (syntax.ModifierKeyword?.Text.ToUpperInvariant()) switch
            {
                "PUBLIC" => AccessModifier.Public, "PRIVATE" => AccessModifier.Private, "INTERNAL" => AccessModifier.Internal, _ => AccessModifier.Protected,
            };

        /// <summary>Tells whether the body being bound may reach a member of a class.</summary>
        private bool IsAccessible(AccessModifier access, ClassDeclaration owner) =>
            access is AccessModifier.Public or AccessModifier.Internal ||
            pou is MethodDeclaration m && (access == AccessModifier.Private ? m.Class.Equals(owner) : m.Class.DerivesFrom(owner));

        /// <summary>Binds <c>x.M</c> where x is an instance of a class or refers to one through an interface.</summary>
        [CanBeNull]
        private ISemanticExpression BindClassMember(ISemanticExpression lhs, string name, Location memberLocation, Location location)
        {
            Declaration member = lhs.Type switch
            {
                ClassDeclaration cls => cls.Lookup(name),
                InterfaceDeclaration itf => itf.Lookup(name),
                _ => null,
            };
            // Instance variables and methods carry their access and owning class; anything else
            // counts as PUBLIC with no owner, which skips the access check.
            var (access, owner) = member switch
            {
                VariableDeclaration { IsInstanceMember: true } v => (v.AccessModifier, v.ContainingScope as ClassDeclaration),
                MethodDeclaration m => (m.AccessModifier, m.Class),
                _ => (AccessModifier.Public, null),
            };
            // Returns null, not an error, when nothing usable is found.
            if (member is not (VariableDeclaration { IsInstanceMember: true } or PouDeclaration))
            {
                return null;
            }

            // PUBLIC and INTERNAL members are always reachable. PRIVATE ones are reachable only
            // from a method of the owner, and others only from a method of a class that
            // DerivesFrom the owner, so never from outside a method.
            if (owner != null && !IsAccessible(access, owner))
            {
                return Error(memberLocation, DiagnosticCodes.InvalidOperation, $"'{name}' is {access.ToString().ToUpperInvariant()} in '{owner.Name}'.");
            }

            // A POU is typed with its callable type, and a variable with its declared type.
            return new MemberAccessExpression(lhs, new IdentifierAccess(member, member is PouDeclaration p ? p.CallableType : member.Type, memberLocation), location);
        }

        /// <summary>Binds <c>SUPER.M(...)</c>: the method of the base class, called on this instance without a virtual call.</summary>
        private ISemanticExpression BindSuperCall(ISuperExpressionSyntax syntax)
        {
            var name = syntax.IdentifierAccess?.Identifier?.Text ?? string.Empty;
            if (!(pou is MethodDeclaration method) || method.Class.BaseClass == null)
            {
                return Error(syntax.Location, DiagnosticCodes.InvalidOperation, "SUPER stands outside a method of a derived class.");
            }

            // The target must be a base method with a body, written as a call with parentheses.
            if (!(method.Class.BaseClass.Lookup(name) is MethodDeclaration target) || target.IsAbstract || syntax.OpenParenToken == null)
            {
                return Error(syntax.Location, DiagnosticCodes.NotCallable, $"'{syntax.GetText()}' does not call a method of '{method.Class.BaseClass.Name}' that has a body.");
            }

            // The call is built as THIS.M, with THIS typed as the current class, and its arguments
            // are bound against the base method's signature.
            var self = new IdentifierAccess(method.CallableType.This.Symbol, method.Class, syntax.Location);
            var callee = new MemberAccessExpression(self, new IdentifierAccess(target, target.CallableType, syntax.IdentifierAccess.Location), syntax.Location);
            return BindArguments(callee, target.CallableType, syntax.ParameterList, syntax, true);
        }

        private ISemanticInstruction BindAssignmentAttempt(IAssignmentAttemptStatementSyntax syntax)
        {
            var target = BindStorage(syntax.Lhs);
            var value = BindExpression(syntax.Rhs);
            // If either side is an error, nothing more is reported. An interface target accepts an
            // interface, a class instance or a reference to a class, and a reference target
            // accepts any reference. Other pairs are reported, yet the instruction is still
            // returned.
            if (target is not ErrorExpression && value is not ErrorExpression &&
                !(target.Type is InterfaceDeclaration && value.Type is InterfaceDeclaration or ClassDeclaration or ReferenceTypeDeclaration { Target: ClassDeclaration } ||
                  target.Type is IReferenceTypeDeclaration && value.Type is IReferenceTypeDeclaration))
            {
                Report(syntax.Location, DiagnosticCodes.TypeMismatch, $"'?=' stores an interface or a reference, not '{value.Type.Name}' into '{target.Type.Name}'.");
            }

            return new AssignmentAttemptInstruction(target, value, syntax.Location);
        }
    }
}
