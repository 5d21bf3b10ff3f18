/*
 * Maps symbol names to builder values. AddValue replaces any existing value under the same name.
 * GetValue throws KeyNotFoundException for an unknown name, while TryGetValue returns false
 * instead.
 */
using System.Collections.Generic;
using AX.Target.Builder.Itf;

namespace AX.ST.Compiler.Backend.Transform
{
    internal class ValueTable : IImmutableValueTable
    {
        private Dictionary<string, IValue> ValueLookup { get; } =
            new Dictionary<string, IValue>();

        public void AddValue(string symbolName, IValue value)
        {
            ValueLookup[symbolName] = value;
        }

        public IValue GetValue(string symbolName)
        {
            return ValueLookup[symbolName];
        }

        public bool TryGetValue(string symbolName, out IValue value)
        {
            return ValueLookup.TryGetValue(symbolName, out value);
        }
    }
}
