// Stand-in for HALCON's HalconDotNet (HTupleElement): one place of an HTuple, as returned by the
// tuple's indexer, with the accessors and conversions the project uses.
using System;

namespace HalconDotNet
{
    /// <summary>
    /// Refers to index Index of a tuple. Reading D, I, L, S or converting reads that value (and
    /// throws if the index is past the end); assigning an element to tuple[i] copies the value.
    /// A number or string converted to an element makes an element of a new one-value tuple.
    /// </summary>
    public class HTupleElement
    {
        private readonly HTuple tuple;
        private readonly int index;

        internal HTupleElement(HTuple tuple, int index)
        {
            this.tuple = tuple;
            this.index = index;
        }

        /// <summary>The raw value: a long, a double or a string.</summary>
        internal object Value
        {
            get { return tuple.GetValue(index); }
        }

        public double D
        {
            get { return tuple.GetDouble(index); }
        }

        public int I
        {
            get { return checked((int)tuple.GetLong(index)); }
        }

        public long L
        {
            get { return tuple.GetLong(index); }
        }

        public string S
        {
            get { return tuple.GetString(index); }
        }

        public override string ToString()
        {
            return HTuple.ValueToString(Value);
        }

        public static implicit operator HTupleElement(int value) { return new HTupleElement(new HTuple(value), 0); }
        public static implicit operator HTupleElement(long value) { return new HTupleElement(new HTuple(value), 0); }
        public static implicit operator HTupleElement(double value) { return new HTupleElement(new HTuple(value), 0); }
        public static implicit operator HTupleElement(string value) { return new HTupleElement(new HTuple(value), 0); }

        /// <summary>The tuple must hold exactly one value.</summary>
        public static implicit operator HTupleElement(HTuple t)
        {
            if (t == null || t.Length != 1)
                throw new HalconException("HTupleElement: the tuple holds " + (t == null ? 0 : t.Length) + " values, not one");
            return new HTupleElement(new HTuple(t), 0);
        }

        public static implicit operator int(HTupleElement e) { return e.I; }
        public static implicit operator long(HTupleElement e) { return e.L; }
        public static implicit operator double(HTupleElement e) { return e.D; }
        public static implicit operator string(HTupleElement e) { return e.S; }
    }
}
