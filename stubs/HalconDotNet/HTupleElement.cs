// Stand-in for HALCON's HalconDotNet (HTupleElement): one place of an HTuple, as returned by the
// tuple's indexer, with the accessors and conversions the project uses.
using System;

namespace HalconDotNet
{
    /// <summary>
    /// Refers to index Index of a tuple. Reading S or converting reads that value (and throws if
    /// the index is past the end); assigning an element to tuple[i] copies the value. A double or
    /// a one-value tuple converted to an element makes an element of a new one-value tuple.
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

        public string S
        {
            get { return tuple.GetString(index); }
        }

        public override string ToString()
        {
            return HTuple.ValueToString(Value);
        }


        public static implicit operator HTupleElement(double value) { return new HTupleElement(new HTuple(value), 0); }

        /// <summary>The tuple must hold exactly one value.</summary>
        public static implicit operator HTupleElement(HTuple t)
        {
            if (t == null || t.Length != 1)
                throw new HalconException("HTupleElement: the tuple holds " + (t == null ? 0 : t.Length) + " values, not one");
            return new HTupleElement(new HTuple(t), 0);
        }

    }
}
