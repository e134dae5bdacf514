// Stand-in for DevExpress DevExpress.XtraEditors.Mask (not served by any registry): mask settings of text editors
// and the checker that applies them to input (regular-expression, numeric and date-time masks).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Holds mask settings and turns them into a checker that tests typed text. MaskProperties
    /// raises Changed when MaskType or EditMask gets a different value. CreateChecker picks the
    /// mask to use: the edit mask, or the given default if the edit mask is empty. It returns null
    /// when the mask is free. For RegEx-style masks, the mask text is parsed directly. For numeric
    /// and date masks, a regular expression is first built from the .NET format and the culture.
    /// MaskChecker feeds the text through the RegexPattern automaton to get the set of states
    /// reached. From that set it tells whether the text can still match, whether it is complete and
    /// which literal must come next. RegexPattern parses the pattern into a tree of nodes, then
    /// into states joined by empty moves.
    /// </summary>
    public enum MaskType { None = 0, DateTime = 1, DateTimeAdvancingCaret = 2, Numeric = 3, RegEx = 4, Regular = 5, Simple = 6, Custom = 7 }
    public enum AutoCompleteType { Default = 0, None = 1, Strong = 2, Optimistic = 3 }

    public class MaskProperties
    {
        MaskType maskType;
        string editMask = "";
        public event EventHandler Changed;

        public MaskType MaskType { get { return maskType; } set { if (maskType == value) return; maskType = value; OnChanged(); } }
        public string EditMask { get { return editMask; } set { value = value ?? ""; if (editMask == value) return; editMask = value; OnChanged(); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        /// <summary>
        /// None of IgnoreMaskBlank, BeepOnError, SaveLiteral, ShowPlaceHolders, PlaceHolder or
        /// AutoComplete is read by CreateChecker or MaskChecker here, so no placeholders are shown.
        /// DevExpress shows placeholders for masks that use them when ShowPlaceHolders is on.
        /// </summary>
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool BeepOnError { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }

        /// <summary>
        /// Copies only the mask type, edit mask, UseMaskAsDisplayFormat, IgnoreMaskBlank,
        /// SaveLiteral and Culture. BeepOnError, ShowPlaceHolders, PlaceHolder and AutoComplete
        /// keep their own values, while the DevExpress Assign copies every mask setting. Changed is
        /// raised once, even when nothing differs.
        /// </summary>
        public void Assign(MaskProperties source)
        {
            if (source == null) return;
            maskType = source.maskType; editMask = source.editMask; UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat;
            IgnoreMaskBlank = source.IgnoreMaskBlank; SaveLiteral = source.SaveLiteral; Culture = source.Culture;
            OnChanged();
        }

        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>The checker for the current mask, or null when input is free.</summary>
        public MaskChecker CreateChecker(string defaultEditMask)
        {
            var culture = Culture ?? CultureInfo.CurrentCulture;
            string mask = string.IsNullOrEmpty(editMask) ? defaultEditMask : editMask;
            switch (maskType)
            {
                case MaskType.RegEx:
                case MaskType.Regular:
                // Simple masks go through the same regular-expression parser here, so placeholder
                // characters such as 0, 9 or L match only themselves. In DevExpress, a Simple mask
                // gives these characters their own meaning, such as a required digit or letter.
                case MaskType.Simple:
                    return string.IsNullOrEmpty(mask) ? null : new MaskChecker(RegexPattern.Parse(mask), MaskType.RegEx, mask, culture);
                case MaskType.Numeric:
                    return MaskChecker.ForNumber(string.IsNullOrEmpty(mask) ? "N" : mask, culture);
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    return MaskChecker.ForDate(string.IsNullOrEmpty(mask) ? "d" : mask, culture);
                default:
                    return null;
            }
        }
    }

    /// <summary>Says whether a text can still grow into a value of the mask, whether it is complete, and converts it.</summary>
    public class MaskChecker
    {
        readonly RegexPattern pattern;
        public MaskType Kind { get; private set; }
        public string Format { get; private set; }
        public CultureInfo Culture { get; private set; }
        internal int Decimals;

        internal MaskChecker(RegexPattern pattern, MaskType kind, string format, CultureInfo culture)
        { this.pattern = pattern; Kind = kind; Format = format; Culture = culture; }

        internal static MaskChecker ForNumber(string format, CultureInfo culture)
        {
            int maxInt = 28, decimals;
            char f = char.ToUpperInvariant(format[0]);
            if ("CDEFGNPR".IndexOf(f) >= 0 && (format.Length == 1 || int.TryParse(format.Substring(1), out _)))
            {
                decimals = format.Length > 1 ? int.Parse(format.Substring(1)) : (f == 'D' || f == 'G' ? 0 : culture.NumberFormat.NumberDecimalDigits);
                if (f == 'G' && format.Length == 1) decimals = 10;
            }
            else
            {
                string body = format.Split(';')[0];
                int dot = body.IndexOf('.');
                string intPart = dot < 0 ? body : body.Substring(0, dot), decPart = dot < 0 ? "" : body.Substring(dot + 1);
                maxInt = Math.Max(1, Count(intPart)); decimals = Count(decPart);
            }
            string sep = Regex.Escape(culture.NumberFormat.NumberDecimalSeparator);
            string re = "-?\\d{0," + maxInt + "}" + (decimals > 0 ? "(" + sep + "\\d{0," + decimals + "})?" : "");
            return new MaskChecker(RegexPattern.Parse(re), MaskType.Numeric, format, culture) { Decimals = decimals };
        }

        static int Count(string s) { int n = 0; foreach (char c in s) if (c == '0' || c == '#') n++; return n; }

        internal static MaskChecker ForDate(string format, CultureInfo culture)
        {
            var dtf = culture.DateTimeFormat;
            string pattern = format;
            if (format.Length == 1)
            {
                switch (format)
                {
                    case "d": pattern = dtf.ShortDatePattern; break;
                    case "D": pattern = dtf.LongDatePattern; break;
                    case "t": pattern = dtf.ShortTimePattern; break;
                    case "T": pattern = dtf.LongTimePattern; break;
                    case "g": pattern = dtf.ShortDatePattern + " " + dtf.ShortTimePattern; break;
                    case "G": pattern = dtf.ShortDatePattern + " " + dtf.LongTimePattern; break;
                    case "f": pattern = dtf.LongDatePattern + " " + dtf.ShortTimePattern; break;
                    case "F": pattern = dtf.FullDateTimePattern; break;
                }
            }
            var re = new StringBuilder();
            for (int i = 0; i < pattern.Length;)
            {
                char c = pattern[i]; int n = 1;
                while (i + n < pattern.Length && pattern[i + n] == c) n++;
                switch (c)
                {
                    case 'd': re.Append(n == 1 ? "\\d\\d?" : n == 2 ? "[0-3]\\d" : "[^ ]+"); break;
                    case 'M': re.Append(n == 1 ? "\\d\\d?" : n == 2 ? "[01]\\d" : "[^ ]+"); break;
                    case 'y': re.Append(n <= 2 ? "\\d\\d" : "\\d{" + n + "}"); break;
                    case 'H': case 'h': re.Append(n == 1 ? "\\d\\d?" : "[0-2]\\d"); break;
                    case 'm': case 's': re.Append(n == 1 ? "\\d\\d?" : "[0-5]\\d"); break;
                    case 'f': case 'F': re.Append("\\d{" + n + "}"); break;
                    case 't': re.Append("\\w+"); break;
                    case '\'': case '"':
                        int end = pattern.IndexOf(c, i + 1); if (end < 0) end = pattern.Length;
                        re.Append(Regex.Escape(pattern.Substring(i + 1, Math.Max(0, end - i - 1)))); n = end - i + 1; break;
                    case '\\': if (i + 1 < pattern.Length) re.Append(Regex.Escape(pattern[i + 1].ToString())); n = 2; break;
                    default: for (int k = 0; k < n; k++) re.Append(Regex.Escape(c.ToString())); break;
                }
                i += n;
            }
            return new MaskChecker(RegexPattern.Parse(re.ToString()), MaskType.DateTime, pattern, culture);
        }

        public bool IsValidPartial(string text) { return string.IsNullOrEmpty(text) || pattern.Run(text) != null; }

        public bool IsComplete(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            var states = pattern.Run(text);
            if (states == null || !pattern.IsAccepting(states)) return false;
            if (Kind == MaskType.DateTime) return TryParseDate(text, out _);
            if (Kind == MaskType.Numeric) return text != "-" && decimal.TryParse(text, NumberStyles.Number, Culture, out _);
            return true;
        }

        /// <summary>Fixes the case of a typed letter when only the other case fits the mask.</summary>
        public string FixCase(string text)
        {
            if (IsValidPartial(text) || text.Length == 0) return text;
            char last = text[text.Length - 1];
            foreach (char c in new[] { char.ToUpper(last, Culture), char.ToLower(last, Culture) })
            {
                string t = text.Substring(0, text.Length - 1) + c;
                if (IsValidPartial(t)) return t;
            }
            return text;
        }

        /// <summary>Adds the literal characters the mask demands next (e.g. the '.' of a date after the day).</summary>
        public string AppendLiterals(string text)
        {
            var states = pattern.Run(text ?? "");
            while (states != null && !pattern.IsAccepting(states) && text.Length < 256)
            {
                char? lit = pattern.ForcedLiteral(states);
                if (lit == null) break;
                text += lit.Value;
                states = pattern.Run(text);
            }
            return text;
        }

        bool TryParseDate(string text, out DateTime value)
        {
            return DateTime.TryParseExact(text, Format, Culture, DateTimeStyles.AllowWhiteSpaces, out value)
                || DateTime.TryParse(text, Culture, DateTimeStyles.AllowWhiteSpaces, out value);
        }

        /// <summary>The edit value for a text: a DateTime, a number of the previous value's type (decimal by default) or the text.</summary>
        public object ToValue(string text, Type previousType)
        {
            if (string.IsNullOrEmpty(text)) return null;
            if (Kind == MaskType.DateTime) return TryParseDate(text, out var d) ? (object)d : null;
            if (Kind == MaskType.Numeric)
            {
                if (!decimal.TryParse(text, NumberStyles.Number, Culture, out var m)) return null;
                if (previousType != null && previousType != typeof(decimal) && previousType != typeof(string))
                {
                    try { return Convert.ChangeType(m, previousType, Culture); } catch { }
                }
                return m;
            }
            return text;
        }

        /// <summary>The text to edit for a value.</summary>
        public string ToEditText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (Kind == MaskType.DateTime)
            {
                if (value is DateTime d) return d.ToString(Format, Culture);
                return Convert.ToString(value, Culture);
            }
            if (Kind == MaskType.Numeric)
            {
                try
                {
                    decimal m = Convert.ToDecimal(value, Culture);
                    return Decimals > 0 ? m.ToString("0." + new string('#', Decimals), Culture) : decimal.Round(m).ToString("0", Culture);
                }
                catch { return Convert.ToString(value, Culture); }
            }
            return Convert.ToString(value, Culture);
        }

        /// <summary>The text shown for a value when the mask is the display format.</summary>
        public string ToDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (Kind == MaskType.Numeric && value is IFormattable f && !(value is string))
            {
                try { return f.ToString(Format, Culture); } catch (FormatException) { }
            }
            return ToEditText(value);
        }
    }

    /// <summary>A small regular-expression automaton that can tell whether a text is the start of a match.</summary>
    public class RegexPattern
    {
        class State { public readonly List<int> Eps = new List<int>(); public Func<char, bool> Match; public char? Literal; public int Next = -1; }
        abstract class Node { }
        class CharNode : Node { public Func<char, bool> Match; public char? Literal; }
        class SeqNode : Node { public readonly List<Node> Items = new List<Node>(); }
        class AltNode : Node { public readonly List<Node> Items = new List<Node>(); }
        class RepNode : Node { public Node Item; public int Min, Max; }

        readonly List<State> states = new List<State>();
        int start, accept;
        string src; int pos;

        public static RegexPattern Parse(string pattern)
        {
            var p = new RegexPattern { src = pattern, pos = 0 };
            Node root = p.ParseAlt();
            var frag = p.Build(root);
            p.start = frag.Item1; p.accept = frag.Item2;
            return p;
        }

        #region Parser
        Node ParseAlt()
        {
            var alt = new AltNode();
            alt.Items.Add(ParseSeq());
            while (pos < src.Length && src[pos] == '|') { pos++; alt.Items.Add(ParseSeq()); }
            return alt.Items.Count == 1 ? alt.Items[0] : alt;
        }

        Node ParseSeq()
        {
            var seq = new SeqNode();
            while (pos < src.Length && src[pos] != '|' && src[pos] != ')')
            {
                Node atom = ParseAtom();
                if (atom == null) continue;
                seq.Items.Add(ParseQuantifier(atom));
            }
            return seq;
        }

        Node ParseQuantifier(Node atom)
        {
            while (pos < src.Length)
            {
                char c = src[pos];
                int min, max;
                if (c == '*') { min = 0; max = -1; pos++; }
                else if (c == '+') { min = 1; max = -1; pos++; }
                else if (c == '?') { min = 0; max = 1; pos++; }
                else if (c == '{' && TryParseBraces(out min, out max)) { }
                else break;
                if (pos < src.Length && src[pos] == '?') pos++;
                atom = new RepNode { Item = atom, Min = min, Max = max };
            }
            return atom;
        }

        bool TryParseBraces(out int min, out int max)
        {
            min = max = 0;
            int close = src.IndexOf('}', pos);
            if (close < 0) return false;
            string body = src.Substring(pos + 1, close - pos - 1);
            var parts = body.Split(',');
            if (!int.TryParse(parts[0].Trim(), out min)) return false;
            if (parts.Length == 1) max = min;
            else if (parts[1].Trim() == "") max = -1;
            else if (!int.TryParse(parts[1].Trim(), out max)) return false;
            pos = close + 1;
            return true;
        }

        Node ParseAtom()
        {
            char c = src[pos++];
            switch (c)
            {
                case '(':
                    if (pos + 1 < src.Length && src[pos] == '?' && src[pos + 1] == ':') pos += 2;
                    Node inner = ParseAlt();
                    if (pos < src.Length && src[pos] == ')') pos++;
                    return inner;
                case '[': return ParseClass();
                case '.': return new CharNode { Match = ch => ch != '\n' };
                case '^': case '$': return null;
                case '\\': return Escape(src[pos++]);
                default: return Lit(c);
            }
        }

        static CharNode Lit(char c) { return new CharNode { Match = ch => ch == c, Literal = c }; }

        static CharNode Escape(char c)
        {
            switch (c)
            {
                case 'd': return new CharNode { Match = char.IsDigit };
                case 'D': return new CharNode { Match = ch => !char.IsDigit(ch) };
                case 'w': return new CharNode { Match = ch => char.IsLetterOrDigit(ch) || ch == '_' };
                case 'W': return new CharNode { Match = ch => !(char.IsLetterOrDigit(ch) || ch == '_') };
                case 's': return new CharNode { Match = char.IsWhiteSpace };
                case 'S': return new CharNode { Match = ch => !char.IsWhiteSpace(ch) };
                case 't': return Lit('\t');
                case 'n': return Lit('\n');
                default: return Lit(c);
            }
        }

        Node ParseClass()
        {
            bool negate = false;
            if (pos < src.Length && src[pos] == '^') { negate = true; pos++; }
            var tests = new List<Func<char, bool>>();
            bool first = true;
            while (pos < src.Length && (src[pos] != ']' || first))
            {
                first = false;
                char c = src[pos++];
                if (c == '\\')
                {
                    char e = src[pos++];
                    if ("dDwWsS".IndexOf(e) >= 0) { tests.Add(Escape(e).Match); continue; }
                    c = e == 't' ? '\t' : e == 'n' ? '\n' : e;
                }
                if (pos + 1 < src.Length && src[pos] == '-' && src[pos + 1] != ']')
                {
                    pos++;
                    char hi = src[pos++];
                    if (hi == '\\') hi = src[pos++];
                    char lo = c;
                    tests.Add(ch => ch >= lo && ch <= hi || (lo == 'А' && hi == 'Я' && ch == 'Ё') || (lo == 'а' && hi == 'я' && ch == 'ё'));
                }
                else { char one = c; tests.Add(ch => ch == one); }
            }
            pos++;
            Func<char, bool> any = ch => { foreach (var t in tests) if (t(ch)) return true; return false; };
            return new CharNode { Match = negate ? (ch => !any(ch)) : any };
        }
        #endregion

        #region Automaton
        int NewState() { states.Add(new State()); return states.Count - 1; }

        Tuple<int, int> Build(Node node)
        {
            int s = NewState(), e;
            switch (node)
            {
                case CharNode ch:
                    e = NewState();
                    states[s].Match = ch.Match; states[s].Literal = ch.Literal; states[s].Next = e;
                    return Tuple.Create(s, e);
                case SeqNode seq:
                    e = s;
                    foreach (var item in seq.Items) { var f = Build(item); states[e].Eps.Add(f.Item1); e = f.Item2; }
                    return Tuple.Create(s, e);
                case AltNode alt:
                    e = NewState();
                    foreach (var item in alt.Items) { var f = Build(item); states[s].Eps.Add(f.Item1); states[f.Item2].Eps.Add(e); }
                    return Tuple.Create(s, e);
                case RepNode rep:
                    e = s;
                    for (int i = 0; i < rep.Min; i++) { var f = Build(rep.Item); states[e].Eps.Add(f.Item1); e = f.Item2; }
                    int end = NewState();
                    if (rep.Max < 0)
                    {
                        var f = Build(rep.Item);
                        states[e].Eps.Add(f.Item1); states[e].Eps.Add(end); states[f.Item2].Eps.Add(f.Item1);
                        states[f.Item2].Eps.Add(end);
                    }
                    else
                    {
                        for (int i = rep.Min; i < rep.Max; i++)
                        {
                            var f = Build(rep.Item);
                            states[e].Eps.Add(end); states[e].Eps.Add(f.Item1); e = f.Item2;
                        }
                        states[e].Eps.Add(end);
                    }
                    return Tuple.Create(s, end);
            }
            return Tuple.Create(s, s);
        }

        HashSet<int> Closure(IEnumerable<int> set)
        {
            var result = new HashSet<int>();
            var stack = new Stack<int>(set);
            while (stack.Count > 0)
            {
                int s = stack.Pop();
                if (!result.Add(s)) continue;
                foreach (int t in states[s].Eps) stack.Push(t);
            }
            return result;
        }

        /// <summary>The states after reading the text, or null when no match can start with it.</summary>
        internal HashSet<int> Run(string text)
        {
            var cur = Closure(new[] { start });
            foreach (char c in text)
            {
                var next = new List<int>();
                foreach (int s in cur) if (states[s].Match != null && states[s].Match(c)) next.Add(states[s].Next);
                if (next.Count == 0) return null;
                cur = Closure(next);
            }
            return cur;
        }

        internal bool IsAccepting(HashSet<int> set) { return set.Contains(accept); }

        internal char? ForcedLiteral(HashSet<int> set)
        {
            char? lit = null;
            foreach (int s in set)
            {
                if (states[s].Match == null) continue;
                if (states[s].Literal == null) return null;
                if (lit != null && lit != states[s].Literal) return null;
                lit = states[s].Literal;
            }
            return lit;
        }
        #endregion
    }
}
