/*
 * Turns semantic type declarations into builder types and registers them in the shared type
 * system. It also records virtual dispatch tables for classes and interfaces in VTables. Most
 * declare methods first look the fully qualified name up in the type system and return the
 * existing type, so a type reached through several paths is built once. A map of names still being
 * built is passed through the recursive calls. While a structure or function block builds its
 * fields, a reference to it resolves to its forward declaration. A by-value cycle raises a
 * BuilderException instead. Method slot order comes from walking the base chain and sorting
 * signatures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AX.Library;
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform
{
    internal class TypeTransformer
    {     
        /// <summary>
        /// A class gets several tables here. It gets one per implemented interface (extended ones
        /// included), added while its descriptor is built, and then its own table last. An
        /// interface gets exactly one, which AddImplementedInterfaces reads with Single().
        /// </summary>
        [NotNull]
        public IDictionary<ITypeDeclaration, ICollection<VTable>> VTables { get; } = new Dictionary<ITypeDeclaration, ICollection<VTable>>();

        [NotNull]
        private ITypeSystem TypeSystem { get; }

        [NotNull]
        private ISemanticInitializerTransformer SemanticInitializerTransformer { get; }

        [NotNull]
        private LibraryInfoService LibraryInfoService { get; }

        public TypeTransformer([NotNull] ITypeSystem typeSystem, [NotNull] ISemanticInitializerTransformer semanticInitializerTransformer, [NotNull] LibraryInfoService libraryInfoService)
        {
            TypeSystem = typeSystem;
            SemanticInitializerTransformer = semanticInitializerTransformer;
            LibraryInfoService = libraryInfoService;
        }


        /// <summary>
        /// The in-progress map is cleared after each top-level declaration, so names left in it,
        /// such as the array names added in DeclareArrayType, do not carry over to the next
        /// declaration.
        /// </summary>
        public void DeclareTypes([NotNull] [ItemNotNull] IEnumerable<ITypeDeclaration> typeDeclarations)
        {
            var cache = new Dictionary<string, Func<IType>>();

            foreach (var decl in typeDeclarations)
            {
                DeclareTypeInternal(decl, cache);
                cache.Clear();
            }
        }

        [NotNull]
        public IType DeclareType([NotNull] ITypeDeclaration typeDeclaration)
            => DeclareTypeInternal(typeDeclaration, new Dictionary<string, Func<IType>>());

        /// <summary>
        /// The first matching pattern wins, so case order decides which handler gets a declaration
        /// that implements more than one of these interfaces. Any other kind throws.
        /// </summary>
        [NotNull]
        private IType DeclareTypeInternal([NotNull] ITypeDeclaration typeDeclaration, [NotNull] IDictionary<string, Func<IType>> declarations)
        {
            switch (typeDeclaration)
            {
                case IFunctionBlockDeclaration functionBlockTypeDeclaration:
                    return DeclareFunctionBlockType(functionBlockTypeDeclaration, declarations);
                case IStructuredTypeDeclaration structuredTypeDeclaration:
                    return DeclareStructuredType(structuredTypeDeclaration, declarations);
                case IInterfaceDeclaration interfaceTypeDeclaration:
                    return DeclareInterfaceType(interfaceTypeDeclaration, declarations);
                case IArrayTypeDeclaration arrayTypeDeclaration:
                    return DeclareArrayType(arrayTypeDeclaration, declarations);
                case IEnumTypeDeclaration enumTypeDeclaration:
                    return DeclareEnumType(enumTypeDeclaration);
                case INamedValueTypeDeclaration namedValueTypeDeclaration:
                    return DeclareNamedValueType(namedValueTypeDeclaration);
                case IReferenceTypeDeclaration referenceTypeDeclaration:
                    return DeclareReferenceType(referenceTypeDeclaration, declarations);
                case IStringTypeDeclaration stringTypeDeclaration:
                    return DeclareStringType(stringTypeDeclaration);
                case ITaskDeclaration taskDeclaration:
                    return DeclareTaskType(taskDeclaration);
                case IScalarTypeDeclaration scalarTypeDeclaration:
                    return TypeMapper.MapToBuilderType(scalarTypeDeclaration, TypeSystem);
                default:
                    throw new BuilderException("Don't know how to transform type declaration " + typeDeclaration.GetType().FullName);
            }
        }

        [NotNull]
        private IType DeclareStringType([NotNull] IStringTypeDeclaration stringTypeDeclaration, FullyQualifiedName? typeName = null)
        {
            // A named value type passes its own name here, so a string alias becomes a separate
            // string type under the alias name rather than an alias type.
            var fullName = typeName ?? stringTypeDeclaration.GetFullyQualifiedName();
            var type = TypeSystem.GetType(fullName);
            if (type != null)
            {
                return type;
            }

            var stringType = TypeSystem.CreateStringType(fullName, TypeMapper.MapToBuilderType(stringTypeDeclaration.CharType, TypeSystem), (uint)stringTypeDeclaration.Capacity);
            TypeSystem.AddType(stringType);
            return stringType;
        }

        [NotNull]
        private IType DeclareTaskType([NotNull] ITaskDeclaration unused)
        {
            // The parameter is not read: every task maps to one shared "$Task" structure with a
            // single UInt32 member. The first call creates it and later calls return it from the
            // type system.
            var typeName = new FullyQualifiedName("$Task");
            var type = TypeSystem.GetType(typeName);
            if (type != null)
            {
                return type;
            }

            var taskType = TypeSystem.CreateStructuredTypeBuilder(typeName)
                .AddMember("$OB_Number", TypeSystem.UInt32)
                .Build();
            TypeSystem.AddType(taskType);
            return taskType;
        }

        [NotNull]
        private IType DeclareFunctionBlockType([NotNull] IFunctionBlockDeclaration functionBlockDeclaration, [NotNull] IDictionary<string, Func<IType>> declarations)
        {
            var typeName = functionBlockDeclaration.FunctionBlockType.FullyQualifiedName;
            var cachedType = TypeSystem.GetType(typeName);
            if (cachedType != null)
            {
                return cachedType;
            }

            // The name is still in the map only if this type is being built further up the call
            // stack, meaning a field contains it by value. A REF_TO to it never gets here, because
            // DeclareReferenceType resolves in-progress names to their forward declaration first.
            if (declarations.ContainsKey(typeName))
            {
                throw new BuilderException($"'{typeName}' is a recursive type declaration");
            }

            var typeBuilder = TypeSystem.CreateStructuredTypeBuilder(typeName);
            functionBlockDeclaration.Pragmas.AddAttributes(a => typeBuilder.AddAttribute(a));
            // Registered before the fields are declared, so a field of type REF_TO this block can
            // point at the not-yet-built type.
            declarations.Add(typeName, () => typeBuilder.GetForwardDeclaration());

            // Evaluates as IsInSource || (library location && major > 1). So a source block always
            // gets the leading $typecode member, and a library block built with frontend major
            // version 1 does not.
            if (functionBlockDeclaration.Location.IsInSource || functionBlockDeclaration.Location is LibraryLocation loc && LibraryInfoService.GetFrontendVersion(loc.LibraryId).Major > 1)
            {
                typeBuilder.AddStartMember("$typecode", TypeSystem.Byte32);
            }

            DeclareFields(functionBlockDeclaration.FunctionBlockType.Fields, typeBuilder, declarations);
            var type = typeBuilder.Build();
            TypeSystem.AddType(type);
            // Removed after AddType, so later references find the finished type through the
            // type-system lookup instead of the forward declaration.
            declarations.Remove(typeName);
            return type;
        }

        [NotNull]
        private IType DeclareStructuredType([NotNull] IStructuredTypeDeclaration typeDeclaration, [NotNull] IDictionary<string, Func<IType>> declarations)
        {
            var typeName = typeDeclaration.FullyQualifiedName;
            var cachedType = TypeSystem.GetType(typeName);
            if (cachedType != null)
            {
                return cachedType;
            }

            if (declarations.ContainsKey(typeName))
            {
                throw new BuilderException($"'{typeName}' is a recursive type declaration");
            }

            var typeBuilder = TypeSystem.CreateStructuredTypeBuilder(typeName);
            typeDeclaration.Pragmas.AddAttributes(a => typeBuilder.AddAttribute(a));

            VTable vtable = null;

            // The base class is declared before this class, and its slots form the start of this
            // class's slot list. Interface tables are added during AddImplementedInterfaces, ahead
            // of the class's own table.
            if (typeDeclaration is IClassDeclaration classDeclaration)
            {
                var classDescBuilder = typeBuilder.GetClassDescriptorBuilder();

                if (classDeclaration.ExtendedType != null)
                {
                    var baseType = DeclareTypeInternal(classDeclaration.ExtendedType, declarations);
                    classDescBuilder.SetBaseClass(baseType);
                }

                // The count passed to the descriptor must equal the number of entries then added
                // to the vtable below.
                var virtualMethods = GetVirtualFunctionsSingleInheritance(classDeclaration, classDeclaration.ExtendedType, c => c.Methods).ToArray();
                classDescBuilder.SetVirtualFunctionCount(virtualMethods.Length);

                AddImplementedInterfaces(classDeclaration, classDescBuilder, declarations);
                var resolver = classDescBuilder.Build();

                vtable = new VTable(typeBuilder.GetForwardDeclaration(), resolver);

                foreach (var method in virtualMethods)
                {
                    vtable.Add(method);
                }
            }

            // The name is marked in progress only now, after base class and interfaces are
            // declared. From here on, a field that refers back to this type through a reference
            // gets the forward declaration.
            declarations.Add(typeName, () => typeBuilder.GetForwardDeclaration());
            DeclareFields(typeDeclaration.Fields, typeBuilder, declarations);

            var type = typeBuilder.Build();
            TypeSystem.AddType(type);

            if (vtable != null)
            {
                // The class's own table is appended after the interface tables already stored for
                // this declaration.
                AddVTable(typeDeclaration, vtable);
            }

            declarations.Remove(typeName);

            return type;
        }

        private void DeclareFields(
            [NotNull] [ItemNotNull] IEnumerable<IFieldDeclaration> fields,
            [NotNull] IStructuredTypeBuilder typeBuilder,
            [NotNull] IDictionary<string, Func<IType>> declarations)
        {
            foreach (var field in fields)
            {
                // Fields with the Using storage modifier produce no member at all.
                if (field.StorageModifier != StorageModifier.Using)
                {
                    var fieldType = field.Type;
                    // The field's type is declared first so it exists in the type system. For
                    // by-reference types, the member then takes whatever TypeMapper returns
                    // instead.
                    var declaredType = DeclareTypeInternal(fieldType, declarations);
                    if (fieldType.IsTypePassedByReference())
                    {
                        declaredType = TypeMapper.MapToBuilderType(fieldType, TypeSystem);
                    }

                    var initializer = SemanticInitializerTransformer.TransformInitializer(field);

                    typeBuilder.AddMember(field.Name, declaredType, initializer);

                    field.Pragmas?.AddAttributes(a => typeBuilder.AddMemberAttribute(a, field.Name));
                }
            }
        }

        [NotNull]
        private IType DeclareInterfaceType([NotNull] IInterfaceDeclaration interfaceType, [NotNull] IDictionary<string, Func<IType>> declarations)
        {
            var typeName = interfaceType.FullyQualifiedName;
            var cachedType = TypeSystem.GetType(typeName);
            if (cachedType != null)
            {
                return cachedType;
            }

            var interfaceBuilder = TypeSystem.CreateInterfaceTypeBuilder(typeName);
            interfaceType.Pragmas.AddAttributes(a => interfaceBuilder.AddAttribute(a));

            IInterfaceDeclaration superInterface = null;
            // Bases are declared in name order, and all of them become base interfaces. Only the
            // first by name is treated as the parent when ordering function slots.
            foreach (IInterfaceDeclaration baseType in GetBaseTypesOrderedLexicographic(interfaceType))
            {
                if (superInterface == null)
                {
                    superInterface = baseType;
                }

                var baseInterface = DeclareInterfaceType(baseType, declarations);
                interfaceBuilder.AddBaseInterface(baseInterface);
            }

            var virtualFunctions = GetVirtualFunctionsSingleInheritance(interfaceType, superInterface, i => i.Methods).ToArray();
            interfaceBuilder.SetFunctionCount(virtualFunctions.Length);

            var (type, resolver) = interfaceBuilder.Build();

            var vtable = new VTable(interfaceBuilder.GetForwardDeclaration(), resolver);

            foreach (var method in virtualFunctions)
            {
                vtable.Add(method);
            }

            // The name is in the map only while the type and table are registered; unlike
            // structures, interfaces have no recursion check.
            declarations.Add(typeName, () => interfaceBuilder.GetForwardDeclaration());

            TypeSystem.AddType(type);
            AddVTable(interfaceType, vtable);
            declarations.Remove(typeName);

            // Besides the interface itself, a pointer type named REF_TO followed by the interface
            // name is registered. DeclareReferenceType's lookups can then return it if a reference
            // has that name.
            var referenceType = TypeSystem.CreatePointerType($"REF_TO {typeName}", type);
            TypeSystem.AddType(referenceType);

            return type;
        }

        [NotNull]
        private IType DeclareArrayType([NotNull] IArrayTypeDeclaration arrayTypeDeclaration, [NotNull] IDictionary<string, Func<IType>> declarations)
        {
            var typeName = arrayTypeDeclaration.GetFullyQualifiedName();
            var cachedType = TypeSystem.GetType(typeName);
            if (cachedType != null)
            {
                return cachedType;
            }

            // The element type is declared before the array, and by-reference elements are
            // replaced by the mapper's result, as in DeclareFields.
            var elementType = arrayTypeDeclaration.ElementTypeAccess.Type;
            var declaredType = DeclareTypeInternal(elementType, declarations);
            if (elementType.IsTypePassedByReference())
            {
                declaredType = TypeMapper.MapToBuilderType(elementType, TypeSystem);
            }

            IType type;
            if (arrayTypeDeclaration.IsArrayStar)
            {
                // ARRAY[*] gets only a dimension count and element type: no attributes, bounds or
                // initializers.
                type = TypeSystem.CreateUnboundArrayType(typeName, arrayTypeDeclaration.Dimensions.Count, declaredType);
            }
            else
            {
                var arrayTypeBuilder = TypeSystem.CreateArrayTypeBuilder(typeName, declaredType);
                arrayTypeDeclaration.Pragmas.AddAttributes(a => arrayTypeBuilder.AddAttribute(a));

                declarations.Add(typeName.ToString(), null);

                foreach (var dimension in arrayTypeDeclaration.Dimensions)
                {
                    // Bounds are cast to int, so a declaration such as ARRAY[1..10] gives
                    // AddDimension(1, 10).
                    arrayTypeBuilder.AddDimension((int)dimension.LowerBoundValue, (int)dimension.UpperBoundValue);
                }

                var initializer = SemanticInitializerTransformer.TransformArrayInitializer(arrayTypeDeclaration);
                arrayTypeBuilder.SetInitializers(initializer);

                type = arrayTypeBuilder.Build();
            }

            TypeSystem.AddType(type);
            return type;
        }

        [NotNull]
        private IType DeclareEnumType([NotNull] IEnumTypeDeclaration enumTypeDeclaration)
        {
            var cachedType = TypeSystem.GetType(enumTypeDeclaration.FullyQualifiedName);
            if (cachedType != null)
            {
                return cachedType;
            }

            // Every enum, whatever its values, becomes an alias of UInt16.
            var type = TypeSystem.CreateAliasType(enumTypeDeclaration.FullyQualifiedName, TypeSystem.UInt16);
            TypeSystem.AddType(type);
            return type;
        }

        [NotNull]
        private IType DeclareNamedValueType([NotNull] INamedValueTypeDeclaration namedValueTypeDecl)
        {
            if (namedValueTypeDecl.ValueTypeAccess.Type is IStringTypeDeclaration stringTypeDecl)
            {
                return DeclareStringType(stringTypeDecl, namedValueTypeDecl.FullyQualifiedName);
            }

            var cachedType = TypeSystem.GetType(namedValueTypeDecl.FullyQualifiedName);
            if (cachedType != null)
            {
                return cachedType;
            }

            // Other named value types become an alias of the mapped underlying type.
            var resultType = TypeMapper.MapToBuilderType(namedValueTypeDecl.ValueTypeAccess.Type, TypeSystem);
            var type = TypeSystem.CreateAliasType(namedValueTypeDecl.FullyQualifiedName, resultType);

            TypeSystem.AddType(type);
            return type;
        }

        [NotNull]
        private IType DeclareReferenceType([NotNull] IReferenceTypeDeclaration referenceType, [NotNull] IDictionary<string, Func<IType>> declarations)
        {
            var referenceTypeName = referenceType.FullyQualifiedName;
            // Resolution order: an existing reference type, then an existing referenced type, then
            // a referenced type still in progress (its forward declaration), and only then a fresh
            // declaration of the referenced type.
            var cachedType = TypeSystem.GetType(referenceTypeName);
            if (cachedType != null)
            {
                return cachedType;
            }

            var referencedType = referenceType.ReferencedType.Type;
            var referencedTypeName = referencedType.FullyQualifiedName;

            IType DeclarePointerType(IType pointeeType)
            {
                var type = TypeSystem.CreatePointerType(referenceTypeName, pointeeType);
                TypeSystem.AddType(type);
                return type;
            }

            cachedType = TypeSystem.GetType(referencedType.FullyQualifiedName);
            if (cachedType != null)
            {
                return DeclarePointerType(cachedType);
            }

            if (declarations.TryGetValue(referencedTypeName, out var declaration))
            {
                return DeclarePointerType(declaration());
            }

            var declaredReference = DeclareTypeInternal(referencedType, declarations);

            // Declaring the referenced type may itself have registered this reference, for example
            // when a structure holds a REF_TO of itself. Looking the name up again avoids creating
            // the pointer a second time.
            cachedType = TypeSystem.GetType(referenceTypeName);
            return cachedType ?? DeclarePointerType(declaredReference);
        }

        /// <summary>
        /// Builds the slot order for single inheritance. The base's slots come first in the base's
        /// order, each replaced by a method of this type with the same signature. Remaining
        /// non-private methods follow, sorted by signature. Example: base A(), B(); derived B(),
        /// C() gives A from base, then B from derived, then C.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        private static IEnumerable<IPouDeclaration> GetVirtualFunctionsSingleInheritance<T>(
            [NotNull] T typeDeclaration,
            [CanBeNull] T baseType,
            [NotNull] Func<T, IEnumerable<IPouDeclaration>> getMethods)
            where T : ITypeDeclaration
        {
            var baseMethods = Enumerable.Empty<IPouDeclaration>();
            if (baseType != null)
            {
                var baseTypes = GetBaseTypesOrderedLexicographic(baseType);
                // Only the lexicographically first base of the base is followed, so several
                // extended interfaces collapse into one chain for slot numbering.
                baseMethods = GetVirtualFunctionsSingleInheritance(baseType, (T)baseTypes.FirstOrDefault(), getMethods);
            }

            var methodsOrderedBySignature = getMethods(typeDeclaration)
                .Where(m => m.AccessModifier != AccessModifier.Private) // Private methods can't be called virtually
                .OrderBy(m => CallableTypeToString<T>(m.Type))
                .ToList();

            foreach (var baseMethod in baseMethods)
            {
                IPouDeclaration overridden = null;
                var signature = CallableTypeToString<T>(baseMethod.Type);

                // The matched override is removed so it cannot also be appended as a new slot.
                // Signatures compare as uppercase strings, so names differing only in case match.
                var overriddenIndex = methodsOrderedBySignature.FindIndex(m => CallableTypeToString<T>(m.Type).Equals(signature));
                if (overriddenIndex > -1)
                {
                    overridden = methodsOrderedBySignature[overriddenIndex];
                    methodsOrderedBySignature.RemoveAt(overriddenIndex);
                }

                yield return overridden ?? baseMethod;
            }

            foreach (var original in methodsOrderedBySignature)
            {
                yield return original;
            }
        }

        /// <summary>
        /// Each top-level implemented interface gets a new resolver from the descriptor, and its
        /// extended interfaces reuse that same resolver. Since the set is fresh per top-level
        /// interface, a super interface reachable from two of them gets a table for each resolver.
        /// </summary>
        private void AddImplementedInterfaces(
            [NotNull] IClassDeclaration classDeclaration,
            [NotNull] IClassDescriptorBuilder classDescriptorBuilder,
            [NotNull] IDictionary<string, Func<IType>> declarations)
        {
            void AddImplementedInterface(
                IInterfaceDeclaration implementedInterface,
                IImplementationResolver implementationResolver,
                ISet<IInterfaceDeclaration> addedInterfaces)
            {
                if (addedInterfaces.Contains(implementedInterface))
                {
                    return;
                }

                var interfaceType = DeclareTypeInternal(implementedInterface, declarations);

                // Only the outermost call passes null; recursive calls for extended interfaces
                // pass the resolver created here.
                if (implementationResolver == null)
                {
                    implementationResolver = classDescriptorBuilder.AddInterface(interfaceType);
                }

                var vtable = new VTable(interfaceType, implementationResolver);
                // The interface's own table exists because DeclareTypeInternal above either built
                // it now or built it on an earlier call. Single() throws if there are none or
                // several.
                foreach (var method in VTables[implementedInterface].Single().Entries)
                {
                    vtable.Add(method);
                }

                AddVTable(classDeclaration, vtable);

                addedInterfaces.Add(implementedInterface);

                var extendedInterfaces = implementedInterface.ExtendedInterfaces;
                foreach (var extendedType in extendedInterfaces)
                {
                    AddImplementedInterface(extendedType, implementationResolver, addedInterfaces);
                }
            }

            foreach (var implementedInterface in classDeclaration.GetAllImplementedInterfacesUniquely())
            {
                // Use to prevent super interfaces getting added twice
                var addedInterfaces = new HashSet<IInterfaceDeclaration>();

                AddImplementedInterface(implementedInterface, null, addedInterfaces);
            }
        }

        private void AddVTable(
            [NotNull] ITypeDeclaration typeDeclaration,
            [NotNull] VTable table)
        {
            // Tables accumulate per declaration in insertion order; nothing is replaced or
            // deduplicated.
            if (!VTables.TryGetValue(typeDeclaration, out var tables))
            {
                tables = new List<VTable>();
                VTables.Add(typeDeclaration, tables);
            }

            tables.Add(table);
        }

        [NotNull]
        [ItemNotNull]
        private static IEnumerable<ITypeDeclaration> GetBaseTypesOrderedLexicographic([NotNull] ITypeDeclaration type)
        {
            // Sorts by the default ordering of FullyQualifiedName. This ordering decides which
            // base is treated as the parent for slot numbering.
            return type.ExtendedTypeAccesses.Select(a => a.Type).OrderBy(t => t.FullyQualifiedName);
        }

        /// <summary>
        /// Produces NAME(PARAM:TYPE,...) in uppercase invariant form, with parameter names and
        /// their types' fully qualified names. A method without parameters gives NAME(). The result
        /// is used both to sort methods and to match overrides.
        /// </summary>
        internal static string CallableTypeToString<T>(ICallableTypeDeclaration callableType)
            where T : ITypeDeclaration
        {
            var stringBuilder = new StringBuilder(callableType.Name);
            stringBuilder.Append("(");

            var isFirst = true;

            // Aggregate is used only for its appends. isFirst is captured by the lambda so commas
            // go between parameters and not before the first.
            callableType.Parameters.Aggregate(stringBuilder, (builder, variable) =>
            {
                if (!isFirst)
                {
                    builder.Append(",");
                }
                isFirst = false;

                var typename = variable.TypeAccess.Type.FullyQualifiedName;
                return builder.Append(variable.Name).Append(":").Append(typename);
            });

            stringBuilder.Append(")");

            return stringBuilder.ToString().ToUpperInvariant();
        }
    }
}
