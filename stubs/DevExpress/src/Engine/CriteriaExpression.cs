// Stand-in for DevExpress (stubs/DevExpress): the part of the report expression language that the
// suite's reports write: [Field], [A].[B], ?Parameter, [Parameters.X], [ReportItems.name].[Text],
// literals, arithmetic, comparison, And/Or/Not, Iif, ToLong, ToDecimal, ToStr, DateDiffDay,
// FormatString, Concat, GetYear, GetMonth, the aggregate Sum and the summary sumSum.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    /// <summary>What an expression reads while it is evaluated for one printed row.</summary>
    internal interface IExpressionScope
    {
        object Parameter(string name);

        /// <summary>A data field (with any property path after it) of the current row.</summary>
        object Field(IReadOnlyList<string> path);

        /// <summary>A property of another control of the report as printed ("Text").</summary>
        object ReportItem(string controlName, IReadOnlyList<string> propertyPath);

        /// <summary>Scopes for each row an aggregate covers: all rows of the data band (Sum) or the
        /// rows of the control's summary (sumSum).</summary>
        IEnumerable<IExpressionScope> Rows(bool summary);
    }

    internal sealed class CriteriaExpression
    {
        private static readonly ConcurrentDictionary<string, CriteriaExpression> Cache = new();
        private readonly Func<IExpressionScope, object> _evaluate;

        private CriteriaExpression(Func<IExpressionScope, object> evaluate, bool hasSummary)
        {
            _evaluate = evaluate;
            HasSummary = hasSummary;
        }

        /// <summary>True when the expression holds a summary function (sumSum and the like).</summary>
        public bool HasSummary { get; }

        /// <summary>The single field an expression such as "[RowSort]" reads, else null.</summary>
        public string SingleField { get; private set; }

        public static CriteriaExpression Parse(string text) =>
            Cache.GetOrAdd(text ?? string.Empty, t =>
            {
                var parser = new Parser(t);
                var evaluate = parser.ParseAll();
                return new CriteriaExpression(evaluate, parser.HasSummary) { SingleField = parser.SingleField };
            });

        public object Evaluate(IExpressionScope scope) => _evaluate(scope);

        public static bool IsTrue(object value) => value switch
        {
            null => false,
            bool b => b,
            string s => bool.TryParse(s, out var parsed) && parsed,
            _ => Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0
        };

        private enum TokenKind
        {
            Number,
            String,
            Identifier,
            Field,
            Parameter,
            Symbol,
            End
        }

        private readonly record struct Token(TokenKind Kind, string Text);

        private sealed class Parser
        {
            private readonly List<Token> _tokens;
            private int _position;
            private int _fieldCount;
            private string _lastField;

            public Parser(string text)
            {
                _tokens = Tokenize(text);
            }

            public bool HasSummary { get; private set; }

            public string SingleField => _fieldCount == 1 && _tokens.Count == 2 && _tokens[0].Kind == TokenKind.Field ? _lastField : null;

            public Func<IExpressionScope, object> ParseAll()
            {
                if (Peek.Kind == TokenKind.End)
                    return _ => null;
                var result = ParseOr();
                if (Peek.Kind != TokenKind.End)
                    throw new FormatException($"Unexpected '{Peek.Text}' in expression.");
                return result;
            }

            private Token Peek => _tokens[_position];

            private Token Next() => _tokens[_position++];

            private bool TakeSymbol(params string[] symbols)
            {
                if (Peek.Kind == TokenKind.Symbol && symbols.Contains(Peek.Text))
                {
                    _position++;
                    return true;
                }
                return false;
            }

            private bool TakeWord(string word)
            {
                if (Peek.Kind == TokenKind.Identifier && string.Equals(Peek.Text, word, StringComparison.OrdinalIgnoreCase))
                {
                    _position++;
                    return true;
                }
                return false;
            }

            private Func<IExpressionScope, object> ParseOr()
            {
                var left = ParseAnd();
                while (TakeWord("Or") || TakeSymbol("||"))
                {
                    var l = left;
                    var right = ParseAnd();
                    left = s => IsTrue(l(s)) || IsTrue(right(s));
                }
                return left;
            }

            private Func<IExpressionScope, object> ParseAnd()
            {
                var left = ParseNot();
                while (TakeWord("And") || TakeSymbol("&&"))
                {
                    var l = left;
                    var right = ParseNot();
                    left = s => IsTrue(l(s)) && IsTrue(right(s));
                }
                return left;
            }

            private Func<IExpressionScope, object> ParseNot()
            {
                if (TakeWord("Not") || TakeSymbol("!"))
                {
                    var operand = ParseNot();
                    return s => !IsTrue(operand(s));
                }
                return ParseComparison();
            }

            private Func<IExpressionScope, object> ParseComparison()
            {
                var left = ParseAdditive();
                if (Peek.Kind == TokenKind.Symbol && new[] { "=", "==", "<>", "!=", "<", "<=", ">", ">=" }.Contains(Peek.Text))
                {
                    var op = Next().Text;
                    var right = ParseAdditive();
                    return s =>
                    {
                        var c = Compare(left(s), right(s));
                        return op switch
                        {
                            "=" or "==" => c == 0,
                            "<>" or "!=" => c != 0,
                            "<" => c < 0,
                            "<=" => c <= 0,
                            ">" => c > 0,
                            _ => c >= 0
                        };
                    };
                }
                return left;
            }

            private Func<IExpressionScope, object> ParseAdditive()
            {
                var left = ParseMultiplicative();
                while (Peek.Kind == TokenKind.Symbol && (Peek.Text == "+" || Peek.Text == "-"))
                {
                    var op = Next().Text;
                    var l = left;
                    var right = ParseMultiplicative();
                    left = s => Arithmetic(op, l(s), right(s));
                }
                return left;
            }

            private Func<IExpressionScope, object> ParseMultiplicative()
            {
                var left = ParseUnary();
                while (Peek.Kind == TokenKind.Symbol && (Peek.Text == "*" || Peek.Text == "/" || Peek.Text == "%"))
                {
                    var op = Next().Text;
                    var l = left;
                    var right = ParseUnary();
                    left = s => Arithmetic(op, l(s), right(s));
                }
                return left;
            }

            private Func<IExpressionScope, object> ParseUnary()
            {
                if (TakeSymbol("-"))
                {
                    var operand = ParseUnary();
                    return s => Arithmetic("-", 0L, operand(s));
                }
                return ParsePostfix();
            }

            private Func<IExpressionScope, object> ParsePostfix()
            {
                if (Peek.Kind == TokenKind.Field)
                {
                    var path = new List<string>(Next().Text.Split('.'));
                    while (Peek.Kind == TokenKind.Symbol && Peek.Text == "." && _tokens[_position + 1].Kind is TokenKind.Field or TokenKind.Identifier)
                    {
                        _position++;
                        path.AddRange(Next().Text.Split('.'));
                    }
                    _fieldCount++;
                    _lastField = string.Join(".", path);
                    return PathReader(path);
                }
                return ParsePrimary();
            }

            private static Func<IExpressionScope, object> PathReader(List<string> path)
            {
                if (path[0] == "Parameters" && path.Count > 1)
                    return s => Member(s.Parameter(path[1]), path.Skip(2));
                if (path[0] == "ReportItems" && path.Count > 1)
                    return s => s.ReportItem(path[1], path.Skip(2).ToList());
                return s => s.Field(path);
            }

            private Func<IExpressionScope, object> ParsePrimary()
            {
                var token = Next();
                switch (token.Kind)
                {
                    case TokenKind.Number:
                        object number = token.Text.Contains('.')
                            ? decimal.Parse(token.Text, CultureInfo.InvariantCulture)
                            : long.Parse(token.Text, CultureInfo.InvariantCulture);
                        return _ => number;
                    case TokenKind.String:
                        return _ => token.Text;
                    case TokenKind.Parameter:
                        return s => s.Parameter(token.Text);
                    case TokenKind.Symbol when token.Text == "(":
                        var inner = ParseOr();
                        Expect(")");
                        return inner;
                    case TokenKind.Identifier:
                        if (string.Equals(token.Text, "True", StringComparison.OrdinalIgnoreCase))
                            return _ => true;
                        if (string.Equals(token.Text, "False", StringComparison.OrdinalIgnoreCase))
                            return _ => false;
                        if (string.Equals(token.Text, "Null", StringComparison.OrdinalIgnoreCase))
                            return _ => null;
                        Expect("(");
                        var arguments = new List<Func<IExpressionScope, object>>();
                        if (!TakeSymbol(")"))
                        {
                            do
                            {
                                arguments.Add(ParseOr());
                            }
                            while (TakeSymbol(","));
                            Expect(")");
                        }
                        return Function(token.Text, arguments);
                    default:
                        throw new FormatException($"Unexpected '{token.Text}' in expression.");
                }
            }

            private void Expect(string symbol)
            {
                if (!TakeSymbol(symbol))
                    throw new FormatException($"Expected '{symbol}' in expression.");
            }

            private Func<IExpressionScope, object> Function(string name, List<Func<IExpressionScope, object>> a)
            {
                switch (name.ToLowerInvariant())
                {
                    case "iif":
                        return s =>
                        {
                            int i = 0;
                            for (; i + 1 < a.Count; i += 2)
                            {
                                if (IsTrue(a[i](s)))
                                    return a[i + 1](s);
                            }
                            return i < a.Count ? a[i](s) : null;
                        };
                    case "tolong":
                        return s => ToNumber(a[0](s)) is { } v ? (object)Convert.ToInt64(Math.Truncate(Convert.ToDecimal(v, CultureInfo.InvariantCulture))) : null;
                    case "todecimal":
                        return s => ToNumber(a[0](s)) is { } v ? (object)Convert.ToDecimal(v, CultureInfo.InvariantCulture) : null;
                    case "tostr":
                        return s => Convert.ToString(a[0](s), CultureInfo.CurrentCulture);
                    case "concat":
                        return s => string.Concat(a.Select(f => Convert.ToString(f(s), CultureInfo.CurrentCulture)));
                    case "formatstring":
                        return s => string.Format(CultureInfo.CurrentCulture, Convert.ToString(a[0](s), CultureInfo.InvariantCulture) ?? string.Empty,
                            a.Skip(1).Select(f => f(s)).ToArray());
                    case "datediffday":
                        return s => a[0](s) is DateTime from && a[1](s) is DateTime to ? (object)(long)(to.Date - from.Date).TotalDays : null;
                    case "getyear":
                        return s => a[0](s) is DateTime d ? d.Year : null;
                    case "getmonth":
                        return s => a[0](s) is DateTime d ? d.Month : null;
                    case "sum":
                        return s => Sum(s.Rows(false).Select(r => a[0](r)));
                    // sumSum is the only summary function here, while the library also has others,
                    // such as sumCount and sumAvg.
                    case "sumsum":
                        HasSummary = true;
                        return s => Sum(s.Rows(true).Select(r => a[0](r)));
                    // Any other function name throws here, while the library's expression language
                    // has many more functions, such as Max, Count and Upper.
                    default:
                        throw new NotSupportedException($"The report stand-in does not know the expression function '{name}'.");
                }
            }

            private static List<Token> Tokenize(string text)
            {
                var tokens = new List<Token>();
                int i = 0;
                while (i < text.Length)
                {
                    char c = text[i];
                    if (char.IsWhiteSpace(c))
                    {
                        i++;
                    }
                    else if (char.IsDigit(c))
                    {
                        int start = i;
                        while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                            i++;
                        tokens.Add(new Token(TokenKind.Number, text.Substring(start, i - start)));
                    }
                    else if (c == '\'')
                    {
                        var value = new StringBuilder();
                        i++;
                        while (i < text.Length)
                        {
                            if (text[i] == '\'')
                            {
                                if (i + 1 < text.Length && text[i + 1] == '\'')
                                {
                                    value.Append('\'');
                                    i += 2;
                                    continue;
                                }
                                break;
                            }
                            value.Append(text[i++]);
                        }
                        i++;
                        tokens.Add(new Token(TokenKind.String, value.ToString()));
                    }
                    else if (c == '[')
                    {
                        int end = text.IndexOf(']', i);
                        tokens.Add(new Token(TokenKind.Field, text.Substring(i + 1, end - i - 1)));
                        i = end + 1;
                    }
                    else if (c == '?')
                    {
                        int start = ++i;
                        while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'))
                            i++;
                        tokens.Add(new Token(TokenKind.Parameter, text.Substring(start, i - start)));
                    }
                    else if (char.IsLetter(c) || c == '_')
                    {
                        int start = i;
                        while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'))
                            i++;
                        tokens.Add(new Token(TokenKind.Identifier, text.Substring(start, i - start)));
                    }
                    else
                    {
                        var two = i + 1 < text.Length ? text.Substring(i, 2) : null;
                        if (two is "==" or "<>" or "!=" or "<=" or ">=" or "&&" or "||")
                        {
                            tokens.Add(new Token(TokenKind.Symbol, two));
                            i += 2;
                        }
                        else
                        {
                            tokens.Add(new Token(TokenKind.Symbol, c.ToString()));
                            i++;
                        }
                    }
                }
                tokens.Add(new Token(TokenKind.End, string.Empty));
                return tokens;
            }
        }

        /// <summary>Reads a property path off a value (e.g. [StartDay].[Month]).</summary>
        internal static object Member(object value, IEnumerable<string> path)
        {
            foreach (var name in path)
            {
                if (value is null)
                    return null;
                var property = System.ComponentModel.TypeDescriptor.GetProperties(value).Find(name, false);
                if (property is null)
                    return null;
                value = property.GetValue(value);
            }
            return value;
        }

        private static object ToNumber(object value) => value switch
        {
            null => null,
            string s when string.IsNullOrWhiteSpace(s) => null,
            string s => decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : null,
            Enum e => Convert.ToInt64(e, CultureInfo.InvariantCulture),
            bool b => b ? 1 : 0,
            IConvertible => value,
            _ => null
        };

        private static bool IsNumber(object value) =>
            value is byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal;

        private static object Sum(IEnumerable<object> values)
        {
            object total = null;
            foreach (var value in values)
            {
                var number = ToNumber(value);
                if (number is null)
                    continue;
                total = total is null ? number : Arithmetic("+", total, number);
            }
            return total;
        }

        internal static object Arithmetic(string op, object left, object right)
        {
            if (op == "+" && (left is string || right is string))
                return Convert.ToString(left, CultureInfo.CurrentCulture) + Convert.ToString(right, CultureInfo.CurrentCulture);
            var l = ToNumber(left);
            var r = ToNumber(right);
            if (l is null || r is null)
                return null;
            if (l is decimal || r is decimal || l is string || r is string || op == "/" && l is not (double or float) && r is not (double or float))
            {
                var a = Convert.ToDecimal(l, CultureInfo.InvariantCulture);
                var b = Convert.ToDecimal(r, CultureInfo.InvariantCulture);
                if (op is "/" or "%" && b == 0)
                    return null;
                return op switch { "+" => a + b, "-" => a - b, "*" => a * b, "/" => a / b, _ => a % b };
            }
            if (l is double or float || r is double or float)
            {
                var a = Convert.ToDouble(l, CultureInfo.InvariantCulture);
                var b = Convert.ToDouble(r, CultureInfo.InvariantCulture);
                if (op is "/" or "%" && b == 0)
                    return null;
                return op switch { "+" => a + b, "-" => a - b, "*" => a * b, "/" => a / b, _ => a % b };
            }
            var x = Convert.ToInt64(l, CultureInfo.InvariantCulture);
            var y = Convert.ToInt64(r, CultureInfo.InvariantCulture);
            if (op is "/" or "%" && y == 0)
                return null;
            return op switch { "+" => x + y, "-" => x - y, "*" => x * y, "/" => x / y, _ => x % y };
        }

        internal static int Compare(object left, object right)
        {
            if (left is null || right is null)
                return left is null && right is null ? 0 : left is null ? -1 : 1;
            if ((IsNumber(left) || left is Enum) && (IsNumber(right) || right is Enum || right is string)
                || (IsNumber(right) || right is Enum) && left is string)
            {
                var l = ToNumber(left);
                var r = ToNumber(right);
                if (l is not null && r is not null)
                    return Convert.ToDecimal(l, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(r, CultureInfo.InvariantCulture));
            }
            if (left is bool lb && right is string rs && bool.TryParse(rs, out var rb))
                return lb.CompareTo(rb);
            if (left is string ls && right is bool rb2 && bool.TryParse(ls, out var lb2))
                return lb2.CompareTo(rb2);
            if (left is IComparable comparable && left.GetType() == right.GetType())
                return comparable.CompareTo(right);
            return string.Compare(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
    }
}
