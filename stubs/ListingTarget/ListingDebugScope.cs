// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.Text;
    using AX.Target.Builder.Itf;
    using AX.Target.Builder.Itf.DebugInfo;

    /// <summary>
    /// Writes debug information as <c>debug</c> lines: a scope (the root, a namespace, a function, a type) and what it holds.
    /// </summary>
    internal sealed class ListingDebugScope : IDebugInfoBuilder, IDebugScope, IEnumDIBuilder, IClassDIBuilder, IStructDIBuilder, IFunctionDIBuilder
    {
        private readonly StringBuilder debug;
        private readonly string path;

        public ListingDebugScope(StringBuilder debug, string path)
        {
            this.debug = debug;
            this.path = path;
        }

        public IDebugScope GetRootScope() => this;

        public IDebugScope AddNamespaceDI(string name) => Scope("namespace", name, null);

        public IFunctionDIBuilder AddFunctionDI(IFunction function, DebugLocation location) => Scope("function", function.Name.ToString(), location);

        public void AddGlobalVariableDI(string name, IType type, DebugLocation location) => Line($"global {name} : {type}", location);

        public void AddRetentiveVariableDI(string name, IType type, DebugLocation location) => Line($"retain {name} : {type}", location);

        public void AddScalarDI(IType type, string name) => Line($"scalar {type} {name}", null);

        public IEnumDIBuilder AddEnumDI(IType type, DebugLocation location) => Scope("enum", type.ToString(), location);

        public void AddStringDI(IType type, DebugLocation location) => Line($"string {type}", location);

        public IClassDIBuilder AddClassDI(IType type, DebugLocation location) => Scope("class", type.ToString(), location);

        public IStructDIBuilder AddStructDI(IType type, DebugLocation location) => Scope("struct", type.ToString(), location);

        public void AddArrayDI(IType type, DebugLocation location) => Line($"array {type}", location);

        public void AddValue(string name, long value, DebugLocation location) => Line($"value {name} = {value}", location);

        public void AddMemberDI(string name, DebugLocation location) => Line($"member {name}", location);

        public IFunctionDIBuilder AddMethodDI(IFunction method, DebugLocation location) => Scope("method", method.Name.ToString(), location);

        public void AddThisDI(string name, IType type) => Line($"this {name} : {type}", null);

        public void AddParameterDI(string name, IType type, DebugLocation location) => Line($"parameter {name} : {type}", location);

        public void AddReturnDI(string name, IType type, DebugLocation location) => Line($"return {name} : {type}", location);

        public void AddLocalVariableDI(string name, IType type, DebugLocation location) => Line($"local {name} : {type}", location);

        public void AddStaticVariableDI(string name, IType type, DebugLocation location) => Line($"static {name} : {type}", location);

        public void Build()
        {
        }

        private ListingDebugScope Scope(string kind, string name, DebugLocation location)
        {
            Line($"{kind} {name}", location);
            return new ListingDebugScope(debug, path + "/" + name);
        }

        private void Line(string text, DebugLocation location)
            => debug.AppendLine($"debug {(path.Length == 0 ? "/" : path)}: {text}{(location == null ? "" : " @ " + location)}");
    }
}
