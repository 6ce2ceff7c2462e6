// Stand-in for the JNI part of Android.Runtime (JNIEnv, JValue, RegisterAttribute, XAPeerMembers, JavaList, JavaCollection), over the JVM stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }

        public RegisterAttribute(string name, string signature, string connector) : this(name) { Signature = signature; Connector = connector; }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    [StructLayout(LayoutKind.Explicit)]
    internal struct JValue
    {
        /// <summary>
        /// Only the object slot of JNI's jvalue union; the primitive slots of Mono.Android's JValue
        /// are absent.
        /// </summary>
        [FieldOffset(0)] readonly IntPtr l;

        public JValue(IntPtr value) { l = value; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate itself, where Mono.Android wraps it so that managed exceptions are
        /// handled before they reach Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>JNI calls; every reference is the stable handle of its Java-side object, so deleting one frees nothing.</summary>
    public static class JNIEnv
    {
        /// <summary>
        /// The object's own handle, not a new local reference as JNI makes.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr NewString(string text) => Jvm.Handle(text);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer) => Jvm.JavaOf(handle)?.ToString();

        public static void DeleteLocalRef(IntPtr handle) { }

        public static void DeleteGlobalRef(IntPtr handle) { }

        /// <summary>
        /// Gives back the same handle, where JNI makes a new global reference.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static IntPtr GetObjectClass(IntPtr handle) => Jvm.Handle(Jvm.ClassOf(handle));

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => Jvm.ClassOf(handle).IsA((JClass)Jvm.JavaOf(klass));

        public static string GetClassNameFromInstance(IntPtr handle) => Jvm.ClassOf(handle).Name.Replace('/', '.');

        /// <summary>A method id is the handle of its "name.signature" string.</summary>
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => Jvm.Handle(string.Intern(name + "." + signature));

        internal static unsafe void CallVoidMethod(IntPtr handle, IntPtr method, JValue* parms) => Call(handle, method, parms);

        internal static unsafe bool CallBooleanMethod(IntPtr handle, IntPtr method, JValue* parms) => (bool)Call(handle, method, parms);

        static unsafe object Call(IntPtr handle, IntPtr method, JValue* parms)
        {
            var id = (string)Jvm.JavaOf(method);
            return Jvm.Invoke(Jvm.JavaOf(handle), id, Jvm.Args(id, (JniArgumentValue*)parms));
        }

        internal static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] args) => Jvm.Alloc(Jvm.FindClass(jniClassName));

        internal static unsafe void FinishCreateInstance(IntPtr instance, string signature, params JValue[] args)
        {
            fixed (JValue* p = args) Jvm.Construct(Jvm.JavaOf(instance), signature, Jvm.Args(signature, (JniArgumentValue*)p));
        }

        /// <summary>A Java array (a C# array of the element class's Java-side type) of the elements' Java-side objects.</summary>
        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null) return IntPtr.Zero;
            var java = Array.CreateInstance(Jvm.ClassOf(typeof(T)).AllocType, array.Length);
            CopyArray(array, Jvm.Handle(java));
            return Jvm.Handle(java);
        }

        public static void CopyArray<T>(IntPtr src, T[] dest) => Items(src, typeof(T)).ToArray().CopyTo(dest, 0);

        public static void CopyArray<T>(T[] src, IntPtr dest) => JavaItems(src).ToArray().CopyTo((Array)Jvm.JavaOf(dest), 0);

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero) return null;
            var items = Items(array_ptr, element_type).ToArray();
            var a = Array.CreateInstance(element_type, items.Length);
            items.CopyTo(a, 0);
            return a;
        }

        internal static IntPtr NewList(IEnumerable items) => items == null ? IntPtr.Zero : Jvm.Handle(JavaItems(items).ToList());

        /// <summary>The Java-side objects of the elements (a peer's object; a plain value stands for itself).</summary>
        static IEnumerable<object> JavaItems(IEnumerable items) => items.Cast<object>().Select(x => x is IJavaObject o ? Jvm.JavaOf(o.Handle) : x);

        /// <summary>The peers (of the given type) of a Java list's or array's elements.</summary>
        internal static IEnumerable<object> Items(IntPtr handle, Type type) => ((IEnumerable)Jvm.JavaOf(handle)).Cast<object>().Select(x => Jvm.Peer(Jvm.Handle(x), type));
    }

    /// <summary>java.util.List conversions: a Java list is handed out as a snapshot of its elements' peers.</summary>
    public static class JavaList
    {
        public static IntPtr ToLocalJniHandle(IList items) => JNIEnv.NewList(items);

        /// <summary>
        /// Changes to the returned list never reach the Java list, whereas Mono.Android returns a
        /// JavaList that wraps it.
        /// </summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : JNIEnv.Items(handle, typeof(Java.Lang.Object)).ToList();
    }

    public static class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items) => JNIEnv.NewList(items);

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : JNIEnv.Items(handle, typeof(T)).Cast<T>().ToList();
    }

    public static class JavaCollection<T>
    {
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JNIEnv.NewList(items);

        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : JNIEnv.Items(handle, typeof(T)).Cast<T>().ToList();
    }
}
