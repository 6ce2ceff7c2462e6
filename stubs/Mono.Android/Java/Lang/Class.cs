// Stand-in for Java.Lang.Class of Mono.Android: the peer of a class object of the JVM stand-in.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public sealed partial class Class : Object
    {
        internal Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The Java class of a managed peer type (its registered Java class, or the one made for it).</summary>
        internal static Class FromType(Type type) => GetObject<Class>(Jvm.Handle(Jvm.ClassOf(type)), JniHandleOwnership.DoNotTransfer);
    }
}
