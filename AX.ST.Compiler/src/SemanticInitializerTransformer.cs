/*
 * Converts the semantic initializers of declarations into builder-level initializers by
 * dispatching on the declared type: scalars, strings, arrays, structures and function blocks,
 * references, interfaces and named values. Structure members and array elements recurse back
 * through TransformInternal, and an "unresolved" flag travels upward whenever a reference or
 * interface initializer names a variable that the global value table does not yet hold. Variable
 * declarations left unresolved are queued in a shared list. A later call to
 * BindUnresolvedVariableInitializers transforms each queued variable again, by which point the
 * value table is expected to contain the referenced variables.
 */
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using AX.ST.Semantic.Tree;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NotNullAttribute = JetBrains.Annotations.NotNullAttribute;
using System.Linq;

namespace AX.ST.Compiler.Backend.Transform
{
    internal class SemanticInitializerTransformer : ISemanticInitializerTransformer
    {
        /// <summary>
        /// Maps semantic types to builder types and creates every builder initializer this class
        /// returns.
        /// </summary>
        [NotNull]
        private ITypeSystem TypeSystem { get; }

        /// <summary>
        /// Looked up by fully qualified variable name to find the value that a reference or
        /// interface initializer points at. A missing entry marks the initializer unresolved rather
        /// than failing.
        /// </summary>
        [NotNull]
        private IImmutableValueTable GlobalValueTable { get; }

        /// <summary>
        /// Produces conversions of an instance value to a reference or interface type when the
        /// referenced variable's type differs.
        /// </summary>
        [NotNull]
        private ICompileTimeBuilder CompileTimeBuilder { get; }

        /// <summary>
        /// Stores variables with unresolved initializers. Their initializer expressions must be bound with actual variables by calling BindUnresolvedVariableInitializers.
        /// </summary>
        [NotNull, ItemNotNull]
        private IList<IVariableDeclaration> UnresolvedInitializers { get; } = new List<IVariableDeclaration>();

        public SemanticInitializerTransformer([NotNull] ITypeSystem typeSystem, [NotNull] IImmutableValueTable globalValueTable, [NotNull] ICompileTimeBuilder compileTimeBuilder)
        {
            TypeSystem = typeSystem;
            GlobalValueTable = globalValueTable;
            CompileTimeBuilder = compileTimeBuilder;
        }

        /// <summary>
        /// Uses the array type's own initializer. A non-array initializer throws
        /// InvalidCastException, and a null one yields an empty sequence. The unresolved flag is
        /// discarded and nothing is queued, so elements that could not be bound come back as null
        /// entries.
        /// </summary>
        public IEnumerable<IInitializer> TransformArrayInitializer(IArrayTypeDeclaration arrayTypeDeclaration)
        {
            return CreateArrayElementInitializers(arrayTypeDeclaration, (ISemanticArrayInitializer)arrayTypeDeclaration.Initializer, out _);
        }

        public IInitializer TransformInitializer(IVariableDeclaration variableDeclaration)
        {
            // An explicit initializer on the variable wins; otherwise the type's initializer is
            // used. If the result is unresolved, the variable is queued and null is returned.
            return TransformInternal(variableDeclaration, d => d.Initializer ?? d.Type.Initializer, out _);
        }

        public IInitializer TransformInitializer(IFieldDeclaration fieldDeclaration)
        {
            // Same fallback as for variables, but a field is never queued because only
            // IVariableDeclaration instances are added to the list.
            return TransformInternal(fieldDeclaration, d => d.Initializer ?? d.Type.Initializer, out _);
        }

        /// <summary>
        /// Transforms each queued variable again, expecting the global value table to be filled by
        /// now, and raises BuilderException naming the variable on a null result. The queue is
        /// cleared afterwards, so a second call returns an empty collection.
        /// </summary>
        public IReadOnlyCollection<(IVariableDeclaration, IInitializer)> BindUnresolvedVariableInitializers()
        {
            var results = new List<(IVariableDeclaration, IInitializer)>();

            foreach (var variableDeclaration in UnresolvedInitializers)
            {
                var initializer = TransformInitializer(variableDeclaration)
                                  ?? throw new BuilderException($"Cannot transform initializer for variable {variableDeclaration.FullyQualifiedName}.");

                results.Add((variableDeclaration, initializer));
            }

            UnresolvedInitializers.Clear();

            return results;
        }

