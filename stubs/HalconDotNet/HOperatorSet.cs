// Stand-in for HALCON's HalconDotNet (HOperatorSet, shared part): the static operator class,
// split into HOperatorSet.*.cs files by area, and the helpers they share for reading inputs and
// reporting errors.
using System;
using System.Collections.Generic;

namespace HalconDotNet
{
    /// <summary>
    /// The HALCON operators the project calls, with HALCON's names and parameter order (iconic
    /// outputs first, then inputs, then control outputs). Failures throw HalconException.
    /// </summary>
    public static partial class HOperatorSet
    {
        /// <summary>The elements of an input object; throws if it is null or uninitialized.</summary>
        internal static IReadOnlyList<IconicObject> ObjectsOf(HObject obj, string op)
        {
            if (obj == null || obj.Objects == null)
                throw new HalconException(op + ": input object is not initialized");
            return obj.Objects;
        }

        /// <summary>The images of an input object; throws if an element is not an image.</summary>
        internal static List<ImageObject> ImagesOf(HObject obj, string op)
        {
            List<ImageObject> result = new List<ImageObject>();
            foreach (IconicObject o in ObjectsOf(obj, op))
            {
                ImageObject image = o as ImageObject;
                if (image == null)
                    throw new HalconException(op + ": input object is not an image");
                result.Add(image);
            }
            return result;
        }

        /// <summary>The regions of an input object; an image counts as its domain, a contour throws.</summary>
        internal static List<RegionData> RegionsOf(HObject obj, string op)
        {
            List<RegionData> result = new List<RegionData>();
            foreach (IconicObject o in ObjectsOf(obj, op))
            {
                if (o is RegionObject region)
                    result.Add(region.Region);
                else if (o is ImageObject image)
                    result.Add(image.Domain);
                else
                    throw new HalconException(op + ": input object is not a region");
            }
            return result;
        }

        /// <summary>The contours of an input object; throws if an element is not a contour.</summary>
        internal static List<ContourObject> ContoursOf(HObject obj, string op)
        {
            List<ContourObject> result = new List<ContourObject>();
            foreach (IconicObject o in ObjectsOf(obj, op))
            {
                ContourObject contour = o as ContourObject;
                if (contour == null)
                    throw new HalconException(op + ": input object is not an XLD contour");
                result.Add(contour);
            }
            return result;
        }

        /// <summary>The single value of a control input; throws if it has none or several.</summary>
        internal static double OneDouble(HTuple t, string op, string name)
        {
            if (t == null || t.Length != 1 || !t.IsNumber(0))
                throw new HalconException(op + ": " + name + " must be one number");
            return t.GetDouble(0);
        }

        internal static string OneString(HTuple t, string op, string name)
        {
            if (t == null || t.Length != 1 || t.IsNumber(0))
                throw new HalconException(op + ": " + name + " must be one string");
            return t.GetString(0);
        }

        /// <summary>
        /// The numbers of a control input, as many as count: a one-value tuple is repeated, any
        /// other length must equal count.
        /// </summary>
        internal static double[] Doubles(HTuple t, int count, string op, string name)
        {
            if (t == null || (t.Length != count && t.Length != 1))
                throw new HalconException(op + ": " + name + " has " + (t == null ? 0 : t.Length) + " values, expected " + count);
            double[] result = new double[count];
            for (int i = 0; i < count; i++)
            {
                int k = t.Length == 1 ? 0 : i;
                if (!t.IsNumber(k))
                    throw new HalconException(op + ": " + name + " must hold numbers");
                result[i] = t.GetDouble(k);
            }
            return result;
        }

        /// <summary>A tuple of doubles.</summary>
        internal static HTuple DoubleTuple(IEnumerable<double> values)
        {
            List<object> list = new List<object>();
            foreach (double v in values)
                list.Add(v);
            return new HTuple(list);
        }

        /// <summary>A tuple of integers.</summary>
        internal static HTuple LongTuple(IEnumerable<long> values)
        {
            List<object> list = new List<object>();
            foreach (long v in values)
                list.Add(v);
            return new HTuple(list);
        }
    }
}
