// Stand-in for DevExpress Data filtering (own code written from the callers).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Filter strings of reports: [Field] compared (=, &lt;&gt;, &lt;, &lt;=, &gt;, &gt;=) with 'text', numbers, True/False or null,
    /// [Field] In ('a', 'b'), [Field] Is Null, joined with And / Or / Not and parentheses.
    /// </summary>
    public sealed class Criteria
    {
        delegate object Node(Func<string, object> field);

        readonly string text;
        int pos;

        Criteria(string text)
        {
            this.text = text;
        }

        /// <summary>Parses a filter; the result tells for a row (given as a field reader) whether it passes.</summary>
        public static Func<Func<string, object>, bool> Parse(string filter)
        {
            if (string.IsNullOrWhiteSpace(filter))
                return f => true;
            // DevExpress's criteria language also takes functions such as Contains, and the Like
            // and Between operators, but here they give a FormatException: a function name fails
            // in ParseOperand, and a Like or Between after a field is left over as unexpected
            // text.
            Criteria c = new Criteria(filter);
            Node node = c.ParseOr();
            c.SkipSpace();
            if (c.pos < c.text.Length)
                throw c.Error("unexpected text");
            return f => ToBool(node(f)) == true;
        }

        Exception Error(string message)
        {
            return new FormatException(string.Format("Filter \"{0}\": {1} at {2}.", text, message, pos));
        }

        void SkipSpace()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        bool TakeWord(string word)
        {
            SkipSpace();
            if (string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            int end = pos + word.Length;
            if (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
                return false;
            pos = end;
            return true;
        }

        bool TakeSymbol(string symbol)
        {
            SkipSpace();
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) != 0)
                return false;
            pos += symbol.Length;
            return true;
        }

        Node ParseOr()
        {
            Node left = ParseAnd();
            while (TakeWord("Or") || TakeSymbol("||"))
            {
                Node a = left, b = ParseAnd();
                left = f => ToBool(a(f)) == true || ToBool(b(f)) == true;
            }
            return left;
        }

        Node ParseAnd()
        {
            Node left = ParseNot();
            while (TakeWord("And") || TakeSymbol("&&"))
            {
                Node a = left, b = ParseNot();
                left = f => ToBool(a(f)) == true && ToBool(b(f)) == true;
            }
            return left;
        }

        Node ParseNot()
        {
            if (TakeWord("Not") || TakeSymbol("!"))
            {
                Node inner = ParseNot();
                return f => ToBool(inner(f)) != true;
            }
            return ParseComparison();
        }

        Node ParseComparison()
        {
            Node left = ParseOperand();
            if (TakeWord("Is"))
            {
                bool negate = TakeWord("Not");
                if (!TakeWord("Null"))
                    throw Error("'Null' expected");
                return f => (left(f) == null) != negate;
            }
            if (TakeWord("In"))
            {
                if (!TakeSymbol("("))
                    throw Error("'(' expected");
                List<Node> items = new List<Node>();
                do
                {
                    items.Add(ParseOperand());
                }
                while (TakeSymbol(","));
                if (!TakeSymbol(")"))
                    throw Error("')' expected");
                return f =>
                {
                    object v = left(f);
                    foreach (Node item in items)
                        if (AreEqual(v, item(f)))
                            return true;
                    return false;
                };
            }
            string[] ops = { "==", "=", "<>", "!=", "<=", ">=", "<", ">" };
            foreach (string op in ops)
            {
                if (!TakeSymbol(op))
                    continue;
                Node right = ParseOperand();
                switch (op)
                {
                    case "==":
                    case "=": return f => AreEqual(left(f), right(f));
                    case "<>":
                    case "!=": return f => !AreEqual(left(f), right(f));
                    case "<=": return f => Compare(left(f), right(f)) <= 0;
                    case ">=": return f => Compare(left(f), right(f)) >= 0;
                    case "<": return f => Compare(left(f), right(f)) < 0;
                    default: return f => Compare(left(f), right(f)) > 0;
                }
            }
            return left;
        }

        Node ParseOperand()
        {
            SkipSpace();
            if (pos >= text.Length)
                throw Error("operand expected");
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                Node inner = ParseOr();
                if (!TakeSymbol(")"))
                    throw Error("')' expected");
                return inner;
            }
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                if (end < 0)
                    throw Error("']' expected");
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return f => f(name);
            }
            if (c == '\'')
            {
                StringBuilder sb = new StringBuilder();
                pos++;
                while (true)
                {
                    if (pos >= text.Length)
                        throw Error("closing quote expected");
                    if (text[pos] == '\'')
                    {
                        if (pos + 1 < text.Length && text[pos + 1] == '\'')
                        {
                            sb.Append('\'');
                            pos += 2;
                            continue;
                        }
                        pos++;
                        break;
                    }
                    sb.Append(text[pos++]);
                }
                string s = sb.ToString();
                return f => s;
            }
            if (c == '#')
            {
                int end = text.IndexOf('#', pos + 1);
                if (end < 0)
                    throw Error("'#' expected");
                DateTime d = DateTime.Parse(text.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture);
                pos = end + 1;
                return f => d;
            }
            if (char.IsDigit(c) || c == '-' || c == '.')
            {
                int start = pos++;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                    pos++;
                decimal number = decimal.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
                return f => number;
            }
            if (TakeWord("True"))
                return f => true;
            if (TakeWord("False"))
                return f => false;
            // DevExpress binds each ? to a parameter passed along with the filter; here it always
            // reads as null, since Parse takes no parameters.
            if (TakeWord("Null") || TakeSymbol("?"))
                return f => null;
            throw Error("operand expected");
        }

        static bool AreEqual(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            if (a is bool || b is bool)
                return ToBool(a) == ToBool(b);
            return Compare(a, b) == 0;
        }

        static int Compare(object a, object b)
        {
            if (a != null && b != null && IsNumber(a) != IsNumber(b))
            {
                decimal d;
                if (IsNumber(a) && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                    b = d;
                else if (IsNumber(b) && decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                    a = d;
            }
            if (a is string && b != null && !(b is string))
                b = Convert.ToString(b, CultureInfo.CurrentCulture);
            if (b is string && a != null && !(a is string))
                a = Convert.ToString(a, CultureInfo.CurrentCulture);
            if (a is string && b is string)
                return string.Compare((string)a, (string)b, StringComparison.Ordinal);
            return Order(a, b);
        }

        public static bool? ToBool(object value)
        {
            if (value == null || value == DBNull.Value)
                return null;
            if (value is bool)
                return (bool)value;
            if (value is CheckState)
                return (CheckState)value == CheckState.Checked;
            string s = value as string;
            if (s != null)
            {
                bool b;
                if (bool.TryParse(s, out b))
                    return b;
                return s == "1";
            }
            try
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Orders values for sorting and grouping: nulls first, numbers by value, strings by the current culture.</summary>
        public static int Order(object a, object b)
        {
            if (a == null || a == DBNull.Value)
                return b == null || b == DBNull.Value ? 0 : -1;
            if (b == null || b == DBNull.Value)
                return 1;
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is string || b is string)
                return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
            IComparable ca = a as IComparable;
            if (ca != null && a.GetType() == b.GetType())
                return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        public static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is byte || value is decimal ||
                   value is double || value is float || value is uint || value is ulong || value is ushort || value is sbyte;
        }
    }
}