        /// <summary>
        /// The getInitializer delegate lets callers supply the initializer source. It may be the
        /// declaration's own initializer or one chosen externally for a structure member or array
        /// element. Each branch casts the initializer to the kind its type expects, so a mismatched
        /// kind throws InvalidCastException, while a null initializer passes through the cast.
        /// </summary>
        [CanBeNull]
        private IInitializer TransformInternal<T>(T declaration, Func<T, ISemanticInitializer> getInitializer, out bool unresolved)
            where T : IDeclaration
        {
            // Reset first so that branches without an out parameter report the initializer as
            // resolved.
            unresolved = false;

            var initializer = getInitializer(declaration);

            IInitializer result;
            switch (declaration.Type)
            {
                case IScalarTypeDeclaration scalarTypeDeclaration:
                    result = CreateScalarInitializer(scalarTypeDeclaration, initializer);
                    break;
                // Arrays with IsArrayStar set do not match here and fall through to the default
                // branch.
                case IArrayTypeDeclaration {IsArrayStar: false} arrayTypeDeclaration:
                    result = CreateArrayInitializer(arrayTypeDeclaration, (ISemanticArrayInitializer)initializer, out unresolved);
                    break;
                // Checked before the structured-type case so that function blocks are initialized
                // through their FunctionBlockType.
                case IFunctionBlockDeclaration functionBlockDeclaration:
                    result = CreateStructInitializer(functionBlockDeclaration.FunctionBlockType, (ISemanticStructureInitializer)initializer, out unresolved);
                    break;
                case IStructuredTypeDeclaration structuredTypeDeclaration:
                    result = CreateStructInitializer(structuredTypeDeclaration, (ISemanticStructureInitializer)initializer, out unresolved);
                    break;
                case IReferenceTypeDeclaration referenceTypeDeclaration:
                    result = CreateReferenceInitializer(referenceTypeDeclaration, (ISemanticInitializerExpression)initializer, out unresolved);
                    break;
                case IStringTypeDeclaration stringTypeDeclaration:
                    result = CreateStringInitializer(stringTypeDeclaration, (ISemanticInitializerExpression)initializer);
                    break;
                case IInterfaceDeclaration interfaceDeclaration:
                    result = CreateInterfaceInitializer(interfaceDeclaration, (ISemanticInitializerExpression)initializer, out unresolved);
                    break;
                case INamedValueTypeDeclaration namedValueTypeDeclaration:
                    result = CreateNamedValueInitializer(namedValueTypeDeclaration, (ISemanticInitializerExpression)initializer);
                    break;
                default:
                    // Any other type receives the builder type's default initializer, and its
                    // semantic initializer is ignored.
                    result = TypeMapper.MapToBuilderType(declaration.Type, TypeSystem).DefaultInitializer;
                    break;
            }

            // Only variables are queued. For fields, members and elements the flag is only passed
            // back to the caller, so a structure variable with one unresolved member is queued as
            // a whole.
            if (unresolved && declaration is IVariableDeclaration variableDeclaration)
            {
                UnresolvedInitializers.Add(variableDeclaration);
            }

            return result;
        }

        /// <summary>
        /// Returns null rather than a default when there is no initializer. Otherwise the string
        /// content comes from the expression's bytes.
        /// </summary>
        [CanBeNull]
        private IInitializer CreateStringInitializer([NotNull] IStringTypeDeclaration stringTypeDeclaration, [CanBeNull] ISemanticInitializerExpression initializer)
        {
            var stringType = TypeMapper.MapToBuilderType(stringTypeDeclaration, TypeSystem);

            return initializer is {} ? TypeSystem.CreateStringInitializer(stringType, initializer.Expression.GetBytes()) : null;
        }

