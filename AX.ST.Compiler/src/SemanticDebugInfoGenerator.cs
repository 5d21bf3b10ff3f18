/*
 * Builds debug information for a compiled program from its semantic tree, handing every entry to
 * an IDebugInfoBuilder. Generate first runs a nested visitor that creates a namespace debug scope
 * for each non-internal namespace and each function block, keyed by fully qualified name. It then
 * emits types, configuration globals, and functions, function blocks and programs, each attached
 * to a scope looked up in that map, with the root scope as fallback. Type generation is recursive,
 * so field, element, base and referenced types are emitted too, and a name set makes repeated
 * requests for an already handled type return early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Target.Builder.Itf;
using AX.Target.Builder.Itf.DebugInfo;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform;

/// <summary>
/// Holds per-run state, so Generate must be called before any other member; RootScope stays null
/// until then.
/// </summary>
internal class SemanticDebugInfoGenerator
{
    [NotNull]
    private IDebugInfoBuilder Builder { get; }

    [NotNull]
    private FunctionTable FunctionTable { get; }

    [NotNull]
    private ITypeSystem TypeSystem { get; }

    private IDebugScope RootScope { get; set; }

    /// <summary>
    /// Maps fully qualified names to debug scopes. The visitor fills it, and so does
    /// CreateDebugScopeForExternNamespace; the entry under string.Empty holds the root scope.
    /// </summary>
    [NotNull]
    private IDictionary<string, IDebugScope> FullyQualifiedScopes { get; }
        = new Dictionary<string, IDebugScope>();

    /// <summary>
    /// Names of types already emitted. Most generators add the name before recursing into dependent
    /// types, so a type that reaches itself through its fields stops at the check in
    /// GenerateTypeDebugInfo instead of looping.
    /// </summary>
    [NotNull]
    private ISet<string> TypesWithDebugInfo { get; }
        = new HashSet<string>();

    public SemanticDebugInfoGenerator(
        [NotNull] IDebugInfoBuilder builder,
        [NotNull] FunctionTable functionTable,
        [NotNull] ITypeSystem typeSystem)
    {
        Builder = builder;
        FunctionTable = functionTable;
        TypeSystem = typeSystem;
    }

    public void Generate(
        [NotNull] ISemanticTree semanticTree,
        [NotNull, ItemNotNull] IReadOnlyCollection<ITypeDeclaration> allTypeDeclarations)
    {
        // The root scope is stored first because every later lookup falls back to it.
        RootScope = Builder.GetRootScope();
        FullyQualifiedScopes[string.Empty] = RootScope;
        DebugScopeBuilder debugScopeBuilder = new DebugScopeBuilder(this);

        // The scope tree must exist before any type or function is emitted, otherwise
        // GetDebugScope would put everything in the root.
        semanticTree.GetRoot().Accept(debugScopeBuilder, RootScope);

        // Internal types are skipped here, but they are still emitted when a source type, variable
        // or field depends on them.
        GenerateTypeDebugInfos(allTypeDeclarations
            .Where(t => t.Location.Kind != LocationKind.Internal));

        // Globals come first, then functions, function blocks and programs; each pulls in the
        // types its variables need.
        GenerateGlobalVarDebugInfo(semanticTree.Configurations);
        GenerateFunctionDebugInfos(semanticTree.Functions);
        GenerateFunctionDebugInfos(semanticTree.FunctionBlocks);
        GenerateFunctionDebugInfos(semanticTree.Programs);
    }

    private void GenerateTypeDebugInfos(
        [NotNull, ItemNotNull] IEnumerable<ITypeDeclaration> types)
    {
        foreach (ITypeDeclaration type in types)
        {
            GenerateTypeDebugInfo(type);
        }
    }

    private void GenerateFunctionDebugInfos(
        [NotNull, ItemNotNull] IEnumerable<IPouDeclaration> functions)
    {
        foreach (IPouDeclaration function in functions)
        {
            // Declarations not located in source and extern declarations get no function entry.
            if (!function.Location.IsInSource)
            {
                continue;
            }

            if (function.IsExtern)
            {
                continue;
            }

            IDebugScope declaringScope = GetDebugScope(function.ContainingScope);
            // The scope's AddFunctionDI is passed as the factory, so the same variable logic
            // serves free functions and class methods.
            GenerateFunctionDI(function, declaringScope.AddFunctionDI);
        }
    }

    private void GenerateGlobalVarDebugInfo(
        [NotNull, ItemNotNull] IEnumerable<IConfigurationDeclaration> configurations)
    {
        foreach (IConfigurationDeclaration configuration in configurations)
        {
            IDebugScope configScope = GetDebugScope(configuration.ContainingScope);
            foreach (IVariableDeclaration resourceGvl in configuration.Variables)
            {
                // Static configuration variables are omitted entirely, and their type is not
                // emitted through this path.
                if (resourceGvl.StorageModifier == StorageModifier.Static)
                {
                    continue;
                }

                // The variable's type entry is produced before the variable that refers to it.
                GenerateTypeDebugInfo(resourceGvl.Type);
                IType builderType = TypeMapper.MapToBuilderType(resourceGvl.Type, TypeSystem);
                if (resourceGvl.StorageModifier == StorageModifier.Retentive)
                {
                    configScope.AddRetentiveVariableDI(resourceGvl.Name, builderType, resourceGvl.GetDebugLocation());
                }
                else
                {
                    configScope.AddGlobalVariableDI(resourceGvl.Name, builderType, resourceGvl.GetDebugLocation());
                }
            }
        }
    }

    private void GenerateTypeDebugInfo([NotNull] IDeclaration type)
    {
        // Early exit for a name already recorded; this also breaks cycles between types.
        if (TypesWithDebugInfo.Contains(type.FullyQualifiedName))
        {
            return;
        }

        // Internal types have no scope from the visitor, so their namespace chain is created
        // first, letting the lookup below find it.
        if (type.Location.Kind == LocationKind.Internal)
        {
            CreateDebugScopeForExternNamespace(type.ContainingNamespace);
        }

        IDebugScope debugScope = RootScope;
        // Anonymous types are always attached to the root scope.
        if (type is not IAnonymousTypeDeclaration)
        {
            debugScope = GetDebugScope(type.ContainingScope);
        }

        // The first matching case wins, so a declaration that fits several interfaces takes the
        // earliest one. A declaration matching no case produces nothing and is not recorded.
        switch (type)
        {
            case IEnumTypeDeclaration enumTypeDeclaration:
                GenerateEnumDebugInfo(debugScope, enumTypeDeclaration);
                break;

            case INamedValueTypeDeclaration namedValueTypeDeclaration:
                GenerateNamedValueDebugInfo(debugScope, namedValueTypeDeclaration);
                break;

            case IScalarTypeDeclaration scalarTypeDeclaration:
                GenerateScalarDebugInfo(debugScope, scalarTypeDeclaration);
                break;

            case IInterfaceDeclaration interfaceDeclaration:
                GenerateInterfaceDebugInfo(debugScope, interfaceDeclaration);
                break;

            case IReferenceTypeDeclaration referenceTypeDeclaration:
                // The referenced type must exist before the reference, which is then described as
                // a scalar.
                GenerateTypeDebugInfo(referenceTypeDeclaration.ReferencedType.Type); // Ensure we have this type
                GenerateScalarDebugInfo(debugScope, referenceTypeDeclaration);
                break;

            case IClassDeclaration classDeclaration:
                GenerateClassDebugInfo(debugScope, classDeclaration);
                break;

            case IStructuredTypeDeclaration structuredTypeDeclaration:
                GenerateStructDebugInfo(debugScope, structuredTypeDeclaration);
                break;

            case IArrayTypeDeclaration arrayTypeDeclaration:
                GenerateArrayDebugInfo(debugScope, arrayTypeDeclaration);
                break;

            case IStringTypeDeclaration stringTypeDeclaration:
                GenerateStringDebugInfo(debugScope, stringTypeDeclaration);
                break;

            case IFunctionBlockDeclaration functionBlockDeclaration:
                // The check uses the function block's type name, which GenerateStructDebugInfo
                // records, rather than the declaration's own name.
                if (!TypesWithDebugInfo.Contains(functionBlockDeclaration.FunctionBlockType.FullyQualifiedName))
                {
                    if (type.Location.Kind != LocationKind.Internal)
                    {
                        // Source function blocks place their struct in the scope found for their
                        // local scope, which may be the one the visitor created for the block;
                        // otherwise it falls back to the root.
                        debugScope = GetDebugScope(functionBlockDeclaration.LocalScope);
                    }

                    GenerateStructDebugInfo(debugScope, functionBlockDeclaration.FunctionBlockType);
                }

                break;
        }
    }

    private void CreateDebugScopeForExternNamespace(
        [NotNull] INamespaceDeclaration nsDecl)
    {
        // The innermost namespace is already known, so its parents are too.
        if (FullyQualifiedScopes.ContainsKey(nsDecl.FullyQualifiedName))
        {
            return;
        }

        // Yields the namespace, then its parents, innermost first, stopping at the first parent
        // that is internal or not a namespace.
        IEnumerable<INamespaceDeclaration> EnumerateNamespaceChain()
        {
            yield return nsDecl;
            
            INamespaceDeclaration parentNs = nsDecl.LocalScope.Parent as INamespaceDeclaration;

            while (parentNs is not null && parentNs.IsInternal == false)
            {
                yield return parentNs;
                parentNs = parentNs.LocalScope.Parent as INamespaceDeclaration;
            }
        }

        IDebugScope currentDebugScope = RootScope;
        // Reversed so the outermost scope is created first and each child nests in its parent. For
        // A.B.C with A already mapped, A is reused, B is added under A, and C is added under B.
        foreach (INamespaceDeclaration namespaceDeclaration in EnumerateNamespaceChain().Reverse())
        {
            if (FullyQualifiedScopes.TryGetValue(namespaceDeclaration.FullyQualifiedName, out IDebugScope existingScope))
            {
                currentDebugScope = existingScope;
                continue;
            }

            currentDebugScope = currentDebugScope.AddNamespaceDI(namespaceDeclaration.Name);
            FullyQualifiedScopes[namespaceDeclaration.FullyQualifiedName] = currentDebugScope;
        }
    }

    private void GenerateEnumDebugInfo(
        [NotNull] IDebugScope debugScope,
        [NotNull] IEnumTypeDeclaration enumTypeDeclaration)
    {
        // Enums are always given a UInt16 underlying type, whose scalar entry is added to the root
        // for each enum.
        IType enumUnderlyingType = TypeSystem.UInt16;
        RootScope.AddScalarDI(enumUnderlyingType, enumUnderlyingType.Name.LocalName);
        TypesWithDebugInfo.Add(enumTypeDeclaration.FullyQualifiedName);

        IType type = TypeMapper.MapToBuilderType(enumTypeDeclaration, TypeSystem);
        IEnumDIBuilder builder = debugScope.AddEnumDI(type, enumTypeDeclaration.GetDebugLocation());

        foreach (IEnumValueDeclaration enumValue in enumTypeDeclaration.Values)
        {
            // Each value is emitted with its ordinal value.
            builder.AddValue(enumValue.Name, enumValue.OrdinalValue, enumValue.GetDebugLocation());
        }

        // Build finalizes the enum entry after all values are added.
        builder.Build();
    }

    private void GenerateNamedValueDebugInfo(
        IDebugScope debugScope,
        INamedValueTypeDeclaration namedValueTypeDeclaration)
    {
        ITypeDeclaration valueTypeDeclaration = namedValueTypeDeclaration.ValueTypeAccess.Type;
        // The value type is emitted first; the named value's name is recorded only afterwards.
        GenerateTypeDebugInfo(valueTypeDeclaration);
        TypesWithDebugInfo.Add(namedValueTypeDeclaration.FullyQualifiedName);
        IType type = TypeMapper.MapToBuilderType(namedValueTypeDeclaration, TypeSystem);

        // Named values over a string type become string entries; all others become enum entries.
        if (valueTypeDeclaration.Kind == DeclarationKind.String)
        {
            debugScope.AddStringDI(type, namedValueTypeDeclaration.GetDebugLocation());
        }
        else
        {
            IEnumDIBuilder builder = debugScope.AddEnumDI(type, namedValueTypeDeclaration.GetDebugLocation());
            // Values are listed only for integer scalar value types; any other value type yields
            // an enum entry with no values.
            if (namedValueTypeDeclaration.ValueTypeAccess.Type is IScalarTypeDeclaration
                && namedValueTypeDeclaration.IsOfGenericType(GenericDataType.Integer))
            {
                foreach (INamedValueDeclaration namedValue in namedValueTypeDeclaration.Values)
                {
                    // The constant is read as decimal and cast to long, which truncates toward
                    // zero; for an integer value 7 this gives 7.
                    builder.AddValue(namedValue.Name, (long)namedValue.Value.GetValue<decimal>(), namedValue.GetDebugLocation());
                }
            }

            builder.Build();
        }
    }

    private void GenerateScalarDebugInfo(
        [NotNull] IDebugScope scope,
        [NotNull] ITypeDeclaration scalarTypeDeclaration)
    {
        // Shared by plain scalars and reference types; the entry is named by the declaration name.
        TypesWithDebugInfo.Add(scalarTypeDeclaration.FullyQualifiedName);
        IType type = TypeMapper.MapToBuilderType(scalarTypeDeclaration, TypeSystem);
        scope.AddScalarDI(type, scalarTypeDeclaration.Name);
    }

    private void GenerateClassDebugInfo(
        [NotNull] IDebugScope scope,
        [NotNull] IClassDeclaration classDeclaration)
    {
        // Recorded before the base type and fields are visited, so self-references stop early.
        TypesWithDebugInfo.Add(classDeclaration.FullyQualifiedName);
        IType type = TypeMapper.MapToBuilderType(classDeclaration, TypeSystem);
        IClassDIBuilder builder = scope.AddClassDI(type, classDeclaration.GetDebugLocation());

        if (classDeclaration.ExtendedType is not null)
        {
            // The base class entry is emitted alongside the derived class.
            GenerateTypeDebugInfo(classDeclaration.ExtendedType);
        }

        foreach (IFieldDeclaration fieldDeclaration in classDeclaration.Fields)
        {
            // Field types are emitted even for static fields, but static fields are not added as
            // members.
            GenerateTypeDebugInfo(fieldDeclaration.Type);

            if (fieldDeclaration.StorageModifier == StorageModifier.Static)
            {
                continue;
            }

            builder.AddMemberDI(fieldDeclaration.Name, fieldDeclaration.GetDebugLocation());
        }

        // Methods are described only for classes located in source.
        if (classDeclaration.Location.IsInSource)
        {
            foreach (IMethodDeclaration methodDeclaration in classDeclaration.Methods)
            {
                GenerateFunctionDI(methodDeclaration, builder.AddMethodDI);
            }
        }

        builder.Build();
    }

    private void GenerateInterfaceDebugInfo(
        [NotNull] IDebugScope debugScope,
        [NotNull] IInterfaceDeclaration interfaceDeclaration)
    {
        TypesWithDebugInfo.Add(interfaceDeclaration.FullyQualifiedName);
        IType type = TypeMapper.MapToBuilderType(interfaceDeclaration, TypeSystem);
        // Interfaces are described as scalar entries named by the declaration.
        debugScope.AddScalarDI(type, interfaceDeclaration.Name);
    }

    private void GenerateStructDebugInfo(
        [NotNull] IDebugScope scope,
        [NotNull] IStructuredTypeDeclaration structuredTypeDeclaration)
    {
        // Also used for function block types; the name is recorded before the fields are visited.
        TypesWithDebugInfo.Add(structuredTypeDeclaration.FullyQualifiedName);
        IType type = TypeMapper.MapToBuilderType(structuredTypeDeclaration, TypeSystem);
        IStructDIBuilder builder = scope.AddStructDI(type, structuredTypeDeclaration.GetDebugLocation());

        foreach (IFieldDeclaration fieldDeclaration in structuredTypeDeclaration.Fields)
        {
            GenerateTypeDebugInfo(fieldDeclaration.Type);

            if (fieldDeclaration.StorageModifier == StorageModifier.Static)
            {
                continue;
            }

            builder.AddMemberDI(fieldDeclaration.Name, fieldDeclaration.GetDebugLocation());
        }

        builder.Build();
    }

    private void GenerateStringDebugInfo(
        [NotNull] IDebugScope scope,
        [NotNull] IStringTypeDeclaration stringTypeDeclaration)
    {
        TypesWithDebugInfo.Add(stringTypeDeclaration.FullyQualifiedName);
        // The character type is emitted before the string type that uses it.
        GenerateTypeDebugInfo(stringTypeDeclaration.CharType.Type);
        IType type = TypeMapper.MapToBuilderType(stringTypeDeclaration, TypeSystem);

        scope.AddStringDI(type, stringTypeDeclaration.GetDebugLocation());
    }

    private void GenerateArrayDebugInfo(
        [NotNull] IDebugScope scope,
        [NotNull] IArrayTypeDeclaration arrayTypeDeclaration)
    {
        TypesWithDebugInfo.Add(arrayTypeDeclaration.FullyQualifiedName);
        // The element type is needed before the array type
        GenerateTypeDebugInfo(arrayTypeDeclaration.ElementTypeAccess.Type);
        IType type = TypeMapper.MapToBuilderType(arrayTypeDeclaration, TypeSystem);

        scope.AddArrayDI(type, arrayTypeDeclaration.GetDebugLocation());
    }

    private void GenerateFunctionDI(
        [NotNull] IPouDeclaration pouDeclaration,
        [NotNull] Func<IFunction, DebugLocation, IFunctionDIBuilder> addFunc)
    {
        // The generated function is taken from the function table, so the POU must already have
        // been compiled into it.
        IFunction function = FunctionTable.GetFunction(pouDeclaration).Function;
        DebugLocation location = pouDeclaration.GetDebugLocation();
        IFunctionDIBuilder functionBuilder = addFunc(function, location);

        foreach (IVariableDeclaration variableDeclaration in pouDeclaration.Variables)
        {
            // The type entry is emitted before the constant check, so constants still get type
            // entries.
            GenerateTypeDebugInfo(variableDeclaration.Type);
            IType builderType = TypeMapper.MapToBuilderType(variableDeclaration.Type, TypeSystem);

            // Constants get no variable entry.
            if (variableDeclaration.IsConstant)
            {
                continue;
            }

            switch (variableDeclaration.Section)
            {
                case Section.This:
                    functionBuilder.AddThisDI(variableDeclaration.Name, builderType);
                    break;

                case Section.InOut:
                case Section.Input:
                    // Inputs and in-outs of function blocks are not parameters here; for functions
                    // and methods they are.
                    if (pouDeclaration.Kind == DeclarationKind.FunctionBlock)
                    {
                        continue;
                    }
                    
                    functionBuilder.AddParameterDI(variableDeclaration.Name, builderType, variableDeclaration.GetDebugLocation());
                    break;

                case Section.Output:
                    // Outputs use the POU's location rather than the variable's.
                    functionBuilder.AddReturnDI(variableDeclaration.Name, builderType, location);
                    break;

                case Section.Local:
                    functionBuilder.AddLocalVariableDI(variableDeclaration.Name, builderType, variableDeclaration.GetDebugLocation());
                    break;

                case Section.External:
                    // External variables are described as parameters.
                    functionBuilder.AddParameterDI(variableDeclaration.Name, builderType, variableDeclaration.GetDebugLocation());
                    break;

                case Section.Static:
                    // Static variables are described only for methods; for other POU kinds they
                    // are skipped.
                    if (pouDeclaration.Kind != DeclarationKind.Method)
                    {
                        continue;
                    }

                    if (variableDeclaration.StorageModifier == StorageModifier.Retentive)
                    {
                        functionBuilder.AddRetentiveVariableDI(variableDeclaration.Name, builderType, variableDeclaration.GetDebugLocation());
                    }
                    else
                    {
                        functionBuilder.AddStaticVariableDI(variableDeclaration.Name, builderType, variableDeclaration.GetDebugLocation());
                    }

                    break;
            }
        }

        // Build finalizes the function entry once all variables are added.
        functionBuilder.Build();
    }

    [NotNull]
    private IDebugScope GetDebugScope([NotNull] IScope scope)
    {
        // Looks up by the name without internal parts; a scope that was never registered resolves
        // to the root.
        if (FullyQualifiedScopes.TryGetValue(scope.FullyQualifiedNameExcludingInternals, out IDebugScope debugScope))
        {
            return debugScope;
        }

        return RootScope;
    }

    /// <summary>
    /// Walks the semantic tree, passing the current debug scope down, and fills
    /// FullyQualifiedScopes.
    /// </summary>
    private sealed class DebugScopeBuilder : SemanticNodeVisitorBase<IDebugScope>
    {
        [NotNull]
        private SemanticDebugInfoGenerator Generator { get; }

        public DebugScopeBuilder([NotNull] SemanticDebugInfoGenerator generator)
        {
            Generator = generator;
        }

        public override void Visit(
            INamespaceDeclaration namespaceDeclaration,
            IDebugScope scope)
        {
            // Internal namespaces get no scope of their own, so their contents attach to the
            // enclosing scope.
            if (!namespaceDeclaration.IsInternal)
            {
                scope = scope.AddNamespaceDI(namespaceDeclaration.Name);
                Generator.FullyQualifiedScopes[namespaceDeclaration.FullyQualifiedName] = scope;
            }

            // Children are visited with the new scope, nesting inner namespaces under it.
            base.Visit(namespaceDeclaration, scope);
        }

        public override void Visit(
            IFunctionBlockDeclaration functionBlockDeclaration,
            IDebugScope scope)
        {
            // A function block gets a namespace-style scope. base.Visit is not called, so nothing
            // below it is visited.
            scope = scope.AddNamespaceDI(functionBlockDeclaration.Name);
            Generator.FullyQualifiedScopes[functionBlockDeclaration.FullyQualifiedName] = scope;
        }
    }
}
