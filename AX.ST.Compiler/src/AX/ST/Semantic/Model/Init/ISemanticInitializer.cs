using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Init
{
    /// <summary>
    /// The initial value of a variable, member or type.
    /// </summary>
    [PublicAPI]
    public interface ISemanticInitializer : ISemanticNode
    {
    }
}
