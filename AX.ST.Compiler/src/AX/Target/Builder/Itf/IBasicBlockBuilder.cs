using System.Collections.Generic;
using AX.Target.Builder.Itf.DebugInfo;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Emits the instructions of one basic block, which ends with one terminator (return, goto,
    /// if-then-else or switch). Conversions take the target type first, then the source type.
    /// </summary>
    [PublicAPI]
    public interface IBasicBlockBuilder
    {
        /// <summary>
        /// The label of this block, usable before the block is built.
        /// </summary>
        [NotNull]
        ILabel Label { get; }

        /// <summary>
        /// Sets the source location of the instructions that follow.
        /// </summary>
        void SetCurrentInstructionLocation([NotNull] DebugLocation location);

        /// <summary>
        /// Seals the block.
        /// </summary>
        [NotNull]
        IBasicBlock Build();

        /// <summary>Returns from the function.</summary>
        void CreateReturn();

        /// <summary>Branches to a label.</summary>
        void CreateGoto([NotNull] ILabel target);

        /// <summary>Branches on a BOOL value.</summary>
        void CreateIfThenElse([NotNull] IValue condition, [NotNull] ILabel thenLabel, [NotNull] ILabel elseLabel);

        /// <summary>Branches to the label of the case value equal to the selector, else to the default label.</summary>
        void CreateSwitch([NotNull] IType selectorType, [NotNull] IValue selector, [NotNull] IReadOnlyDictionary<IValue, ILabel> cases, [NotNull] ILabel defaultLabel);

        /// <summary>An unnamed temporary of the type.</summary>
        [NotNull] IValue CreateValue([NotNull] IType type);

        /// <summary>Stores a value of the type into a location.</summary>
        void CreateAssign([NotNull] IType type, [NotNull] IValue target, [NotNull] IValue source);

        /// <summary>The location of a member of a structured value.</summary>
        [NotNull] IValue CreateMemberAccess([NotNull] IType instanceType, [NotNull] IValue instance, [NotNull] string memberName);

        /// <summary>The location of an array element, one index per dimension.</summary>
        [NotNull] IValue CreateArrayAccess([NotNull] IType arrayType, [NotNull] IValue array, [NotNull] IEnumerable<(IType Type, IValue Value)> indices);

        /// <summary>Addition.</summary>
        [NotNull] IValue CreateAdd([NotNull] IType type, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Subtraction.</summary>
        [NotNull] IValue CreateSub([NotNull] IType type, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Multiplication.</summary>
        [NotNull] IValue CreateMul([NotNull] IType type, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Division.</summary>
        [NotNull] IValue CreateDiv([NotNull] IType type, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Remainder (MOD).</summary>
        [NotNull] IValue CreateMod([NotNull] IType type, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>AND: logical on BOOL, bitwise on bit strings.</summary>
        [NotNull] IValue CreateAnd([NotNull] IType type, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>OR: logical on BOOL, bitwise on bit strings.</summary>
        [NotNull] IValue CreateOr([NotNull] IType type, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>XOR: logical on BOOL, bitwise on bit strings.</summary>
        [NotNull] IValue CreateXOr([NotNull] IType type, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Exponentiation (<c>**</c>).</summary>
        [NotNull] IValue CreateExpt([NotNull] IType baseType, [NotNull] IType exponentType, [NotNull] IValue @base, [NotNull] IValue exponent);

        /// <summary>NOT.</summary>
        [NotNull] IValue CreateBitwiseNegation([NotNull] IType type, [NotNull] IValue operand);

        /// <summary>SHL.</summary>
        [NotNull] IValue CreateShiftLeft([NotNull] IType valueType, [NotNull] IValue value, [NotNull] IType countType, [NotNull] IValue count);

        /// <summary>SHR.</summary>
        [NotNull] IValue CreateShiftRight([NotNull] IType valueType, [NotNull] IValue value, [NotNull] IType countType, [NotNull] IValue count);

        /// <summary>ROL.</summary>
        [NotNull] IValue CreateRotateLeft([NotNull] IType valueType, [NotNull] IValue value, [NotNull] IType countType, [NotNull] IValue count);

        /// <summary>ROR.</summary>
        [NotNull] IValue CreateRotateRight([NotNull] IType valueType, [NotNull] IValue value, [NotNull] IType countType, [NotNull] IValue count);

        /// <summary>Equality; yields a BOOL.</summary>
        [NotNull] IValue CreateCompareEqual([NotNull] IType operandType, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Inequality; yields a BOOL.</summary>
        [NotNull] IValue CreateCompareNotEqual([NotNull] IType operandType, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Less than; yields a BOOL.</summary>
        [NotNull] IValue CreateCompareLessThan([NotNull] IType operandType, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Less than or equal; yields a BOOL.</summary>
        [NotNull] IValue CreateCompareLessEqualThan([NotNull] IType operandType, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Greater than; yields a BOOL.</summary>
        [NotNull] IValue CreateCompareGreaterThan([NotNull] IType operandType, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Greater than or equal; yields a BOOL.</summary>
        [NotNull] IValue CreateCompareGreaterEqualThan([NotNull] IType operandType, [NotNull] IValue left, [NotNull] IValue right);

        /// <summary>Converts a value to the target type (numbers, or an instance to a base type).</summary>
        [NotNull] IValue CreateConvert([NotNull] IType targetType, [NotNull] IType sourceType, [NotNull] IValue value);

        /// <summary>Checked down-cast (<c>?=</c>): NULL when the value is not of the target type.</summary>
        [NotNull] IValue CreateDynamicConvert([NotNull] IType targetType, [NotNull] IType sourceType, [NotNull] IValue value);

        /// <summary>Reinterprets a value as the target type.</summary>
        [NotNull] IValue CreateUnsafeConvert([NotNull] IType targetType, [NotNull] IType sourceType, [NotNull] IValue value);

        /// <summary>NULL of a reference or interface type.</summary>
        [NotNull] IValue CreateNullValue([NotNull] IType type);

        /// <summary>The address of a location, of the given pointer type.</summary>
        [NotNull] IValue CreateAddressOf([NotNull] IType pointerType, [NotNull] IValue lvalue);

        /// <summary>The location a pointer points to.</summary>
        [NotNull] IValue CreateDereference([NotNull] IType pointerType, [NotNull] IValue pointer);

        /// <summary>Calls a function, arguments matched by parameter name; yields the return value or null.</summary>
        [CanBeNull] IValue CreateCall([NotNull] IFunction callee, [NotNull] IEnumerable<Argument> arguments);

        /// <summary>Calls a function through the virtual table of its <c>this</c> argument.</summary>
        [CanBeNull] IValue CreateVirtualCall([NotNull] IFunction callee, [NotNull] IEnumerable<Argument> arguments);

        /// <summary>Calls a built-in named by <see cref="KnownIntrinsics"/>.</summary>
        [CanBeNull] IValue CreateIntrinsicCall([NotNull] string intrinsic, [NotNull] IEnumerable<Argument> arguments);

        /// <summary>Emits target assembly text as it is.</summary>
        void AddInlineAssembler([NotNull] string code);
    }
}
