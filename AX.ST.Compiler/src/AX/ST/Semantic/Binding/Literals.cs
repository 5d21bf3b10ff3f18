using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Syntax.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// Reads the literals of the language: integers in every base, reals, booleans, characters, strings,
    /// durations, dates, times of day, and dates and times. Durations, dates and times are counted in nanoseconds
    /// (dates from 1970-01-01, times of day from midnight).
    /// </summary>
    internal static class Literals
    {
        private static readonly Regex DurationPart = new(@"(\d+(?:\.\d+)?)(d|h|ms|m|s|us|ns)", RegexOptions.IgnoreCase);

        private static readonly DateTime Epoch = new(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>Reads a literal; gives null and the reason when it cannot be read.</summary>
        [CanBeNull]
        public static ConstantExpression Read([NotNull] ILiteralSyntax literal, out string error)
        {
            error = null;
            var token = literal.LiteralToken;
            var text = token.Text;
            var location = literal.Location;
            var hash = text.IndexOf('#');
            var body = text.Substring(hash + 1);
            var type = hash > 0 ? ElementaryTypes.Find(text.Substring(0, hash)) : null;
            try
            {
                switch (token.SyntaxKind)
                {
                    case SyntaxKind.TrueKeyword:
                    case SyntaxKind.FalseKeyword:
                        return new ConstantExpression(PredefinedTypeDeclarations.Bool, token.SyntaxKind == SyntaxKind.TrueKeyword, location);
                    case SyntaxKind.UntypedIntToken:
                        var value = Integer(text);
                        return new ConstantExpression(DefaultIntegerType(value), value, location, isUntyped: true);
                    case SyntaxKind.UntypedRealToken:
                        return new ConstantExpression(PredefinedTypeDeclarations.LReal, Real(text), location, isUntyped: true);
                    case SyntaxKind.UntypedStringSToken:
                    case SyntaxKind.UntypedStringDToken:
                    case SyntaxKind.TypedStringSToken:
                    case SyntaxKind.TypedStringDToken:
                        var wide = body.StartsWith("\"", StringComparison.Ordinal);
                        var s = String(body);
                        return new ConstantExpression(StringTypeDeclaration.Get(wide ? PredefinedTypeDeclarations.WChar : PredefinedTypeDeclarations.Char, Math.Max(1, s.Length)), s, location,
                            isUntyped: hash < 0);
                }

                if (type == null)
                {
                    error = $"'{text}' has an unknown type prefix.";
                    return null;
                }

                object result = token.SyntaxKind switch
                {
                    SyntaxKind.TypedRealToken => Real(body),
                    SyntaxKind.TypedBoolToken when body.Equals("TRUE", StringComparison.OrdinalIgnoreCase) => true,
                    SyntaxKind.TypedBoolToken when body.Equals("FALSE", StringComparison.OrdinalIgnoreCase) => false,
                    SyntaxKind.TypedCharToken or SyntaxKind.TypedWCharToken => (decimal)String(body)[0],
                    SyntaxKind.DurationToken => Duration(body),
                    SyntaxKind.Time_Of_DayToken => TimeOfDay(body),
                    SyntaxKind.DateToken => (decimal)(DateTime.ParseExact(body, "yyyy-M-d", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal) - Epoch).Ticks * 100,
                    SyntaxKind.Date_And_TimeToken => DateAndTime(body),
                    _ => Integer(body),
                };
                if (!ConstantExpression.Fits(result, type))
                {
                    error = $"The value of '{text}' does not fit in {type.Name}.";
                    return null;
                }

                return new ConstantExpression(type, result, location);
            }
            catch (Exception e) when (e is FormatException or OverflowException or IndexOutOfRangeException or ArgumentException)
            {
                error = $"'{text}' is not a valid literal.";
                return null;
            }
        }

        /// <summary>Reads the text of a string literal, quotes included, resolving its '$' escapes.</summary>
        [NotNull]
        public static string String([NotNull] string quoted)
        {
            var wide = quoted[0] == '"';
            var result = new StringBuilder();
            for (var i = 1; i < quoted.Length - 1; i++)
            {
                var c = quoted[i];
                if (c != '$')
                {
                    result.Append(c);
                    continue;
                }

                if (++i >= quoted.Length - 1)
                {
                    break;
                }

                c = quoted[i];
                switch (char.ToUpperInvariant(c))
                {
                    case 'L':
                    case 'N':
                        result.Append('\n');
                        break;
                    case 'P':
                        result.Append('\f');
                        break;
                    case 'R':
                        result.Append('\r');
                        break;
                    case 'T':
                        result.Append('\t');
                        break;
                    default:
                        var digits = wide ? 4 : 2;
                        if (i + digits < quoted.Length &&
                            int.TryParse(quoted.AsSpan(i, digits), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var code))
                        {
                            result.Append((char)code);
                            i += digits - 1;
                        }
                        else
                        {
                            result.Append(c);
                        }

                        break;
                }
            }

            return result.ToString();
        }

        private static ITypeDeclaration DefaultIntegerType(decimal value) =>
            value >= int.MinValue && value <= int.MaxValue ? PredefinedTypeDeclarations.DInt :
            value >= long.MinValue && value <= long.MaxValue ? PredefinedTypeDeclarations.LInt : PredefinedTypeDeclarations.ULInt;

        private static decimal Integer(string text)
        {
            text = text.Replace("_", string.Empty);
            var negative = text.StartsWith("-", StringComparison.Ordinal);
            text = text.TrimStart('-', '+');
            var hash = text.IndexOf('#');
            decimal value;
            if (hash < 0)
            {
                value = decimal.Parse(text, NumberStyles.None, CultureInfo.InvariantCulture);
            }
            else
            {
                var radix = int.Parse(text.Substring(0, hash), CultureInfo.InvariantCulture);
                value = 0;
                foreach (var digit in text.Substring(hash + 1))
                {
                    var d = Convert.ToInt32(digit.ToString(), 16);
                    value = value * radix + (d < radix ? d : throw new FormatException());
                }
            }

            return negative ? -value : value;
        }

        private static double Real(string text) =>
            double.Parse(text.Replace("_", string.Empty), NumberStyles.Float, CultureInfo.InvariantCulture);

        private static decimal Duration(string text)
        {
            text = text.Replace("_", string.Empty);
            var negative = text.StartsWith("-", StringComparison.Ordinal);
            text = text.TrimStart('-', '+');
            var matches = DurationPart.Matches(text);
            var length = 0;
            var ns = 0m;
            foreach (Match m in matches)
            {
                length += m.Length;
                var unit = m.Groups[2].Value.ToLowerInvariant() switch
                {
                    "d" => 86_400_000_000_000m,
                    "h" => 3_600_000_000_000m,
                    "m" => 60_000_000_000m,
                    "s" => 1_000_000_000m,
                    "ms" => 1_000_000m,
                    "us" => 1_000m,
                    _ => 1m,
                };
                ns += decimal.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) * unit;
            }

            if (length != text.Length || length == 0)
            {
                throw new FormatException();
            }

            return Math.Truncate(negative ? -ns : ns);
        }

        private static decimal TimeOfDay(string text)
        {
            var parts = text.Split(':');
            return (decimal.Parse(parts[0], CultureInfo.InvariantCulture) * 3600 +
                    decimal.Parse(parts[1], CultureInfo.InvariantCulture) * 60 +
                    (parts.Length > 2 ? decimal.Parse(parts[2], CultureInfo.InvariantCulture) : 0)) * 1_000_000_000m;
        }

        private static decimal DateAndTime(string text)
        {
            var split = text.IndexOf('-', text.IndexOf('-', text.IndexOf('-') + 1) + 1);
            var date = DateTime.ParseExact(text.Substring(0, split), "yyyy-M-d", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            return (decimal)(date - Epoch).Ticks * 100 + TimeOfDay(text.Substring(split + 1));
        }
    }
}
