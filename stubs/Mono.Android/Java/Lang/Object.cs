// Stand-in for Java.Lang.Object of Mono.Android: the base of every Android and bound Java type, a peer in the JVM stand-in's handle table.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable, IJavaPeerable
    {
        static readonly JniPeerMembers objectMembers = new XAPeerMembers("java/lang/Object", typeof(Object));
        IntPtr handle;
        readonly bool own;

        /// <summary>A plain managed object: it is its own Java-side object and gets a handle when Handle is first read.</summary>
        public Object() { own = true; }

        /// <summary>A peer of an existing Java-side object (Zero: the bound constructor sets it with SetHandle).</summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero) SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && own) handle = Jvm.Own(this);
                return handle;
            }
        }

        public virtual JniPeerMembers JniPeerMembers => objectMembers;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        internal Type PeerThresholdType => ThresholdType;

        internal void SetPeerHandle(IntPtr value) => handle = value;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            Jvm.Bind(value, this);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        /// <summary>The peer of the handle's Java-side object: the existing one, else a new wrapper of the best bound type.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)Jvm.Peer(handle, typeof(T));

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        protected virtual void Dispose(bool disposing) { }

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static explicit operator string(Object value) => value?.ToString();
    }

    public partial class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value; }
        internal String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { value = Jvm.JavaOf(handle) as string; }
        public override string ToString() => value;
    }

    public partial class Integer : Object
    {
        readonly int value;
        public Integer(int value) { this.value = value; }
        public override string ToString() => value.ToString();
    }

    public partial interface ICharSequence { }
}