        /// <summary>
        /// Gathers the base-type and own member initializers, transforms each one, and returns null
        /// as soon as any member is unresolved. Every member is still transformed first, so members
        /// queue nothing themselves while the flag is collected.
        /// </summary>
        [CanBeNull]
        private IInitializer CreateStructInitializer([NotNull] IStructuredTypeDeclaration structuredTypeDeclaration, [CanBeNull] ISemanticStructureInitializer structureInitializer, out bool unresolved)
        {
            var memberInitializers = GetAllMemberInitializers(structuredTypeDeclaration, structureInitializer);
            var unresolvedMemberInitializer = false;

            var valueMemberInitializers = memberInitializers
                .Select(
                    i =>
                    {
                        var memberInitializer = TransformInternal(
                            i.memberDeclaration,
                            _ => i.initializer,
                            out var memberUnresolved);

                        // The flag is accumulated inside the lambda and is only read after ToArray
                        // has forced the whole query to run.
                        unresolvedMemberInitializer |= memberUnresolved;

                        // For a structure contained in a function block, the member name is built
                        // from the structure's name. For example, structure "A.B" with member "x"
                        // gives "A.B.x". Otherwise the member's own fully qualified name is used.
                        return (
                            new FullyQualifiedName(
                                structuredTypeDeclaration.ContainingScope is IFunctionBlockDeclaration
                                    ? structuredTypeDeclaration.FullyQualifiedName + "." + i.memberDeclaration.Name
                                    : i.memberDeclaration.FullyQualifiedName,
                                null),
                            memberInitializer);
                    })
                .ToArray();

            unresolved = unresolvedMemberInitializer;
            if (unresolved)
            {
                return null;
            }

            var structType = TypeMapper.MapToBuilderType(structuredTypeDeclaration, TypeSystem);
            return TypeSystem.CreateStructuredTypeInitializer(structType, valueMemberInitializers);
        }

        /// <summary>
        /// Never returns null. Only an expression initializer is serialized according to the scalar
        /// type, while null or any other initializer kind falls back to the type's default value
        /// bytes.
        /// </summary>
        [NotNull]
        private IInitializer CreateScalarInitializer([NotNull] IScalarTypeDeclaration scalarType, [CanBeNull] ISemanticInitializer initializer)
        {
            var scalarTypeDeclaration = TypeMapper.MapToBuilderType(scalarType, TypeSystem);

            var valueBytes = initializer is ISemanticInitializerExpression initializerExpression
                ? ConstantSerializer.SerializeValueOfExpression(initializerExpression.Expression, scalarType)
                : scalarType.GetDefaultValueBytes();

            return TypeSystem.CreateScalarInitializer(scalarTypeDeclaration, valueBytes);
        }

        /// <summary>
        /// Returns null when any element is unresolved, so a partly bound array never reaches the
        /// builder.
        /// </summary>
        [CanBeNull]
        private IInitializer CreateArrayInitializer([NotNull] IArrayTypeDeclaration arrayTypeDeclaration, [CanBeNull] ISemanticArrayInitializer initializer, out bool unresolved)
        {
            var elements = CreateArrayElementInitializers(arrayTypeDeclaration, initializer, out unresolved);
            if (unresolved)
            {
                return null;
            }

            var arrayTypeDecl = TypeMapper.MapToBuilderType(arrayTypeDeclaration, TypeSystem);

            return TypeSystem.CreateArrayInitializer(arrayTypeDecl, elements);
        }

        /// <summary>
        /// A null initializer or a NULL literal yields the default initializer. Any other
        /// initializer must be a unary expression whose operand is an identifier access to a
        /// variable; any other shape throws InvalidCastException.
        /// </summary>
        [CanBeNull]
        private IInitializer CreateReferenceInitializer([NotNull] IReferenceTypeDeclaration referenceType, [CanBeNull] ISemanticInitializerExpression initializer, out bool unresolved)
        {
            var referenceTypeDeclaration = TypeMapper.MapToBuilderType(referenceType, TypeSystem);
            unresolved = false;

            if (initializer is null || initializer.Expression is ISemanticNullValue)
            {
                return referenceTypeDeclaration.DefaultInitializer;
            }

            // Try to bind with global variable
            var variable = (IVariableDeclaration)((ISemanticIdentifierAccess)((ISemanticUnaryExpression)initializer.Expression).Operand).AccessedSymbol.Declaration;
            var expressionType = initializer.Expression.Type;

            // The linked declaration's name is preferred, so the lookup targets the variable that
            // actually holds the value.
            var fullyQualifiedName = variable.LinkedDeclaration?.GetFullyQualifiedName().ToString()
                                     ?? variable.GetFullyQualifiedName().ToString();

            if (GlobalValueTable.TryGetValue(fullyQualifiedName, out var value))
            {
                // A conversion is added only for function block referents whose expression type
                // differs from the reference type. All other matches use the table value as is.
                if (referenceType.ReferencedType.Type.Kind == DeclarationKind.FunctionBlockType
                    && !referenceType.IsEqualType(expressionType))
                {
                    // For function blocks a base cast is needed
                    value = CompileTimeBuilder.CreateInstanceConvert(referenceTypeDeclaration, TypeMapper.MapToBuilderType(expressionType, TypeSystem), value);
                }

                return TypeSystem.CreateReferenceInitializer(referenceTypeDeclaration, value);
            }

            // The target variable is not in the table yet, so the caller queues the enclosing
            // variable for a later retry.
            unresolved = true;
            return null;
        }

