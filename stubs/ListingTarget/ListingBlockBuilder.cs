// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using AX.Target.Builder.Itf;
    using AX.Target.Builder.Itf.DebugInfo;

    /// <summary>
    /// A basic block of the listing: one line per instruction. The builder is also the block's label and the built block.
    /// </summary>
    internal sealed class ListingBlockBuilder : IBasicBlockBuilder, ILabel, IBasicBlock
    {
        private readonly ListingFunction function;
        private readonly string name;
        private readonly StringBuilder lines = new StringBuilder();
        private DebugLocation location;

        public ListingBlockBuilder(ListingFunction function, string name)
        {
            this.function = function;
            this.name = name;
        }

        public ILabel Label => this;

        public void SetCurrentInstructionLocation(DebugLocation debugLocation)
        {
            if (debugLocation.ToString() != location?.ToString())
                lines.AppendLine($"    ; {debugLocation}");
            location = debugLocation;
        }

        public IBasicBlock Build() => this;

        public void CreateReturn() => Line("ret");

        public void CreateGoto(ILabel target) => Line($"goto {target}");

        public void CreateIfThenElse(IValue condition, ILabel thenLabel, ILabel elseLabel) => Line($"if {condition} then {thenLabel} else {elseLabel}");

        public void CreateSwitch(IType selectorType, IValue selector, IReadOnlyDictionary<IValue, ILabel> cases, ILabel defaultLabel)
            => Line($"switch {selectorType} {selector} [{string.Join(", ", cases.Select(c => $"{c.Key}: {c.Value}"))}] default {defaultLabel}");

        public IValue CreateValue(IType type) => Value($"alloca {type}");

        public void CreateAssign(IType type, IValue target, IValue source) => Line($"store {type} {source} -> {target}");

        public IValue CreateMemberAccess(IType instanceType, IValue instance, string memberName) => Value($"member {instanceType} {instance}.{memberName}");

        public IValue CreateArrayAccess(IType arrayType, IValue array, IEnumerable<(IType Type, IValue Value)> indices)
            => Value($"index {arrayType} {array}[{string.Join(", ", indices.Select(i => $"{i.Type} {i.Value}"))}]");

        public IValue CreateAdd(IType type, IValue left, IValue right) => Binary("add", type, left, right);

        public IValue CreateSub(IType type, IValue left, IValue right) => Binary("sub", type, left, right);

        public IValue CreateMul(IType type, IValue left, IValue right) => Binary("mul", type, left, right);

        public IValue CreateDiv(IType type, IValue left, IValue right) => Binary("div", type, left, right);

        public IValue CreateMod(IType type, IValue left, IValue right) => Binary("mod", type, left, right);

        public IValue CreateAnd(IType type, IValue left, IValue right) => Binary("and", type, left, right);

        public IValue CreateOr(IType type, IValue left, IValue right) => Binary("or", type, left, right);

        public IValue CreateXOr(IType type, IValue left, IValue right) => Binary("xor", type, left, right);

        public IValue CreateExpt(IType baseType, IType exponentType, IValue @base, IValue exponent)
            => Value($"expt {baseType} {@base}, {exponentType} {exponent}");

        public IValue CreateBitwiseNegation(IType type, IValue operand) => Value($"not {type} {operand}");

        public IValue CreateShiftLeft(IType valueType, IValue value, IType countType, IValue count) => Shift("shl", valueType, value, countType, count);

        public IValue CreateShiftRight(IType valueType, IValue value, IType countType, IValue count) => Shift("shr", valueType, value, countType, count);

        public IValue CreateRotateLeft(IType valueType, IValue value, IType countType, IValue count) => Shift("rol", valueType, value, countType, count);

        public IValue CreateRotateRight(IType valueType, IValue value, IType countType, IValue count) => Shift("ror", valueType, value, countType, count);

        public IValue CreateCompareEqual(IType operandType, IValue left, IValue right) => Binary("eq", operandType, left, right);

        public IValue CreateCompareNotEqual(IType operandType, IValue left, IValue right) => Binary("ne", operandType, left, right);

        public IValue CreateCompareLessThan(IType operandType, IValue left, IValue right) => Binary("lt", operandType, left, right);

        public IValue CreateCompareLessEqualThan(IType operandType, IValue left, IValue right) => Binary("le", operandType, left, right);

        public IValue CreateCompareGreaterThan(IType operandType, IValue left, IValue right) => Binary("gt", operandType, left, right);

        public IValue CreateCompareGreaterEqualThan(IType operandType, IValue left, IValue right) => Binary("ge", operandType, left, right);

        public IValue CreateConvert(IType targetType, IType sourceType, IValue value) => Value($"convert {sourceType} {value} to {targetType}");

        public IValue CreateDynamicConvert(IType targetType, IType sourceType, IValue value) => Value($"dynamic_convert {sourceType} {value} to {targetType}");

        public IValue CreateUnsafeConvert(IType targetType, IType sourceType, IValue value) => Value($"unsafe_convert {sourceType} {value} to {targetType}");

        public IValue CreateNullValue(IType type) => Value($"null {type}");

        public IValue CreateAddressOf(IType pointerType, IValue lvalue) => Value($"addressof {pointerType} {lvalue}");

        public IValue CreateDereference(IType pointerType, IValue pointer) => Value($"deref {pointerType} {pointer}");

        public IValue CreateCall(IFunction callee, IEnumerable<Argument> arguments) => Value($"call {callee.Name}({string.Join(", ", arguments)})");

        public IValue CreateVirtualCall(IFunction callee, IEnumerable<Argument> arguments) => Value($"virtual_call {callee.Name}({string.Join(", ", arguments)})");

        public IValue CreateIntrinsicCall(string intrinsic, IEnumerable<Argument> arguments) => Value($"intrinsic {intrinsic}({string.Join(", ", arguments)})");

        public void AddInlineAssembler(string code) => Line($"asm \"{code}\"");

        public void WriteTo(StringBuilder listing) => listing.AppendLine($"  {name}:").Append(lines);

        public override string ToString() => name;

        private IValue Binary(string operation, IType type, IValue left, IValue right) => Value($"{operation} {type} {left}, {right}");

        private IValue Shift(string operation, IType valueType, IValue value, IType countType, IValue count)
            => Value($"{operation} {valueType} {value}, {countType} {count}");

        private IValue Value(string instruction)
        {
            var temporary = function.NextTemporary();
            Line($"{temporary} = {instruction}");
            return new ListingValue(temporary);
        }

        private void Line(string instruction) => lines.AppendLine("    " + instruction);
    }
}
