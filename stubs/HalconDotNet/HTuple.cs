// Stand-in for HALCON's HalconDotNet (HTuple): a control tuple of integers (kept as long),
// doubles and strings, with the constructors, conversions, operators, indexer and Tuple*
// members the project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace HalconDotNet
{
    /// <summary>
    /// A tuple of values, each a long, a double or a string. D, I and S read the single value of a
    /// one-element tuple and throw otherwise; the implicit conversions to int, double and string
    /// go through them. Arithmetic works element by element (a one-element operand
    /// broadcasts, integer with integer stays integer), comparisons compare lexicographically, and
    /// the tuple counts as true in a condition when it holds at least one value.
    /// </summary>
    [Serializable]
    public class HTuple
    {
        private readonly List<object> values;

        public HTuple()
        {
            values = new List<object>();
        }

        public HTuple(HTuple t)
        {
            values = t == null ? new List<object>() : new List<object>(t.values);
        }

        public HTuple(int value) : this((long)value) { }

        public HTuple(long value)
        {
            values = new List<object> { value };
        }

        public HTuple(double value)
        {
            values = new List<object> { value };
        }

        public HTuple(string value)
        {
            values = new List<object> { value ?? "" };
        }

        public HTuple(IntPtr value) : this(value.ToInt64()) { }

        public HTuple(params double[] values)
        {
            this.values = new List<object>();
            foreach (double v in values ?? new double[0])
                this.values.Add(v);
        }

        public HTuple(params string[] values)
        {
            this.values = new List<object>();
            foreach (string v in values ?? new string[0])
                this.values.Add(v ?? "");
        }

        /// <summary>Takes the list as it is; each item must be a long, a double or a string.</summary>
        internal HTuple(List<object> values)
        {
            this.values = values;
        }

        public int Length
        {
            get { return values.Count; }
        }

        public double D
        {
            get { return GetDouble(SingleIndex("D")); }
        }

        public int I
        {
            get { return checked((int)GetLong(SingleIndex("I"))); }
        }

        public string S
        {
            get { return GetString(SingleIndex("S")); }
        }

        /// <summary>
        /// Reading an index past the end throws; assigning past the end grows the tuple, filling the
        /// gap with the integer 0.
        /// </summary>
        public HTupleElement this[int index]
        {
            get { return new HTupleElement(this, index); }
            set
            {
                if (index < 0)
                    throw new HalconException("HTuple: negative index " + index);
                if (value == null)
                    throw new HalconException("HTuple: null element");
                object v = value.Value;
                while (values.Count <= index)
                    values.Add(0L);
                values[index] = v;
            }
        }

        // ---- element access for the operators --------------------------------------------------

        /// <summary>The raw value at index: a long, a double or a string.</summary>
        internal object GetValue(int index)
        {
            if (index < 0 || index >= values.Count)
                throw new HalconException("HTuple: index " + index + " out of range (length " + values.Count + ")");
            return values[index];
        }

        internal bool IsNumber(int index)
        {
            return !(GetValue(index) is string);
        }

        /// <summary>The value at index as a double; integers convert, strings throw.</summary>
        internal double GetDouble(int index)
        {
            object v = GetValue(index);
            if (v is long l)
                return l;
            if (v is double d)
                return d;
            throw new HalconException("HTuple: element " + index + " is a string, not a number");
        }

        /// <summary>The value at index as a long; only integers are accepted.</summary>
        internal long GetLong(int index)
        {
            object v = GetValue(index);
            if (v is long l)
                return l;
            throw new HalconException("HTuple: element " + index + " is not an integer");
        }

        internal string GetString(int index)
        {
            object v = GetValue(index);
            if (v is string s)
                return s;
            throw new HalconException("HTuple: element " + index + " is not a string");
        }

        private int SingleIndex(string member)
        {
            if (values.Count != 1)
                throw new HalconException("HTuple." + member + ": the tuple holds " + values.Count + " values, not one");
            return 0;
        }

        // ---- Tuple* members ---------------------------------------------------------------------

        public HTuple TupleConcat(HTuple t)
        {
            List<object> result = new List<object>(values);
            if (t != null)
                result.AddRange(t.values);
            return new HTuple(result);
        }

        /// <summary>The elements at the given 0-based indices, in that order.</summary>
        public HTuple TupleSelect(HTuple index)
        {
            List<object> result = new List<object>();
            for (int i = 0; i < index.Length; i++)
                result.Add(GetValue(checked((int)index.GetLong(i))));
            return new HTuple(result);
        }

        /// <summary>1 if this tuple is greater than t (as the &gt; operator compares), else 0.</summary>
        public HTuple TupleGreater(HTuple t)
        {
            return new HTuple(Compare(this, t) > 0 ? 1 : 0);
        }

        /// <summary>1 if the tuples differ (as the != operator compares), else 0.</summary>
        public HTuple TupleNotEqual(HTuple t)
        {
            return new HTuple(Compare(this, t) != 0 ? 1 : 0);
        }

        /// <summary>Degrees to radians, element by element; the result is double.</summary>
        public HTuple TupleRad()
        {
            List<object> result = new List<object>();
            for (int i = 0; i < values.Count; i++)
                result.Add(GetDouble(i) * Math.PI / 180.0);
            return new HTuple(result);
        }

        /// <summary>Radians to degrees, element by element; the result is double.</summary>
        public HTuple TupleDeg()
        {
            List<object> result = new List<object>();
            for (int i = 0; i < values.Count; i++)
                result.Add(GetDouble(i) * 180.0 / Math.PI);
            return new HTuple(result);
        }

        /// <summary>
        /// Formats each number with the fixed-point format "0.&lt;precision&gt;f" that the code
        /// passes (e.g. "0.3f": 123.45678 becomes "123.457").
        /// </summary>
        public HTuple TupleString(HTuple format)
        {
            Match m = Regex.Match(format.S, @"^0?\.(\d+)f$");
            if (!m.Success)
                throw new HalconException("TupleString: unsupported format '" + format.S + "'");
            List<object> result = new List<object>();
            for (int i = 0; i < values.Count; i++)
                result.Add(GetDouble(i).ToString("F" + m.Groups[1].Value, CultureInfo.InvariantCulture));
            return new HTuple(result);
        }

        // ---- conversions ------------------------------------------------------------------------

        public static implicit operator HTuple(int value) { return new HTuple(value); }
        public static implicit operator HTuple(long value) { return new HTuple(value); }
        public static implicit operator HTuple(double value) { return new HTuple(value); }
        public static implicit operator HTuple(string value) { return new HTuple(value); }
        public static implicit operator HTuple(IntPtr value) { return new HTuple(value); }

        public static implicit operator HTuple(HTupleElement element)
        {
            return new HTuple(new List<object> { element.Value });
        }

        public static implicit operator int(HTuple t) { return t.I; }
        public static implicit operator double(HTuple t) { return t.D; }
        public static implicit operator string(HTuple t) { return t.S; }

        /// <summary>A tuple is true in a condition when it holds at least one value.</summary>
        public static bool operator true(HTuple t) { return t != null && t.values.Count > 0; }
        public static bool operator false(HTuple t) { return t == null || t.values.Count == 0; }

        // ---- arithmetic -------------------------------------------------------------------------

        public static HTuple operator +(HTuple a, HTuple b) { return Arithmetic(a, b, '+'); }
        public static HTuple operator -(HTuple a, HTuple b) { return Arithmetic(a, b, '-'); }
        public static HTuple operator *(HTuple a, HTuple b) { return Arithmetic(a, b, '*'); }
        public static HTuple operator /(HTuple a, HTuple b) { return Arithmetic(a, b, '/'); }

        /// <summary>
        /// Element by element; a one-element operand is used with every element of the other, an
        /// empty operand gives an empty result, other differing lengths throw. + joins the text
        /// forms when either value is a string.
        /// </summary>
        private static HTuple Arithmetic(HTuple a, HTuple b, char op)
        {
            if (a == null || b == null)
                throw new HalconException("HTuple " + op + ": operand is null");
            int n;
            if (a.Length == 0 || b.Length == 0)
                n = 0;
            else if (a.Length == b.Length || b.Length == 1)
                n = a.Length;
            else if (a.Length == 1)
                n = b.Length;
            else
                throw new HalconException("HTuple " + op + ": lengths " + a.Length + " and " + b.Length + " do not fit");
            List<object> result = new List<object>(n);
            for (int i = 0; i < n; i++)
            {
                object x = a.values[a.Length == 1 ? 0 : i];
                object y = b.values[b.Length == 1 ? 0 : i];
                result.Add(Apply(x, y, op));
            }
            return new HTuple(result);
        }

        private static object Apply(object x, object y, char op)
        {
            if (x is string || y is string)
            {
                if (op == '+')
                    return ValueToString(x) + ValueToString(y);
                throw new HalconException("HTuple " + op + ": not defined for strings");
            }
            if (x is long lx && y is long ly)
            {
                switch (op)
                {
                    case '+': return lx + ly;
                    case '-': return lx - ly;
                    case '*': return lx * ly;
                    default:
                        if (ly == 0)
                            throw new HalconException("HTuple /: division by zero");
                        return lx / ly;
                }
            }
            double dx = x is long l1 ? l1 : (double)x;
            double dy = y is long l2 ? l2 : (double)y;
            switch (op)
            {
                case '+': return dx + dy;
                case '-': return dx - dy;
                case '*': return dx * dy;
                default:
                    if (dy == 0)
                        throw new HalconException("HTuple /: division by zero");
                    return dx / dy;
            }
        }

        // ---- comparison -------------------------------------------------------------------------

        public static bool operator <(HTuple a, HTuple b) { return Compare(a, b) < 0; }
        public static bool operator >(HTuple a, HTuple b) { return Compare(a, b) > 0; }

        /// <summary>Equal when both are null or both hold equal values (1 equals 1.0).</summary>
        public static bool operator ==(HTuple a, HTuple b)
        {
            if (ReferenceEquals(a, b))
                return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                return false;
            return Compare(a, b) == 0;
        }

        public static bool operator !=(HTuple a, HTuple b) { return !(a == b); }

        /// <summary>
        /// Lexicographic: the first differing element decides; numbers compare by value and come
        /// before strings, strings compare ordinally; a tuple that is a prefix of the other is the
        /// smaller.
        /// </summary>
        internal static int Compare(HTuple a, HTuple b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                throw new HalconException("HTuple comparison: operand is null");
            int n = Math.Min(a.Length, b.Length);
            for (int i = 0; i < n; i++)
            {
                int c = CompareValues(a.values[i], b.values[i]);
                if (c != 0)
                    return c;
            }
            return a.Length.CompareTo(b.Length);
        }

        private static int CompareValues(object x, object y)
        {
            bool xs = x is string;
            bool ys = y is string;
            if (xs && ys)
                return Math.Sign(string.CompareOrdinal((string)x, (string)y));
            if (xs)
                return 1;
            if (ys)
                return -1;
            if (x is long lx && y is long ly)
                return lx.CompareTo(ly);
            double dx = x is long l1 ? l1 : (double)x;
            double dy = y is long l2 ? l2 : (double)y;
            return dx.CompareTo(dy);
        }

        public override bool Equals(object obj)
        {
            HTuple t = obj as HTuple;
            return !ReferenceEquals(t, null) && Compare(this, t) == 0;
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (object v in values)
            {
                int h = v is string s ? s.GetHashCode() : (v is long l ? ((double)l).GetHashCode() : ((double)v).GetHashCode());
                hash = hash * 31 + h;
            }
            return hash;
        }

        // ---- text -------------------------------------------------------------------------------

        /// <summary>
        /// One value prints as itself; other lengths print as [a, b, ...] with strings in double
        /// quotes. Doubles always show a decimal point or exponent (1.0, 0.5, 1e+20).
        /// </summary>
        public override string ToString()
        {
            if (values.Count == 1)
                return ValueToString(values[0]);
            StringBuilder sb = new StringBuilder("[");
            for (int i = 0; i < values.Count; i++)
            {
                if (i > 0)
                    sb.Append(", ");
                if (values[i] is string s)
                    sb.Append('"').Append(s).Append('"');
                else
                    sb.Append(ValueToString(values[i]));
            }
            return sb.Append(']').ToString();
        }

        /// <summary>The text form of one value, as used by ToString and string concatenation.</summary>
        internal static string ValueToString(object v)
        {
            if (v is string s)
                return s;
            if (v is long l)
                return l.ToString(CultureInfo.InvariantCulture);
            double d = (double)v;
            string text = d.ToString("R", CultureInfo.InvariantCulture);
            if (!double.IsNaN(d) && !double.IsInfinity(d) && text.IndexOfAny(new[] { '.', 'E', 'e' }) < 0)
                text += ".0";
            return text;
        }
    }
}