        /// <summary>
        /// Returns null without an initializer. A string-valued named type builds a string
        /// initializer over the named type. Otherwise the value is serialized as a scalar of the
        /// underlying value type, which throws InvalidCastException if that type is not scalar.
        /// </summary>
        [CanBeNull]
        private IInitializer CreateNamedValueInitializer([NotNull] INamedValueTypeDeclaration namedValueTypeDeclaration, [CanBeNull] ISemanticInitializerExpression initializer)
        {
            if (initializer is null)
            {
                return null;
            }

            if (namedValueTypeDeclaration.ValueTypeAccess.Type is IStringTypeDeclaration)
            {
                var stringTypeDeclaration = TypeMapper.MapToBuilderType(namedValueTypeDeclaration, TypeSystem);
                return TypeSystem.CreateStringInitializer(stringTypeDeclaration, initializer.Expression.GetBytes());
            }

            return CreateScalarInitializer((IScalarTypeDeclaration)namedValueTypeDeclaration.ValueTypeAccess.Type, initializer);
        }

        /// <summary>
        /// Unlike references, a missing initializer gives null instead of the default initializer.
        /// Only a direct identifier access to a variable can be bound; any other expression is
        /// reported unresolved.
        /// </summary>
        [CanBeNull]
        private IInitializer CreateInterfaceInitializer([NotNull] IInterfaceDeclaration interfaceType, [CanBeNull] ISemanticInitializerExpression initializer, out bool unresolved)
        {
            unresolved = false;
            if (initializer is null)
            {
                return null;
            }

            if (initializer.Expression is ISemanticNullValue)
            {
                return TypeMapper.MapToBuilderType(interfaceType, TypeSystem).DefaultInitializer;
            }

            IVariableDeclaration variableDeclaration = null;

            if (initializer.Expression is ISemanticIdentifierAccess {AccessedSymbol: {Declaration: IVariableDeclaration t}})
            {
                variableDeclaration = t;
            }

            if (variableDeclaration is null)
            {
                unresolved = true;
                return null;
            }

            // Try to bind with global variable
            var fullyQualifiedName = variableDeclaration.LinkedDeclaration?.GetFullyQualifiedName().ToString()
                                     ?? variableDeclaration.GetFullyQualifiedName().ToString();

            var interfaceTypeBuilder = TypeMapper.MapToBuilderType(interfaceType, TypeSystem);

            if (GlobalValueTable.TryGetValue(fullyQualifiedName, out var value))
            {
                var variableType = TypeMapper.MapToBuilderType(variableDeclaration.Type, TypeSystem);
                // A conversion from the variable's type to the interface type is always applied,
                // whatever the variable's concrete type.
                value = CompileTimeBuilder.CreateInstanceConvert(interfaceTypeBuilder, variableType, value);
                return TypeSystem.CreateReferenceInitializer(interfaceTypeBuilder, value);
            }

            unresolved = true;
            return null;
        }

        /// <summary>
        /// Expands repetition counts and transforms each resulting element. For example, entries
        /// with counts 2 and 1 and values 5 and 7 give 5, 5, 7. At most CountOfElements entries are
        /// kept, and a shorter initializer list is not padded, so the result may have fewer entries
        /// than the array.
        /// </summary>
        [NotNull, ItemCanBeNull]
        private IEnumerable<IInitializer> CreateArrayElementInitializers([NotNull] IArrayTypeDeclaration arrayTypeDeclaration, [CanBeNull] ISemanticArrayInitializer arrayInitializer,
                                                                         out bool unresolved)
        {
            unresolved = false;
            var elements = new List<IInitializer>();

            var elementType = arrayTypeDeclaration.ElementTypeAccess.Type;

            var singleElementInitializers = from aei in arrayInitializer?.ElementInitializers ?? Array.Empty<ArrayElementInitializer>()
                                            from _ in Enumerable.Range(0, (int)aei.RepetitionCount)
                                            select aei.Initializer;

            var count = arrayTypeDeclaration.CountOfElements;

            foreach (var initializer in singleElementInitializers.Take((int)count))
            {
                // The element type itself is passed as the declaration, so the dispatch switch
                // inspects elementType.Type.
                var element = TransformInternal(elementType, _ => initializer, out var u);
                unresolved |= u;
                elements.Add(element);
            }

            return elements;
        }

