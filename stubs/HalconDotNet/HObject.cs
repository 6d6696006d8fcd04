// Stand-in for HALCON's HalconDotNet (HObject): a tuple of iconic objects (images, regions, XLD
// contours) with the members the project uses; the element types are in IconicData.cs.
using System;
using System.Collections.Generic;

namespace HalconDotNet
{
    /// <summary>
    /// new HObject() is uninitialized (Key is IntPtr.Zero); GenEmptyObj gives an initialized,
    /// empty one. Dispose makes it uninitialized again. Key is the element's own key when the
    /// object holds exactly one element (so selecting the same element twice gives the same key)
    /// and a key of the tuple itself otherwise.
    /// </summary>
    public class HObject : IDisposable
    {
        private List<IconicObject> objects;
        private readonly long tupleId = IconicObject.NewId();

        public HObject()
        {
        }

        /// <summary>An initialized object holding these elements in this order.</summary>
        internal HObject(IEnumerable<IconicObject> objects)
        {
            this.objects = new List<IconicObject>(objects);
        }

        /// <summary>An initialized object holding one element.</summary>
        internal static HObject Of(IconicObject obj)
        {
            return new HObject(new[] { obj });
        }

        /// <summary>The elements, 0-based; null when uninitialized.</summary>
        internal IReadOnlyList<IconicObject> Objects
        {
            get { return objects; }
        }

        public IntPtr Key
        {
            get
            {
                List<IconicObject> list = objects;
                if (list == null)
                    return IntPtr.Zero;
                return new IntPtr(list.Count == 1 ? list[0].Id : tupleId);
            }
        }

        public bool IsInitialized()
        {
            return objects != null;
        }

        /// <summary>A new object holding the same elements.</summary>
        public HObject Clone()
        {
            return objects == null ? new HObject() : new HObject(objects);
        }

        /// <summary>A new object holding this object's elements followed by those of obj.</summary>
        public HObject ConcatObj(HObject obj)
        {
            List<IconicObject> list = new List<IconicObject>();
            if (objects != null)
                list.AddRange(objects);
            if (obj != null && obj.objects != null)
                list.AddRange(obj.objects);
            return new HObject(list);
        }

        public void Dispose()
        {
            objects = null;
        }
    }
}
