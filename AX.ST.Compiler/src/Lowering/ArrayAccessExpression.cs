/*
 * Lowers an indexing expression either into an array element access or, when a character is taken
 * out of a STRING or WSTRING, into a call of a built-in. GenerateRead and GenerateWrite both
 * evaluate the indexed operand first and then choose the path by IsCharInStringAccess. A string
 * access must carry exactly one index, or a BuilderException is raised. The array path goes
 * through CreateArrayAccess, which evaluates the indices in order before asking the builder for
 * the element. The string path goes through ReadCharFromString or SetCharInString, which pass the
 * string and the index as the named arguments src and pos.
 */
using System;
using System.Collections.Generic;
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Compiler.Backend.Transform.Lowering;

using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;


namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    /// <summary>
    /// The semantic array access expression lowering.
    /// </summary>
    internal class ArrayAccessExpression : SemanticExpressionLowering
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ArrayAccessExpression"/> class.
        /// </summary>
        /// <param name="services">The lowering services.</param>
        public ArrayAccessExpression(LoweringServices services) : base(services) { }

        /// <inheritdoc />
        public override void GenerateRead(ExpressionLoweringContext context, ISemanticExpression expression)
        {
            // Check for correct type
            var arrayAccess = (ISemanticArrayAccessExpression)expression;

            var builder = context.Builder;
            // The operand's lowered type is kept as arrayType because the builder's element access
            // needs it together with the instance; a string access uses only the instance.
            var (arrayType, arrayInstance) = this.Evaluate(builder, arrayAccess.Lhs, null);

            // Access into array or keyed by CHAR or WCHAR
            IValue accessValue;
            // Strings are indexed through intrinsics instead of CreateArrayAccess. Forms such as
            // s[1, 2], or an empty index list, are rejected here before any index is evaluated.
            if (arrayAccess.IsCharInStringAccess)
            {
                if (arrayAccess.Indices.Count != 1)
                {
                    throw new BuilderException("String access with no or multi array indices is invalid.");
                }

                accessValue = this.ReadCharFromString(builder, arrayAccess, arrayInstance);
            }
            else
            {
                accessValue = this.CreateArrayAccess(builder, arrayAccess, arrayType, arrayInstance);
            }

            // The result type comes from the semantic type of the access expression itself, not
            // from arrayType.
            context.Type = TypeMapper.MapToBuilderType(arrayAccess.Type, this.TypeSystem);
            context.Value = accessValue;
        }

        /// <inheritdoc />
        public override void GenerateWrite(
            ExpressionLoweringContext context, 
            ISemanticExpression expression, 
            IType valueType,
            IValue value)
        {
            // Check for correct type
            var arrayAccess = (ISemanticArrayAccessExpression)expression;

            var builder = context.Builder;
            // Writes evaluate the indexed operand the same way as reads, so the same choice
            // between the string path and the array path follows.
            var (arrayType, arrayInstance) = this.Evaluate(builder, arrayAccess.Lhs, null);

            // Access into array or keyed by CHAR or WCHAR
            if (arrayAccess.IsCharInStringAccess)
            {
                if (arrayAccess.Indices.Count != 1)
                {
                    throw new BuilderException("String access with no or multi array indices is invalid.");
                }

                this.SetCharInString(builder, arrayInstance, arrayAccess, value);
                // The intrinsic performs the write itself, so this returns early and the array
                // assignment below never runs for a string.
                return;
            }
            var accessValue = this.CreateArrayAccess(builder, arrayAccess, arrayType, arrayInstance);
            // On the array path the access value is the target of the assignment, and the value is
            // stored with the type the caller supplies.
            builder.CreateAssign(valueType, accessValue, value);
        }

        private IValue CreateArrayAccess(
            [NotNull] IBasicBlockBuilder builder,
            [NotNull] ISemanticArrayAccessExpression arrayAccessExpression,
            [NotNull] IType arrayType,
            [NotNull] IValue arrayInstance)
        {
            List<(IType Type, IValue Instance)> indices = new List<(IType Type, IValue Instance)>();

            // Evaluate indices
            foreach (var index in arrayAccessExpression.Indices)
            {
                // Each index is mapped and evaluated to its own type, in source order. For a[i, j]
                // the builder receives two (type, value) pairs, with i's pair first.
                var indexType = TypeMapper.MapToBuilderType(index.Type, this.TypeSystem);
                var (type, instance) = this.Evaluate(builder, index, indexType);
                indices.Add((type, instance));
            }

            var value = builder.CreateArrayAccess(arrayType, arrayInstance, indices);
            return value;
        }

        private IValue ReadCharFromString(
            [NotNull] IBasicBlockBuilder builder,
            [NotNull] ISemanticArrayAccessExpression arrayAccessExpression,
            [NotNull] IValue stringInstance)
        {
            IType charType;
            string intrinsic;
            // Anything other than WCHAR takes the STRING path, where the pos index is evaluated as
            // Int8 and StringGetAt is called; WCHAR uses Int16 and WStringGetAt.
            if (!arrayAccessExpression.Type.Equals(PredefinedTypeDeclarations.WChar))
            {
                charType = this.TypeSystem.Int8;
                intrinsic = KnownIntrinsics.StringGetAt;
            }
            else
            {
                charType = this.TypeSystem.Int16;
                intrinsic = KnownIntrinsics.WStringGetAt;
            }

            // Evaluate index value for the parameter "pos"
            var indexValue = this.Evaluate(builder, arrayAccessExpression.Indices[0], charType).value;
            var arguments = new []
            {
                new Argument("src", stringInstance), 
                new Argument("pos", indexValue),
            };
            // The intrinsic's return value is handed back as the value of the read.
            var returnValue = builder.CreateIntrinsicCall(intrinsic, arguments);
            return returnValue;
        }

        private void SetCharInString(
            [NotNull] IBasicBlockBuilder builder,
            [NotNull] IValue stringInstance,
            [NotNull] ISemanticArrayAccessExpression arrayAccessExpression,
            [NotNull] IValue charValue)
        {
            IType charType;
            string intrinsic;
            // This is the same choice as in ReadCharFromString, but it selects the writing
            // intrinsics, which take the extra value argument.
            if (!arrayAccessExpression.Type.Equals(PredefinedTypeDeclarations.WChar))
            {
                charType = this.TypeSystem.Int8;
                intrinsic = KnownIntrinsics.StringSetAt;
            }
            else
            {
                charType = this.TypeSystem.Int16;
                intrinsic = KnownIntrinsics.WStringSetAt;
            }

            // Evaluate index value for the parameter "pos"
            var indexValue = this.Evaluate(builder, arrayAccessExpression.Indices[0], charType).value;
            var arguments = new[]
            {
                new Argument("src", stringInstance),
                new Argument("pos", indexValue),
                new Argument("value", charValue),
            };
            // The call's result is ignored because the intrinsic writes into src.
            builder.CreateIntrinsicCall(intrinsic, arguments);
        }
    }
}
