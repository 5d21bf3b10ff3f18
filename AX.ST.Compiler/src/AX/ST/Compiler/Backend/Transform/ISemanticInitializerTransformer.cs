using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform
{
    /// <summary>
    /// Turns semantic initial values into builder initializers.
    /// </summary>
    internal interface ISemanticInitializerTransformer
    {
        /// <summary>The initializers of an array type's elements.</summary>
        [NotNull]
        IEnumerable<IInitializer> TransformArrayInitializer([NotNull] IArrayTypeDeclaration arrayTypeDeclaration);

        /// <summary>The initializer of a variable, or null when it refers to a global not yet declared.</summary>
        [CanBeNull]
        IInitializer TransformInitializer([NotNull] IVariableDeclaration variableDeclaration);

        /// <summary>The initializer of a member of a structured type.</summary>
        [CanBeNull]
        IInitializer TransformInitializer([NotNull] IFieldDeclaration fieldDeclaration);

        /// <summary>Transforms again the initializers that referred to globals not yet declared; call it once all globals exist.</summary>
        [NotNull]
        IReadOnlyCollection<(IVariableDeclaration, IInitializer)> BindUnresolvedVariableInitializers();
    }
}
