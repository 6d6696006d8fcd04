// Stand-in for HALCON's HalconDotNet (HOperatorSet, object operators): GenEmptyObj, CountObj and
// SelectObj.
using System.Collections.Generic;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>An initialized object with no elements.</summary>
        public static void GenEmptyObj(out HObject emptyObject)
        {
            emptyObject = new HObject(new IconicObject[0]);
        }

        public static void CountObj(HObject objects, out HTuple number)
        {
            number = new HTuple(ObjectsOf(objects, "CountObj").Count);
        }

        /// <summary>The elements at the given 1-based indices, in that order.</summary>
        public static void SelectObj(HObject objects, out HObject objectSelected, HTuple index)
        {
            IReadOnlyList<IconicObject> items = ObjectsOf(objects, "SelectObj");
            List<IconicObject> selected = new List<IconicObject>();
            for (int i = 0; i < index.Length; i++)
            {
                long k = index.GetLong(i);
                if (k < 1 || k > items.Count)
                    throw new HalconException("SelectObj: index " + k + " out of range 1.." + items.Count);
                selected.Add(items[(int)k - 1]);
            }
            objectSelected = new HObject(selected);
        }
    }
}
