/*
 * Bundles what every lowering needs for one compile item: the target id, the item and its
 * function, the lowering table for reaching other lowerings, the type system and the function
 * table.
 */
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal readonly struct LoweringServices
    {
        [NotNull] public string TargetId { get; }

        /// <summary>
        /// Read through CompileItem on each access rather than stored in the struct.
        /// </summary>
        [NotNull] public IFunction Function => CompileItem.Function;

        [NotNull]
        public ITargetCallable CompileItem {get;}

        [NotNull]
        public LoweringTable Lowerings {get;}

        [NotNull] public ITypeSystem TypeSystem { get; }

        [NotNull] public IImmutableFunctionTable FunctionTable { get; }

        public LoweringServices([NotNull] string targetId, [NotNull] ITargetCallable compileItem,
            [NotNull] LoweringTable lowerings, [NotNull] ITypeSystem typeSystem,
            [NotNull] IImmutableFunctionTable functionTable)
        {
            TargetId = targetId;
            CompileItem = compileItem;
            Lowerings = lowerings;
            TypeSystem = typeSystem;
            FunctionTable = functionTable;
        }
    }
}
