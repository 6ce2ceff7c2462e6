// Stand-in for Android.Util (ComplexUnitType, DisplayMetrics, SparseArray) of Mono.Android.
using System.Collections.Generic;

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Sp = 2,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        internal DisplayMetrics() { }

        /// <summary>
        /// Density is fixed at 1 here; on Android it is the device's own scale factor.
        /// </summary>
        public float Density => 1;
    }

    public class SparseArray : Java.Lang.Object
    {
        readonly SortedList<int, Java.Lang.Object> items = new SortedList<int, Java.Lang.Object>();

        internal void Put(int key, Java.Lang.Object value) => items[key] = value;

        public int Size() => items.Count;

        public Java.Lang.Object ValueAt(int index) => items.Values[index];
    }
}
