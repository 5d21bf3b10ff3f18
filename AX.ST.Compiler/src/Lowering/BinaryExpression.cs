/*
 * Lowers binary operators into builder operations and decides, for each kind, how the operand
 * types and the result type are chosen. Arithmetic and bitwise kinds evaluate both operands to the
 * expression's own type. Comparisons pick one shared comparison type and yield BOOL. Shifts and
 * rotates keep each operand's type and return the left one. EXPT passes both operand types to the
 * builder. Duration multiplication and division, and the bounds of an ARRAY[*], have their own
 * helpers; the bounds helper calls the LowerBound or UpperBound intrinsic. Every case stores its
 * result in context.Type and context.Value, and an unknown kind raises a BuilderException.
 */
using System;
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Compiler.Backend.Transform.Lowering;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Target.Builder.Itf;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    using JetBrains.Annotations;
    using System;
    using static System.BitConverter;

    /// <summary>
    /// The semantic binary expression lowering.
    /// </summary>
    internal class BinaryExpression : SemanticExpressionLowering
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BinaryExpression"/> class.
        /// </summary>
        /// <param name="services">The lowering services.</param>
        public BinaryExpression(LoweringServices services) : base(services) { }

        /// <inheritdoc/>
        public override void GenerateRead(ExpressionLoweringContext context, ISemanticExpression expression)
        {
            // Check for correct type
            var binaryExpression = (ISemanticBinaryExpression)expression;
            var builder = context.Builder;

            // Compound-assignment kinds (AddAssign, SubAssign, DecAssign) are lowered here exactly
            // like their plain operator; this method only produces the computed value.
            switch (binaryExpression.Kind)
            {
                case SemanticBinaryExpressionKind.Add:
                case SemanticBinaryExpressionKind.AddAssign:
                    (context.Type, context.Value) = this.CreateBinaryFunc(binaryExpression, builder, builder.CreateAdd);
                    break;
                case SemanticBinaryExpressionKind.Sub:
                case SemanticBinaryExpressionKind.SubAssign:
                case SemanticBinaryExpressionKind.DecAssign:
                    (context.Type, context.Value) = this.CreateBinaryFunc(binaryExpression, builder, builder.CreateSub);
                    break;
                case SemanticBinaryExpressionKind.Mul:
                    (context.Type, context.Value) = this.CreateBinaryFunc(binaryExpression, builder, builder.CreateMul);
                    break;
                case SemanticBinaryExpressionKind.Div:
                    (context.Type, context.Value) = this.CreateBinaryFunc(binaryExpression, builder, builder.CreateDiv);
                    break;
                case SemanticBinaryExpressionKind.Mod:
                    (context.Type, context.Value) = this.CreateBinaryFunc(binaryExpression, builder, builder.CreateMod);
                    break;
                case SemanticBinaryExpressionKind.Expt:
                    // EXPT does not force one type on its operands. Each side keeps the type it
                    // evaluates to, both types go to the builder, and the result type is taken
                    // from the semantic expression.
                    var (leftType, leftValue) = this.Evaluate(builder, binaryExpression.Left, null);
                    var (rightType, rightValue) = this.Evaluate(builder, binaryExpression.Right, null);
                    context.Value = builder.CreateExpt(leftType, rightType, leftValue, rightValue);
                    context.Type = TypeMapper.MapToBuilderType(binaryExpression.Type, this.TypeSystem);
                    break;
                case SemanticBinaryExpressionKind.Greater:
                    (context.Type, context.Value) = this.CreateCompareFunc(binaryExpression, builder, builder.CreateCompareGreaterThan);
                    break;
                case SemanticBinaryExpressionKind.GreaterEqual:
                    (context.Type, context.Value) = this.CreateCompareFunc(binaryExpression, builder, builder.CreateCompareGreaterEqualThan);
                    break;
                case SemanticBinaryExpressionKind.LessEqual:
                    (context.Type, context.Value) = this.CreateCompareFunc(binaryExpression, builder, builder.CreateCompareLessEqualThan);
                    break;
                case SemanticBinaryExpressionKind.Less:
                    (context.Type, context.Value) = this.CreateCompareFunc(binaryExpression, builder, builder.CreateCompareLessThan);
                    break;
                case SemanticBinaryExpressionKind.NotEqual:
                    (context.Type, context.Value) = this.CreateCompareFunc(binaryExpression, builder, builder.CreateCompareNotEqual);
                    break;
                case SemanticBinaryExpressionKind.Equal:
                    (context.Type, context.Value) = this.CreateCompareFunc(binaryExpression, builder, builder.CreateCompareEqual);
                    break;
                case SemanticBinaryExpressionKind.And:
                    (context.Type, context.Value) = this.CreateBinaryFunc(binaryExpression, builder, builder.CreateAnd);
                    break;
                case SemanticBinaryExpressionKind.Or:
                    (context.Type, context.Value) = this.CreateBinaryFunc(binaryExpression, builder, builder.CreateOr);
                    break;
                case SemanticBinaryExpressionKind.Xor:
                    (context.Type, context.Value) = this.CreateBinaryFunc(binaryExpression, builder, builder.CreateXOr);
                    break;
                case SemanticBinaryExpressionKind.Rol:
                    (context.Type, context.Value) = this.CreateShiftRotateFunc(binaryExpression, builder, builder.CreateRotateLeft);
                    break;
                case SemanticBinaryExpressionKind.Ror:
                    (context.Type, context.Value) = this.CreateShiftRotateFunc(binaryExpression, builder, builder.CreateRotateRight);
                    break;
                case SemanticBinaryExpressionKind.Shl:
                    (context.Type, context.Value) = this.CreateShiftRotateFunc(binaryExpression, builder, builder.CreateShiftLeft);
                    break;
                case SemanticBinaryExpressionKind.Shr:
                    (context.Type, context.Value) = this.CreateShiftRotateFunc(binaryExpression, builder, builder.CreateShiftRight);
                    break;
                // Both duration kinds share one helper, which tells them apart by Kind.
                case SemanticBinaryExpressionKind.MulDuration:
                case SemanticBinaryExpressionKind.DivDuration:
                    (context.Type, context.Value) = this.CreateMulDivDuration(binaryExpression, builder);
                    break;
                // Both bound kinds share one helper, which picks the intrinsic by Kind.
                case SemanticBinaryExpressionKind.LowerBound:
                    (context.Type, context.Value) = this.CreateBoundOfArray(binaryExpression, builder);
                    break;
                case SemanticBinaryExpressionKind.UpperBound:
                    (context.Type, context.Value) = this.CreateBoundOfArray(binaryExpression, builder);
                    break;
                default:
                    throw new BuilderException($"Unsupported binary expression kind {binaryExpression.Kind}");
            }
        }

        private (IType type, IValue value) CreateBoundOfArray(
            [NotNull] ISemanticBinaryExpression expression, 
            [NotNull] IBasicBlockBuilder builder)
        {
            // The left operand is the array whose bound is asked for, and the right operand is the
            // dimension number, evaluated as UDINT (UInt32).
            var arrayPointer = this.Evaluate(builder, expression.Left, null).value;
            var dimension = this.Evaluate(builder, expression.Right, this.TypeSystem.UInt32).value;
            var arguments = new[]
            {
                new Argument("arrayPointer", arrayPointer),
                new Argument("dimension", dimension),
            };

            var resultValue = builder.CreateIntrinsicCall(
                expression.Kind == SemanticBinaryExpressionKind.LowerBound
                    ? KnownIntrinsics.LowerBound
                    : KnownIntrinsics.UpperBound,
                arguments);

            // The bound is always reported as DINT (Int32), whatever the index type of the array.
            return (this.TypeSystem.Int32, resultValue);
        }

        /// <summary>
        /// Creates the <b>Multiplication</b>/<b>Division of time durations</b> operation.
        /// </summary>
        /// <param name="expression">The binary expression.</param>
        /// <param name="builder">The builder to build to.</param>
        /// <returns>The resultType and resultValue.</returns>
        private (IType resultType, IValue resultValue) CreateMulDivDuration(
            [NotNull] ISemanticBinaryExpression expression,
            [NotNull] IBasicBlockBuilder builder)
        {
            IValue resultValue;
            // The left side is the duration and the right side is the factor or divisor.
            // durationType is also the result type returned at the end.
            var (durationType, durationValue) = this.Evaluate(builder, expression.Left, null);
            var (numType, numValue) = this.Evaluate(builder, expression.Right, null);

            // Runs the operation in typeForMulDiv. The duration is converted from LINT, the
            // representation of every time type, into that type; the number is converted only if
            // its type differs; the result is converted back to LINT. For example, 1000 ticks
            // times REAL 2.5 becomes LREAL 1000.0 * 2.5 = 2500.0, which converts back to 2500.
            void CreateMulOrDiv(IType typeForMulDiv)
            {
                durationValue = builder.CreateConvert(typeForMulDiv, this.TypeSystem.Int64, durationValue);
                // Types compare by reference, so a number that is already of typeForMulDiv (for
                // example an LREAL with Double) skips the conversion.
                numValue = numType == typeForMulDiv
                    ? numValue
                    : builder.CreateConvert(typeForMulDiv, numType, numValue);

                resultValue = expression.Kind == SemanticBinaryExpressionKind.MulDuration
                    ? builder.CreateMul(typeForMulDiv, durationValue, numValue)
                    : builder.CreateDiv(typeForMulDiv, durationValue, numValue);
                resultValue = builder.CreateConvert(this.TypeSystem.Int64, typeForMulDiv, resultValue);
            }

            // The num value may have another type than the ticks
            if (numType == this.TypeSystem.Float || numType == this.TypeSystem.Double)
            {
                // Cast the left side (time ticks) to double
                CreateMulOrDiv(this.TypeSystem.Double);
            }
            else
            {
                // Any non-floating number, including smaller integers such as INT, is converted to
                // LINT so the operation stays in integer arithmetic.
                CreateMulOrDiv(this.TypeSystem.Int64);
            }

            // TIME results are truncated to a multiple of 1000000 ticks
            if (expression.Left.Type.Equals(PredefinedTypeDeclarations.Time))
            {
                // The constant is an Int64 immediate built from the bytes of the long value
                // 1000000.
                var mikroSeconds = Function.CreateImmediate(this.TypeSystem.Int64, GetBytes(1000000L));

                // Dividing and then multiplying drops the remainder. A result of 7654321 ticks
                // gives 7 and then 7000000. Only a left operand of type TIME is rounded; any other
                // duration type keeps the full result.
                var tempVal = builder.CreateDiv(this.TypeSystem.Int64, resultValue, mikroSeconds);
                resultValue = builder.CreateMul(this.TypeSystem.Int64, tempVal, mikroSeconds);
            }
            // The result keeps the left operand's duration type, not the number's type.
            return (durationType, resultValue);
        }

        private (IType resultType, IValue resultValue) CreateBinaryFunc(
            [NotNull] ISemanticBinaryExpression expression, 
            [NotNull] IBasicBlockBuilder builder,
            [NotNull] Func<IType, IValue, IValue, IValue> createFunc)
        {
            // Both operands are evaluated to the type of the whole expression, so the builder
            // operation runs in the result type and that type is returned unchanged.
            var resultType = TypeMapper.MapToBuilderType(expression.Type, this.TypeSystem);

            var leftValue = this.Evaluate(builder, expression.Left, resultType).value;
            var rightValue = this.Evaluate(builder, expression.Right, resultType).value;

            var resultValue = createFunc.Invoke(resultType, leftValue, rightValue);
            return (resultType, resultValue);
        }

        private (IType resultType, IValue resultValue) CreateShiftRotateFunc(
            [NotNull] ISemanticBinaryExpression expression, 
            [NotNull] IBasicBlockBuilder builder,
            [NotNull] Func<IType, IValue, IType, IValue, IValue> createFunc)
        {
            // Neither side is evaluated to a shared type: the shift or rotate count keeps its own
            // type, and both types go to the builder. The result has the type of the value being
            // shifted, so SHL on a BYTE stays BYTE.
            var (leftType, leftInstance) = this.Evaluate(builder, expression.Left, null);
            var (rightType, rightInstance) = this.Evaluate(builder, expression.Right, null);

            var resultValue = createFunc.Invoke(leftType, leftInstance, rightType, rightInstance);
            return (leftType, resultValue);
        }

        private (IType resultType, IValue resultValue) CreateCompareFunc(
            [NotNull] ISemanticBinaryExpression expression, 
            [NotNull] IBasicBlockBuilder builder,
            [NotNull] Func<IType, IValue, IValue, IValue> createFunc)
        {
            // The single type in which both sides are evaluated and compared; the comparison
            // itself always yields BOOL.
            IType cmpType;

            // Get type from left side
            var lhsType = expression.Left.Type;

            var rhsType = expression.Right.Type;

            // For strings and types passed by reference, a side whose type is the NULL literal
            // maps to no builder type (null).
            if (lhsType.IsOfGenericType(GenericDataType.String) || lhsType.IsTypePassedByReference())
            {
                var leftType = lhsType is NullTypeDeclaration
                    ? null
                    : TypeMapper.MapToBuilderType(lhsType, this.TypeSystem);
                var rightType = expression.Right.Type is NullTypeDeclaration
                    ? null
                    : TypeMapper.MapToBuilderType(expression.Right.Type, this.TypeSystem);

                // When both sides are references to arrays, the comparison runs in the left type
                // if the right type is assignable to it; otherwise it runs in the right type.
                if (leftType != null && lhsType is IReferenceTypeDeclaration refType &&
                    refType.ReferencedType?.Type is IArrayTypeDeclaration && rightType != null &&
                    rhsType is IReferenceTypeDeclaration rhsRefType &&
                    rhsRefType.ReferencedType?.Type is IArrayTypeDeclaration)
                {
                    cmpType = rhsType.IsAssignableTo(lhsType) ? leftType : rightType;
                }
                else
                {
                    // Otherwise the left type is used unless it is NULL. For example, NULL = r,
                    // with r a reference, compares in r's type.
                    cmpType = leftType ?? rightType;
                    // This is reached only when both sides are the NULL literal. A pointer-to-BYTE
                    // type named NULL is created so that the comparison still has a type.
                    if (cmpType == null)
                    {
                        var nullTypeName = (FullyQualifiedName)"NULL";
                        cmpType = this.TypeSystem.CreatePointerType(ref nullTypeName, this.TypeSystem.Byte8);
                    }
                }
            }
            else if (lhsType.IsAssignableTo(expression.Right.Type))
            {
                // comparing i.a. an enum with it's base type
                cmpType = TypeMapper.MapToBuilderType(expression.Right.Type, this.TypeSystem);
            }
            else
            {
                // When the left type is not assignable to the right type, the comparison runs in
                // the left type.
                cmpType = TypeMapper.MapToBuilderType(lhsType, this.TypeSystem);
            }

            // Both operands are evaluated with cmpType, and that same type is passed to the
            // compare operation.
            var leftValue = this.Evaluate(builder, expression.Left, cmpType).value;
            var rightValue = this.Evaluate(builder, expression.Right, cmpType).value;
            var resultValue = createFunc.Invoke(cmpType, leftValue, rightValue);

            // Return boolean type.
            return (this.TypeSystem.Bool, resultValue);
        }
    }
}
