/*
 * Binds element, character, bit-part, REF, dereference and bound accesses into semantic
 * expressions. Each method first binds its operands through BindExpression, and if one is already
 * an ErrorExpression it returns an error node without a message of its own. Otherwise it checks
 * operand types and any constant indices, offsets or dimensions, gives back Error with a code and
 * message on the first problem, and builds the node. StorageRoot serves BindReference by peeling
 * element and part accesses back to where the storage starts.
 */
using System.Globalization;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Syntax.Tree;
using AX.Text.Diagnostics;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The accesses into values of user-defined types: elements, characters, parts of bit strings, references and
    /// the bounds of arrays.
    /// </summary>
    internal sealed partial class Binder
    {
        /// <summary>
        /// Checks run in order: every index must be an integer, the index count must equal the
        /// dimension count (one for a string), and a constant index must lie in its dimension
        /// unless that is *. Example: for ARRAY[1..3, 0..4] OF INT, a[2, 5] fails only the last
        /// check, since 5 &gt; 4.
        /// </summary>
        private ISemanticExpression BindArrayAccess(IArrayAccessExpressionSyntax syntax)
        {
            var lhs = BindExpression(syntax.Lhs);
            // A missing index list binds to no indices, which then fails the count check.
            var indices = (syntax.IndexList?.ArrayAccessIndexs ?? Enumerable.Empty<IArrayAccessIndexSyntax>()).Select(i => BindExpression(i?.IndexExpression)).ToList();
            if (lhs is ErrorExpression || indices.Any(i => i is ErrorExpression))
            {
                return new ErrorExpression(syntax.Location);
            }

            if (indices.FirstOrDefault(i => !i.Type.IsOfGenericType(GenericDataType.Integer)) is { } wrong)
            {
                return Error(wrong.Location, DiagnosticCodes.TypeMismatch, $"An index must be an integer, not '{wrong.Type.Name}'.");
            }

            // A string is treated as one dimension of characters from 1 to its capacity; any other
            // type gives nulls and is rejected next.
            var (element, dimensions) = lhs.Type switch
            {
                StringTypeDeclaration s => (s.CharType, new[] { new ArrayDimension(1, s.Capacity, false) }),
                ArrayTypeDeclaration a => (a.ElementType, a.DimensionList.ToArray()),
                _ => (null, null),
            };
            if (element == null)
            {
                return Error(syntax.Lhs.Location, DiagnosticCodes.TypeMismatch, $"'{syntax.Lhs.GetText()}' is not an array or a string.");
            }

            if (indices.Count != dimensions.Length)
            {
                return Error(syntax.Location, DiagnosticCodes.InvalidOperation, $"'{syntax.Lhs.GetText()}' takes {dimensions.Length} indices, not {indices.Count}.");
            }

            for (var i = 0; i < indices.Count; i++)
            {
                // Only indices bound to a decimal constant are range-checked here.
                if (indices[i] is ConstantExpression { Value: decimal index } && !dimensions[i].IsStar && (index < dimensions[i].LowerBoundValue || index > dimensions[i].UpperBoundValue))
                {
                    return Error(indices[i].Location, DiagnosticCodes.InvalidOperation, $"The index {index} is out of the bounds {dimensions[i]} of '{syntax.Lhs.GetText()}'.");
                }
            }

            return new ArrayAccessExpression(lhs, indices, element, syntax.Location);
        }

        private ISemanticExpression BindPartialAccess(IPartialAccessExpressionSyntax syntax)
        {
            var lhs = BindExpression(syntax.Lhs);
            // The token text is read as '.%', then an optional size letter, then the part number;
            // with no token it counts as .%X0. A digit in the letter's place, or any letter other
            // than B, W, D or L, gives a BOOL part.
            var text = syntax.XbwdlAccessToken?.Text ?? ".%X0";
            var letter = char.IsDigit(text[2]) ? 'X' : char.ToUpperInvariant(text[2]);
            var accessType = letter switch
            {
                'B' => PredefinedTypeDeclarations.Byte,
                'W' => PredefinedTypeDeclarations.Word,
                'D' => PredefinedTypeDeclarations.DWord,
                'L' => PredefinedTypeDeclarations.LWord,
                _ => PredefinedTypeDeclarations.Bool,
            };
            if (lhs is ErrorExpression)
            {
                return lhs;
            }

            // The part must come from a scalar that Conversions.IsBits accepts, and BOOL itself is
            // excluded.
            if (lhs.Type is not IScalarTypeDeclaration scalar || !Conversions.IsBits(scalar) || scalar.Equals(PredefinedTypeDeclarations.Bool))
            {
                return Error(syntax.Location, DiagnosticCodes.TypeMismatch, $"A part can only be taken of a bit string, not of '{lhs.Type.Name}'.");
            }

            // The bit offset is the part number times the part's width. Example: on a 32-bit DWORD
            // with a 16-bit WORD part, .%W1 gives 16 and 16 + 16 = 32 fits, while .%W2 gives 32 +
            // 16 = 48 and is rejected.
            var offset = decimal.Parse(text.Substring(char.IsDigit(text[2]) ? 2 : 3), NumberStyles.None, CultureInfo.InvariantCulture) * accessType.BitWidth;
            if (offset + accessType.BitWidth > scalar.BitWidth)
            {
                return Error(syntax.Location, DiagnosticCodes.InvalidOperation, $"'{text}' lies outside the {scalar.BitWidth} bits of '{scalar.Name}'.");
            }

            return new PartialAccessExpression(lhs, accessType, new ConstantExpression(PredefinedTypeDeclarations.USInt, offset, syntax.Location), syntax.Location);
        }

        private ISemanticExpression BindReference(IReferenceExpressionSyntax syntax)
        {
            var operand = BindExpression(syntax.Operand);
            if (operand is ErrorExpression)
            {
                return operand;
            }

            // Under any element or bit-part accesses, the operand must start from a variable, a
            // member access or a dereference, and it must not itself be a bit part or a string
            // character.
            if (StorageRoot(operand) is not (IdentifierAccess { AccessedSymbol: VariableDeclaration } or MemberAccessExpression or UnaryExpression { Kind: SemanticUnaryExpressionKind.Dereference })
                || operand is PartialAccessExpression || operand is ArrayAccessExpression { IsCharInStringAccess: true })
            {
                return Error(syntax.Location, DiagnosticCodes.InvalidOperation, $"REF() takes a variable, not '{syntax.Operand.GetText()}'.");
            }

            return new UnaryExpression(SemanticUnaryExpressionKind.Address_Of, operand, ReferenceTo(operand.Type), syntax.Location);
        }

        private ISemanticExpression BindDereference(IDereferenceExpressionSyntax syntax)
        {
            var operand = BindExpression(syntax.Operand);
            if (operand is ErrorExpression)
            {
                return operand;
            }

            // The result has the type the reference points to.
            return operand.Type is IReferenceTypeDeclaration reference
                ? new UnaryExpression(SemanticUnaryExpressionKind.Dereference, operand, reference.ReferencedType.Type, syntax.Location)
                : Error(syntax.Location, DiagnosticCodes.TypeMismatch, $"'{syntax.Operand.GetText()}' is not a reference.");
        }

        /// <summary>Binds LOWER_BOUND(a, d) and UPPER_BOUND(a, d): constants unless the array is ARRAY[*].</summary>
        private ISemanticExpression BindBound(IBoundExpressionSyntax syntax)
        {
            var array = BindExpression(syntax.Lhs);
            var dimension = BindExpression(syntax.Rhs);
            if (array is ErrorExpression || dimension is ErrorExpression)
            {
                return new ErrorExpression(syntax.Location);
            }

            if (array.Type is not ArrayTypeDeclaration type)
            {
                return Error(syntax.Lhs.Location, DiagnosticCodes.TypeMismatch, $"'{syntax.Lhs.GetText()}' is not an array.");
            }

            // The dimension must be a constant from 1 to the dimension count, even for ARRAY[*].
            if (dimension is not ConstantExpression { Value: decimal d } || d < 1 || d > type.DimensionList.Count)
            {
                return Error(syntax.Rhs.Location, DiagnosticCodes.InvalidOperation, $"The dimension must be a constant from 1 to {type.DimensionList.Count}.");
            }

            var lower = syntax.LowerBoundKeyword != null;
            // With no * dimension the bound is known now and becomes an untyped DINT constant.
            // Example: for ARRAY[1..10, -2..2] OF INT, UPPER_BOUND(a, 2) reads DimensionList[1]
            // and gives 2.
            if (!type.IsArrayStar)
            {
                var bounds = type.DimensionList[(int)d - 1];
                return new ConstantExpression(PredefinedTypeDeclarations.DInt, (decimal)(lower ? bounds.LowerBoundValue : bounds.UpperBoundValue), syntax.Location, isUntyped: true);
            }

            // If any dimension is *, every bound, even one of a fixed dimension, is left to a
            // LowerBound or UpperBound node.
            return new BinaryExpression(lower ? SemanticBinaryExpressionKind.LowerBound : SemanticBinaryExpressionKind.UpperBound, array, dimension,
                PredefinedTypeDeclarations.DInt, syntax.Location);
        }

        /// <summary>Gets the variable, member or dereference that an access of elements or parts starts from.</summary>
        [NotNull]
        private static ISemanticExpression StorageRoot([NotNull] ISemanticExpression expression) => expression switch
        {
            ArrayAccessExpression a => StorageRoot(a.Lhs),
            PartialAccessExpression p => StorageRoot(p.Expression),
            _ => expression,
        };
    }
}