        /// <summary>
        /// Base-type members come first, gathered recursively with the same structure initializer,
        /// so overrides naming inherited fields still apply. SingleOrDefault throws if more than
        /// one extended type is listed. Constant fields are skipped, and members are matched by
        /// name only.
        /// </summary>
        private static ICollection<(IFieldDeclaration memberDeclaration, ISemanticInitializer initializer)> GetAllMemberInitializers(
            [NotNull] IStructuredTypeDeclaration structuredTypeDeclaration,
            [CanBeNull] ISemanticStructureInitializer structureInitializer)
        {
            var memberInitializers = new List<(IFieldDeclaration, ISemanticInitializer)>();

            var extendedTypAccess = structuredTypeDeclaration.ExtendedTypeAccesses.SingleOrDefault();
            if (extendedTypAccess is {})
            {
                // Get member initializers of base type
                memberInitializers.AddRange(GetAllMemberInitializers((IStructuredTypeDeclaration)extendedTypAccess.Type, structureInitializer));
            }

            foreach (var field in structuredTypeDeclaration.Fields)
            {
                if (field.IsConstant)
                {
                    continue;
                }

                var memberInitializer = structureInitializer?.MemberInitializers.FirstOrDefault(m => m.Member.AccessedSymbol.Declaration.Name.Equals(field.Name));
                var aggregateStructureInitializer = default(ISemanticStructureInitializer);

                // When both the explicit member initializer and the field's own default are
                // structure initializers, they are merged one level deep. Explicit members win and
                // missing ones are taken from the default. For example, default (a:=1, b:=2) with
                // explicit (b:=5) gives (b:=5, a:=1).
                if (memberInitializer is { }
                    && field.Initializer is { }
                    && memberInitializer.Initializer is ISemanticStructureInitializer fieldInitializer
                    && field.Initializer is ISemanticStructureInitializer baseFieldInitializer)
                {
                    var structuredFieldMemberInitializers = new List<ISemanticMemberInitializer> { };
                    structuredFieldMemberInitializers.AddRange(fieldInitializer.MemberInitializers);
                    structuredFieldMemberInitializers.AddRange(baseFieldInitializer.MemberInitializers
                        .Where(m => !structuredFieldMemberInitializers.Exists(i => i.Member.AccessedSymbol.Declaration.Name.Equals(m.Member.AccessedSymbol.Declaration.Name))));
                    aggregateStructureInitializer = new AggregateStructureInitializer(structuredFieldMemberInitializers);
                }

                // Precedence is the merged initializer, then the explicit one, then the field's
                // own, then the field type's.
                memberInitializers.Add((field, aggregateStructureInitializer ?? memberInitializer?.Initializer ?? field.Initializer ?? field.Type.Initializer));
            }

            return memberInitializers;
        }

        /// <summary>
        /// Carries only MemberInitializers and has no location. Every node-walking member throws
        /// NotSupportedException, so instances must only be read through MemberInitializers, as
        /// TransformInternal and GetAllMemberInitializers do.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private class AggregateStructureInitializer : ISemanticStructureInitializer
        {
            public AggregateStructureInitializer(IEnumerable<ISemanticMemberInitializer> memberInitializers)
            {
                MemberInitializers = memberInitializers;
            }
            public AX.Text.Location Location => AX.Text.Location.None;

            public IEnumerable<ISemanticNode> ChildNodes => throw new NotSupportedException();

            public IEnumerable<ISemanticNode> GetDescendentNodes()
            {
                throw new NotSupportedException();
            }

            public void Accept<T>(ISemanticNodeVisitor<T> visitor, T data)
            {
                throw new NotSupportedException();
            }

            public bool TryGetScalarMemberValue<T>(string memberName, out T value)
            {
                throw new NotSupportedException();
            }

            public IEnumerable<ISemanticMemberInitializer> MemberInitializers { get; }
        }
    }
}
