/*
 * Expression syntax is turned into semantic expressions by BindExpression, which dispatches on the
 * syntax kind and recurses into operands. It hands names, members, calls, operators and
 * conversions to their own binders. A failure goes through Error, which reports a diagnostic and
 * returns an ErrorExpression; callers that meet an ErrorExpression operand pass it on, or return a
 * fresh one, without reporting again. Untyped literals take the type of what they meet through
 * Adopt, and Convert checks that a value may be stored in a target type. Operations on constants
 * are folded at bind time. The pou field supplies the enclosing function block or method for THIS
 * and for bare member names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Syntax.Tree;
using AX.Text;
using AX.Text.Diagnostics;
using JetBrains.Annotations;
using Kind = AX.ST.Semantic.Model.SemanticBinaryExpressionKind;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The expressions: names, members, calls, operators, conversions and literals.
    /// </summary>
    internal sealed partial class Binder
    {
        /// <summary>
        /// Every case returns a non-null expression. A null syntax gives an ErrorExpression at
        /// Location.None and reports nothing here.
        /// </summary>
        [NotNull]
        private ISemanticExpression BindExpression([CanBeNull] IExpressionSyntax syntax)
        {
            switch (syntax)
            {
                case null:
                    return new ErrorExpression(Location.None);
                // The NULL keyword is matched before the general literal case, which would
                // otherwise read it through Literals.Read.
                case ILiteralSyntax { LiteralToken.SyntaxKind: SyntaxKind.NullKeyword }:
                    return new NullValue(syntax.Location);
                case ILiteralSyntax literal:
                    // For an unreadable literal, Literals.Read gives null and an error text; that
                    // text becomes the diagnostic.
                    return (ISemanticExpression)Literals.Read(literal, out var error) ?? Error(literal.Location, DiagnosticCodes.InvalidOperation, error);
                case IParenthesesExpressionSyntax parentheses:
                    // Parentheses leave no node, since the tree already fixes the grouping.
                    return BindExpression(parentheses.Expression);
                case IIdentifierAccessSyntax identifier:
                    // A missing identifier token is looked up as the empty string, and BindName
                    // then reports the name as undeclared.
                    return BindName(Lookup(identifier.Identifier?.Text ?? string.Empty), identifier.Identifier?.Text, identifier.Location);
                case IThisAccessSyntax:
                    // THIS needs a current POU whose callable type has a This entry; anywhere else
                    // it becomes an error.
                    return pou?.CallableType.This is { } self
                        ? new IdentifierAccess(self.Symbol, self.Type, syntax.Location)
                        : Error(syntax.Location, DiagnosticCodes.InvalidOperation, "THIS stands outside a function block or a method.");
                case ISuperExpressionSyntax super:
                    return BindSuperCall(super);
                case IMemberAccessExpressionSyntax member:
                    return BindMemberAccess(member);
                case ICallExpressionSyntax call:
                    return BindCall(call);
                case IAdditiveExpressionSyntax e:
                    return BindBinary(e.OperatorToken.SyntaxKind == SyntaxKind.MinusToken ? Kind.Sub : Kind.Add, e.Lhs, e.Rhs, e);
                case IMultiplicativeExpressionSyntax e:
                    // Any multiplicative operator other than * and / is taken as MOD.
                    return BindBinary(e.OperatorToken.SyntaxKind switch { SyntaxKind.StarToken => Kind.Mul, SyntaxKind.SlashToken => Kind.Div, _ => Kind.Mod }, e.Lhs, e.Rhs, e);
                case IExponentiationExpressionSyntax e:
                    return BindBinary(Kind.Expt, e.Lhs, e.Rhs, e);
                case IRelationalExpressionSyntax e:
                    // Any relational operator not listed falls to >=.
                    return BindBinary(e.OperatorToken.SyntaxKind switch
                    {
                        SyntaxKind.EqualsToken => Kind.Equal,
                        SyntaxKind.LessThanGreaterThanToken => Kind.NotEqual,
                        SyntaxKind.LessThanToken => Kind.Less,
                        SyntaxKind.LessThanEqualsToken => Kind.LessEqual,
                        SyntaxKind.GreaterThanToken => Kind.Greater,
                        _ => Kind.GreaterEqual,
                    }, e.Lhs, e.Rhs, e);
                case IAndExpressionSyntax e:
                    return BindBinary(Kind.And, e.Lhs, e.Rhs, e);
                case IOrExpressionSyntax e:
                    return BindBinary(Kind.Or, e.Lhs, e.Rhs, e);
                case IXOrExpressionSyntax e:
                    return BindBinary(Kind.Xor, e.Lhs, e.Rhs, e);
                case IRotateShiftExpressionSyntax e:
                    // The dedicated keyword tokens are tried first. Only when none is present is
                    // the operator text read, and any text other than ROL, ROR or SHL is taken as
                    // SHR.
                    var shift = e.RolKeyword != null ? Kind.Rol : e.RorKeyword != null ? Kind.Ror : e.ShlKeyword != null ? Kind.Shl
                        : e.ShrKeyword != null ? Kind.Shr
                        : (e.OperatorKeywordToken?.Text.ToUpperInvariant()) switch { "ROL" => Kind.Rol, "ROR" => Kind.Ror, "SHL" => Kind.Shl, _ => Kind.Shr };
                    return BindBinary(shift, e.Lhs, e.Rhs, e);
                case INotExpressionSyntax not:
                    // Unary minus and unary plus also arrive as this syntax; BindNot tells them
                    // apart by the token kind.
                    return BindNot(not);
                case IConvertExpressionSyntax convert:
                    return BindConvert(convert);
                case IArrayAccessExpressionSyntax arrayAccess:
                    return BindArrayAccess(arrayAccess);
                case IPartialAccessExpressionSyntax partialAccess:
                    return BindPartialAccess(partialAccess);
                case IReferenceExpressionSyntax reference:
                    return BindReference(reference);
                case IDereferenceExpressionSyntax dereference:
                    return BindDereference(dereference);
                case IQualifiedEnumAccessSyntax qualified:
                    return BindQualifiedValue(qualified);
                case IBoundExpressionSyntax bound:
                    return BindBound(bound);
                default:
                    // An unhandled syntax kind is reported once and bound as an error, so binding
                    // of the enclosing code continues.
                    ReportNotBound(syntax);
                    return new ErrorExpression(syntax.Location);
            }
        }

        /// <summary>Gives what a name stands for as an expression.</summary>
        private ISemanticExpression BindName([CanBeNull] Declaration declaration, string name, Location location)
        {
            // Case order matters. A variable with a constant value becomes that value before any
            // instance-member case is tried, so a constant instance member never turns into a THIS
            // access.
            switch (declaration)
            {
                case null:
                    return Error(location, DiagnosticCodes.UndeclaredIdentifier, $"The name '{name}' is not declared.");
                case VariableDeclaration { ConstantValue: { } constant } variable:
                    // The constant takes the variable's declared type and the location of this
                    // use, not of the declaration.
                    return constant.WithType(variable.Type, location);
                case EnumValueDeclaration value:
                    return value.Value.WithType(value.Type, location);
                case NamedValueDeclaration value:
                    return value.Constant.WithType(value.Type, location);
                // Inside a function block, a bare name of one of its own instance variables
                // becomes THIS.member, the same shape an explicit member access produces.
                case VariableDeclaration { IsInstanceMember: true } member when pou is FunctionBlockDeclaration fb && member.ContainingScope == fb:
                    return new MemberAccessExpression(new IdentifierAccess(fb.CallableType.This.Symbol, fb, location), new IdentifierAccess(member, member.Type, location), location);
                // Inside a method, instance variables and methods are resolved by BindClassMember
                // as members of THIS, typed as the method's class.
                case VariableDeclaration { IsInstanceMember: true } or MethodDeclaration when pou is MethodDeclaration method:
                    return BindClassMember(new IdentifierAccess(method.CallableType.This.Symbol, method.Class, location), name, location, location);
                case VariableDeclaration variable:
                    return new IdentifierAccess(variable, variable.Type, location);
                // A POU name is typed by its callable type, which lets BindCall accept a function
                // name as a callee.
                case PouDeclaration callee:
                    return new IdentifierAccess(callee, callee.CallableType, location);
                default:
                    // Types, namespaces and other declarations without a value are reported along
                    // with their kind.
                    return Error(location, DiagnosticCodes.InvalidOperation, $"'{name}' is a {declaration.Kind} and has no value.");
            }
        }

        private ISemanticExpression BindMemberAccess(IMemberAccessExpressionSyntax syntax)
        {
            // Only a plain identifier after the dot is bound; any other member syntax is reported
            // as not supported.
            var memberName = (syntax.MemberAccess as IIdentifierAccessSyntax)?.Identifier?.Text;
            if (memberName == null)
            {
                return Error(syntax.MemberAccess?.Location ?? syntax.Location, DiagnosticCodes.NotSupported, $"'{syntax.MemberAccess?.KindText}' is not bound yet.");
            }

            // A left side that names a namespace is tried first, so A.B.x binds as the name x
            // inside namespace A.B rather than as a member of a value.
            if (QualifiedNamespace(syntax.Lhs) is { } ns)
            {
                return BindName(ns.Lookup(memberName), ns.FullyQualifiedName + "." + memberName, syntax.Location);
            }

            var lhs = BindExpression(syntax.Lhs);
            if (lhs is ErrorExpression)
            {
                return lhs;
            }

            // A function block member is reachable from inside that same function block. From
            // anywhere else it is reachable only when it is not in the Local section.
            if (lhs.Type is FunctionBlockDeclaration fb && fb.Lookup(memberName) is { IsInstanceMember: true } member && (fb == pou || member.Section != Section.Local))
            {
                return new MemberAccessExpression(lhs, new IdentifierAccess(member, member.Type, syntax.MemberAccess.Location), syntax.Location);
            }

            // Class members are tried next, before struct fields; BindClassMember gives null when
            // it finds none.
            if (BindClassMember(lhs, memberName, syntax.MemberAccess.Location, syntax.Location) is { } classMember)
            {
                return classMember;
            }

            if (lhs.Type is StructTypeDeclaration structure && structure.Lookup(memberName) is { } field)
            {
                return new MemberAccessExpression(lhs, new IdentifierAccess(field, field.Type, syntax.MemberAccess.Location), syntax.Location);
            }

            return Error(syntax.MemberAccess.Location, DiagnosticCodes.UndeclaredIdentifier, $"'{syntax.Lhs.GetText()}' has no member '{memberName}' that can be accessed.");
        }

        /// <summary>Gives the namespace a dotted name stands for, or null.</summary>
        [CanBeNull]
        private NamespaceDeclaration QualifiedNamespace(IExpressionSyntax syntax) => syntax switch
        {
            IIdentifierAccessSyntax id => Lookup(id.Identifier.Text) as NamespaceDeclaration,
            IMemberAccessExpressionSyntax { MemberAccess: IIdentifierAccessSyntax id } m => QualifiedNamespace(m.Lhs)?.Lookup(id.Identifier.Text) as NamespaceDeclaration,
            _ => null,
        };

        private ISemanticExpression BindCall(ICallExpressionSyntax syntax)
        {
            var callee = BindExpression(syntax.Callee);
            CallableTypeDeclaration callable;
            // Each accepted callee shape yields the callable type whose formals the arguments are
            // matched against.
            switch (callee)
            {
                case ErrorExpression:
                    return callee;
                case IdentifierAccess { AccessedSymbol: FunctionDeclaration function }:
                    callable = function.CallableType;
                    break;
                // A function block instance is rebuilt with the callable type as its type, so the
                // call's callee carries the callable. The two cases below do the same for a member
                // that is an instance and for an array element.
                case IdentifierAccess { Type: FunctionBlockDeclaration fb } instance:
                    callable = fb.CallableType;
                    callee = new IdentifierAccess(instance.AccessedSymbol, callable, instance.Location);
                    break;
                case MemberAccessExpression { Type: FunctionBlockDeclaration fb, Member: IdentifierAccess member } access:
                    callable = fb.CallableType;
                    callee = new MemberAccessExpression(access.Lhs, new IdentifierAccess(member.AccessedSymbol, callable, member.Location), access.Location);
                    break;
                case ArrayAccessExpression { Type: FunctionBlockDeclaration fb } element:
                    callable = fb.CallableType;
                    callee = new ArrayAccessExpression(element.Lhs, element.Indices, callable, element.Location);
                    break;
                // Methods keep the callee as bound. A member of function block type is caught by
                // the earlier case, so it never reaches this one.
                case MemberAccessExpression { Member: IdentifierAccess { AccessedSymbol: MethodDeclaration or MethodPrototypeDeclaration } method }:
                    callable = ((PouDeclaration)method.AccessedSymbol).CallableType;
                    break;
                default:
                    return Error(syntax.Callee.Location, DiagnosticCodes.NotCallable, $"'{syntax.Callee.GetText()}' is not a function or a function block instance.");
            }

            // false marks an ordinary call, not a SUPER call.
            return BindArguments(callee, callable, syntax.ParameterList, syntax, false);
        }

        private ISemanticExpression BindArguments(ISemanticExpression callee, CallableTypeDeclaration callable, IParameterListSyntax parameterList, ISyntaxNode syntax, bool isSuperCall)
        {
            // A named list gives each argument its name token and whether it used =>. An unnamed
            // list gives neither. Null entries are skipped in both.
            var arguments = parameterList switch
            {
                INamedParamListSyntax named => named.ParameterAssignments.Where(a => a != null)
                    .Select(a => (a.Lhs?.IdentifierToken, a.EqualsGreaterThanToken != null, a.ArgumentExpression, (ISyntaxNode)a)),
                IUnnamedParamListSyntax unnamed => unnamed.ArgumentExpressions.Where(a => a != null)
                    .Select(a => ((ISyntaxToken)null, false, a.Expression, (ISyntaxNode)a)),
                _ => Enumerable.Empty<(ISyntaxToken, bool, IExpressionSyntax, ISyntaxNode)>(),
            };
            var parameters = new ParameterList();
            // position counts only unnamed arguments, so positional arguments take the formals in
            // declaration order.
            var position = 0;
            foreach (var (name, arrow, expression, node) in arguments)
            {
                var isOutput = arrow;
                // For formals (IN1, IN2), the call f(1, 2, 3) asks for formal 2, gets null and
                // reports that f takes 2 arguments.
                var formal = name == null ? callable.Formals.ElementAtOrDefault(position++) : callable.Find(name.Text);
                if (formal == null)
                {
                    Report(name?.Location ?? node.Location, DiagnosticCodes.UnknownParameter, name == null
                        ? $"'{callable.Name}' takes {callable.Formals.Count} arguments, not more."
                        : $"'{callable.Name}' has no parameter '{name.Text}'.");
                    continue;
                }

                // A formal that is already given, by name or by position, is reported and the
                // second argument is dropped.
                if (parameters.GetParameterAssignmentByName(formal.Name) != null)
                {
                    Report(node.Location, DiagnosticCodes.InvalidOperation, $"The parameter '{formal.Name}' is given more than once.");
                    continue;
                }

                // A positional argument that lands on an output is read as an output, as if it
                // were written with =>.
                if (formal.Section == Section.Output && name == null)
                {
                    isOutput = true;
                }

                // An arrow on a non-output, or := on an output, is reported and the argument is
                // dropped.
                if (isOutput != (formal.Section == Section.Output))
                {
                    Report(node.Location, DiagnosticCodes.InvalidOperation, isOutput
                        ? $"'{formal.Name}' is not an output; it is given with ':='."
                        : $"'{formal.Name}' is an output; it is read with '=>'.");
                    continue;
                }

                ISemanticExpression argument;
                // Outputs and in-outs need a storage location, which BindStorage binds.
                if (isOutput || formal.Section == Section.InOut)
                {
                    argument = BindStorage(expression);
                    // An output only needs its formal type to be assignable to the target. An
                    // in-out needs the same type, except that an ARRAY[*] formal accepts an
                    // argument whose type converts implicitly to it. A mismatch is reported, but
                    // the argument is still added.
                    if (!(argument is ErrorExpression) && !(isOutput ? formal.Type.IsAssignableTo(argument.Type)
                            : formal.Type.Equals(argument.Type) || formal.Type is IArrayTypeDeclaration { IsArrayStar: true } && Conversions.IsImplicit(argument.Type, formal.Type)))
                    {
                        Report(argument.Location, DiagnosticCodes.TypeMismatch, $"'{formal.Name}' of type '{formal.Type.Name}' cannot be bound to '{argument.Type.Name}'.");
                    }
                }
                else
                {
                    // Inputs take any value Convert accepts, and untyped literals adopt the
                    // formal's type.
                    argument = Convert(BindExpression(expression), formal.Type);
                }

                parameters.Add(new ParameterAssignment(formal, argument));
            }

            // Only in-out formals must be given; leaving out an input or an output is not
            // reported.
            foreach (var missing in callable.Formals.Where(f => f.Section == Section.InOut && parameters.GetParameterAssignmentByName(f.Name) == null))
            {
                Report(syntax.Location, DiagnosticCodes.InvalidOperation, $"The in-out parameter '{missing.Name}' of '{callable.Name}' must be given.");
            }

            // Without a return variable the call has the null type, which Convert reports as
            // having no value when the call is used as a value.
            return new CallExpression(callee, parameters, callable.ReturnVariable?.Type ?? NullTypeDeclaration.Instance, syntax.Location) { IsSuperCall = isSuperCall };
        }

        private ISemanticExpression BindBinary(Kind kind, IExpressionSyntax leftSyntax, IExpressionSyntax rightSyntax, ISyntaxNode syntax)
        {
            // Both sides are bound before the error check, so faults in both operands are
            // reported.
            var left = BindExpression(leftSyntax);
            var right = BindExpression(rightSyntax);
            if (left is ErrorExpression || right is ErrorExpression)
            {
                return new ErrorExpression(syntax.Location);
            }

            // Except for shifts, rotations and EXPT, an untyped literal on either side adopts the
            // other side's type. In x + 1 with x of INT, the 1 becomes an INT constant, so the
            // common type is INT.
            if (kind is not (Kind.Shl or Kind.Shr or Kind.Rol or Kind.Ror or Kind.Expt))
            {
                left = Adopt(left, right.Type);
                right = Adopt(right, left.Type);
            }

            var l = left.Type;
            var r = right.Type;
            // common is null when the two types have no common type; every case that uses it
            // checks for that.
            var common = Conversions.Common(l, r);
            ITypeDeclaration operandType = common;
            ITypeDeclaration type = null;
            // The first matching case wins. A kind with no matching case leaves type null and is
            // reported as a mismatch.
            switch (kind)
            {
                case Kind.Add or Kind.Sub when common != null && common.IsOfGenericType(GenericDataType.Duration):
                case Kind.Add or Kind.Sub or Kind.Mul or Kind.Div when common != null && Conversions.IsNumber(common):
                case Kind.Mod when common != null && common.IsOfGenericType(GenericDataType.Integer):
                    type = common;
                    break;
                // A duration multiplied or divided by a number becomes MulDuration or DivDuration,
                // typed as the left duration.
                case Kind.Mul or Kind.Div when l.IsOfGenericType(GenericDataType.Duration) && Conversions.IsNumber(r):
                    kind = kind == Kind.Mul ? Kind.MulDuration : Kind.DivDuration;
                    type = operandType = l;
                    break;
                // EXPT, like the shifts below, takes the left operand's type as both the operand
                // type and the result type; the right side only has to be a number.
                case Kind.Expt when Conversions.IsNumber(l) && Conversions.IsNumber(r):
                    type = operandType = l;
                    break;
                case Kind.And or Kind.Or or Kind.Xor when common != null && Conversions.IsBits(common):
                    type = common;
                    break;
                case Kind.Shl or Kind.Shr or Kind.Rol or Kind.Ror when Conversions.IsBits(l) && r.IsOfGenericType(GenericDataType.Integer):
                    type = operandType = l;
                    break;
                // Comparisons need only a common type, and they always give BOOL.
                case Kind.Equal or Kind.NotEqual or Kind.Less or Kind.LessEqual or Kind.Greater or Kind.GreaterEqual when common != null:
                    type = PredefinedTypeDeclarations.Bool;
                    break;
            }

            if (type == null)
            {
                return Error(syntax.Location, DiagnosticCodes.TypeMismatch, $"'{syntax.GetText()}': the operator cannot be applied to '{l.Name}' and '{r.Name}'.");
            }

            if (left is ConstantExpression lc && right is ConstantExpression rc)
            {
                // A constant divisor held as the decimal 0 is reported here for /, MOD and
                // duration division, before folding is tried.
                if (kind is Kind.Div or Kind.Mod or Kind.DivDuration && rc.Value is decimal and 0m)
                {
                    return Error(syntax.Location, DiagnosticCodes.InvalidOperation, "Division by zero.");
                }

                // The folder computes in operandType and produces the result type; an overflow
                // becomes a diagnostic through Fold.
                return Fold(() => ConstantFolder.Binary(kind, lc, rc, operandType, type, syntax.Location), syntax.Location);
            }

            return new BinaryExpression(kind, left, right, type, syntax.Location);
        }

        private ISemanticExpression BindNot(INotExpressionSyntax syntax)
        {
            var operand = BindExpression(syntax.Operand);
            // The same syntax carries NOT, unary minus and unary plus; negate is true for both
            // signs.
            var negate = syntax.NotKeyword?.SyntaxKind is SyntaxKind.MinusToken or SyntaxKind.PlusToken;
            if (operand is ErrorExpression)
            {
                return operand;
            }

            // A sign needs a number or a duration, while NOT needs a bit-string type.
            if (negate ? !Conversions.IsNumber(operand.Type) && !operand.Type.IsOfGenericType(GenericDataType.Duration) : !Conversions.IsBits(operand.Type))
            {
                return Error(syntax.Location, DiagnosticCodes.TypeMismatch, $"'{syntax.GetText()}': the operator cannot be applied to '{operand.Type.Name}'.");
            }

            // Unary plus returns the operand unchanged once its type has been checked.
            if (syntax.NotKeyword?.SyntaxKind == SyntaxKind.PlusToken)
            {
                return operand;
            }

            if (operand is ConstantExpression constant)
            {
                // Constants are negated or inverted at bind time.
                return negate ? ConstantFolder.Negate(constant, syntax.Location) : ConstantFolder.Not(constant, syntax.Location);
            }

            // A non-constant negation is bound as a subtraction of the operand from its type's
            // default constant. NOT becomes a bit-negation unary node.
            return negate
                ? new BinaryExpression(Kind.Sub, ConstantExpression.Default(operand.Type).WithType(operand.Type, syntax.Location), operand, operand.Type, syntax.Location)
                : new UnaryExpression(SemanticUnaryExpressionKind.Bit_Negation, operand, operand.Type, syntax.Location);
        }

        private ISemanticExpression BindConvert(IConvertExpressionSyntax syntax)
        {
            // The target type comes from the first token starting with TO_, matched without regard
            // to case: TO_INT looks up INT among the elementary types.
            var keyword = syntax.Tokens.FirstOrDefault(t => t != null && t.Text.StartsWith("TO_", StringComparison.OrdinalIgnoreCase));
            var type = keyword == null ? null : ElementaryTypes.Find(keyword.Text.Substring(3));
            var operand = BindExpression(syntax.Operand);
            if (type == null || operand is ErrorExpression)
            {
                return type == null ? Error(syntax.Location, DiagnosticCodes.NotSupported, $"'{syntax.GetText()}' is not bound yet.") : operand;
            }

            // An untyped decimal literal first adopts the target type when it fits, so TO_SINT(5)
            // is folded from a SINT constant.
            if (operand is ConstantExpression { IsUntyped: true } untyped && untyped.Value is decimal)
            {
                operand = Adopt(untyped, type);
            }

            // Only scalar operands convert; every other type is reported.
            if (operand.Type is not IScalarTypeDeclaration)
            {
                return Error(syntax.Location, DiagnosticCodes.TypeMismatch, $"'{operand.Type.Name}' cannot be converted to '{type.Name}'.");
            }

            if (operand is ConstantExpression constant)
            {
                return Fold(() => ConstantFolder.Convert(constant, type, syntax.Location), syntax.Location);
            }

            // Date_Convert covers a date-and-time source going to a date or date-and-time type,
            // and conversions between two types whose names end in TIME_OF_DAY. Every other
            // conversion is a plain Convert.
            var date = operand.Type.IsOfGenericType(GenericDataType.DateAndTime) && (type.IsOfGenericType(GenericDataType.Date) || type.IsOfGenericType(GenericDataType.DateAndTime))
                       || operand.Type.Name.EndsWith("TIME_OF_DAY", StringComparison.Ordinal) && type.Name.EndsWith("TIME_OF_DAY", StringComparison.Ordinal);
            return new UnaryExpression(date ? SemanticUnaryExpressionKind.Date_Convert : SemanticUnaryExpressionKind.Convert, operand, type, syntax.Location);
        }

        /// <summary>Gives an untyped literal the type it meets, when its value fits there.</summary>
        private static ISemanticExpression Adopt(ISemanticExpression expression, ITypeDeclaration type)
        {
            // All tests must pass: the constant is untyped, the target differs and is a number or
            // bit type, the value fits, and the value is decimal, or double only toward a real
            // type. A literal that fails any test keeps its type, and Convert or the operator
            // check then decides.
            if (expression is ConstantExpression { IsUntyped: true } constant && !constant.Type.Equals(type) &&
                (Conversions.IsNumber(type) || Conversions.IsBits(type)) && constant.FitsIn(type) &&
                (constant.Value is decimal || constant.Value is double && type.IsOfGenericType(GenericDataType.Real)))
            {
                // The result stays marked untyped, so a later Adopt or Convert can still retype
                // it.
                return new ConstantExpression(type, constant.Value, constant.Location, isUntyped: true);
            }

            // A one-character untyped string adopts a character type.
            return expression is ConstantExpression { IsUntyped: true, Value: string { Length: 1 } } character && type.IsOfGenericType(GenericDataType.Char)
                ? character.WithType(type, character.Location)
                : expression;
        }

        /// <summary>Checks that a value may be stored in the type, giving untyped literals that type.</summary>
        private ISemanticExpression Convert(ISemanticExpression expression, ITypeDeclaration type)
        {
            // Errors, a missing target type and the null type pass through unchanged, with no
            // check.
            if (expression is ErrorExpression || type == null || type is NullTypeDeclaration)
            {
                return expression;
            }

            // NULL is accepted for any reference or interface type.
            if (expression is NullValue && type is IReferenceTypeDeclaration or IInterfaceDeclaration)
            {
                return expression;
            }

            expression = Adopt(expression, type);
            // An untyped constant that adopted exactly the target type, or a string constant whose
            // type converts implicitly to a string target, is retyped to the target.
            if (expression is ConstantExpression { IsUntyped: true } constant && constant.Type.Equals(type) ||
                expression is ConstantExpression { Value: string } and var text && type is StringTypeDeclaration && Conversions.IsImplicit(text.Type, type))
            {
                return ((ConstantExpression)expression).WithType(type, expression.Location);
            }

            // Other implicit conversions pass the expression on as it is; no conversion node is
            // added.
            if (Conversions.IsImplicit(expression.Type, type))
            {
                return expression;
            }

            // The null type marks an expression with no value, such as a call without a return
            // variable.
            return Error(expression.Location, DiagnosticCodes.TypeMismatch, expression.Type is NullTypeDeclaration
                ? "The expression has no value."
                : $"A value of type '{expression.Type.Name}' cannot be converted to '{type.Name}'.");
        }

        private ISemanticExpression Fold(Func<ConstantExpression> fold, Location location)
        {
            // Only OverflowException is caught; it becomes a range diagnostic at the operation's
            // location.
            try
            {
                return fold();
            }
            catch (OverflowException)
            {
                return Error(location, DiagnosticCodes.InvalidOperation, "The constant value is out of range.");
            }
        }

        /// <summary>
        /// Reports once and returns an ErrorExpression at the same location, which callers test for
        /// so that they do not report again.
        /// </summary>
        private ErrorExpression Error(Location location, string code, string message)
        {
            Report(location, code, message);
            return new ErrorExpression(location);
        }
    }
}
