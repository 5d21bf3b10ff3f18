// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using AX.Target.Builder.Itf;
    using AX.Target.Builder.Itf.DebugInfo;

    /// <summary>
    /// A module whose types, globals and functions are written as lines of a listing.
    /// </summary>
    internal sealed class ListingModule : IModule, ICompileTimeBuilder
    {
        private readonly FullyQualifiedName name;
        private readonly string listingPath;
        private readonly TextWriter console;
        private readonly List<ListingFunction> functions = new List<ListingFunction>();

        public ListingModule(FullyQualifiedName name, string listingPath, TextWriter console)
        {
            this.name = name;
            this.listingPath = listingPath;
            this.console = console;
            Types = new StringBuilder();
            Globals = new StringBuilder();
            Debug = new StringBuilder();
            TypeSystem = new ListingTypeSystem(this);
        }

        public StringBuilder Types { get; }

        public StringBuilder Globals { get; }

        public StringBuilder Debug { get; }

        public ITypeSystem TypeSystem { get; }

        public ICompileTimeBuilder GetCompileTimeBuilder() => this;

        public IDebugInfoBuilder GetDebugInfoBuilder() => new ListingDebugScope(Debug, "");

        public IFunction AddFunction(in FullyQualifiedName functionName, Parameter returnParameter, IReadOnlyList<Parameter> parameters, AttributeContainer attributes)
            => Add(new ListingFunction("function", functionName, Signature(returnParameter, parameters, attributes)));

        public IFunction AddExternFunction(in FullyQualifiedName functionName, Parameter returnParameter, IReadOnlyList<Parameter> parameters, AttributeContainer attributes)
            => Add(new ListingFunction("extern function", functionName, Signature(returnParameter, parameters, attributes)));

        public IFunction AddPrototypeFunction(in FullyQualifiedName functionName, Parameter returnParameter, IReadOnlyList<Parameter> parameters, AttributeContainer attributes)
            => Add(new ListingFunction("prototype", functionName, Signature(returnParameter, parameters, attributes)));

        public IFunction AddEntryFunction(in FullyQualifiedName functionName, Scheduling scheduling)
            => Add(new ListingFunction("entry", functionName, "() " + scheduling));

        public IFunction AddEntryFunctionWithTaskConfiguration(in FullyQualifiedName functionName, TaskConfiguration taskConfiguration)
            => Add(new ListingFunction("entry", functionName, "() task " + taskConfiguration
                + Attributes(taskConfiguration.Pragmas)));

        public IValue CreateGlobalVariable(in FullyQualifiedName variableName, IType type, GlobalMemoryArea area, Offset offset)
            => AddGlobal("global", variableName, type, $" at {area} {offset}");

        public IValue CreateGlobalVariable(in FullyQualifiedName variableName, IType type, IInitializer initializer, AttributeContainer attributes)
            => AddGlobal("global", variableName, type, Init(initializer) + Attributes(attributes.Select(a => a.ToString())));

        public IValue CreateRetentiveVariable(in FullyQualifiedName variableName, IType type, IInitializer initializer)
            => AddGlobal("retain global", variableName, type, Init(initializer));

        public void SetVariableInitializer(in FullyQualifiedName variableName, IInitializer initializer)
            => Globals.AppendLine($"init {variableName}{Init(initializer)}");

        public IValue CreateInstanceConvert(IType targetType, IType sourceType, IValue value)
            => new ListingValue($"convert {value} : {sourceType.Name} to {targetType.Name}");

        public void Finish()
        {
            var listing = new StringBuilder().AppendLine($"module {name}");
            listing.Append(Types).Append(Globals);
            foreach (var function in functions)
                function.WriteTo(listing);
            listing.Append(Debug);

            if (listingPath != null)
                File.WriteAllText(listingPath, listing.ToString());
            else
                console?.Write(listing.ToString());
        }

        internal static string Init(IInitializer initializer) => initializer == null ? "" : " = " + initializer;

        internal static string Attributes(IEnumerable<string> attributes)
        {
            var list = attributes.ToList();
            return list.Count == 0 ? "" : " {" + string.Join("; ", list) + "}";
        }

        private ListingFunction Add(ListingFunction function)
        {
            functions.Add(function);
            return function;
        }

        private IValue AddGlobal(string kind, FullyQualifiedName variableName, IType type, string rest)
        {
            Globals.AppendLine($"{kind} {variableName} : {type.Name}{rest}");
            return new ListingValue(variableName.ToString());
        }

        private static string Signature(Parameter returnParameter, IReadOnlyList<Parameter> parameters, AttributeContainer attributes)
        {
            var text = "(" + string.Join(", ", parameters.Select(Describe)) + ")";
            if (returnParameter != null)
                text += " : " + Describe(returnParameter);
            return text + Attributes(attributes.Select(a => a.ToString()));
        }

        private static string Describe(Parameter parameter)
            => (parameter.IsThisParameter ? "this " : "") + parameter + Init(parameter.DefaultValue)
               + Attributes(parameter.Attributes.Select(a => a.ToString()));
    }
}
