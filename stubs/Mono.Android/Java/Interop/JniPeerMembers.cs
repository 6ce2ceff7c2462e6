// Stand-in for the Java.Interop members a Xamarin binding calls: JniPeerMembers and its method/field accessors, references, argument values, EventHelper.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable { }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) { Handle = handle; }

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// Holds only boolean, int and object-handle arguments, all overlaid at offset 0. The
    /// Java.Interop struct also has constructors and fields for byte, char, short, long, float and
    /// double values.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) { this = default; z = value; }
        public JniArgumentValue(int value) { this = default; i = value; }
        public JniArgumentValue(IntPtr value) { this = default; l = value; }
    }

    public sealed class JniType
    {
        internal JniType(IntPtr handle) { PeerReference = new JniObjectReference(handle); }

        public JniObjectReference PeerReference { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }

        public string[] TypeParameters { get; }
    }

    /// <summary>The members of one Java class, reached by encoded ids ("name.(sig)ret", or the signature alone for constructors).</summary>
    public class JniPeerMembers
    {
        readonly string name;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            name = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields();
        }

        internal JClass Class => Jvm.FindClass(name);

        public JniType JniPeerType => new JniType(Jvm.Handle(Class));

        public Type ManagedPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        static object JavaOf(IJavaPeerable self) => Jvm.JavaOf(((Java.Lang.Object)self).Handle);

        static JniObjectReference Ref(object java) => new JniObjectReference(Jvm.Handle(java));

        /// <summary>
        /// Offers only object creation and object, int, boolean and void instance calls. The
        /// Java.Interop class also has calls for the other primitive return types and explicit
        /// non-virtual calls.
        /// </summary>
        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            /// <summary>Allocates the Java-side object (of a class made for declaringType when it is a managed subclass).</summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => new JniObjectReference(Jvm.Alloc(declaringType == members.ManagedPeerType ? members.Class : Jvm.ClassOf(declaringType)));

            /// <summary>Runs the Java constructor body on the object allocated by StartCreateInstance.</summary>
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
                => Jvm.Construct(JavaOf(self), constructorSignature, Jvm.Args(constructorSignature, parameters));

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Ref(Call(encodedMember, self, parameters));

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => (int)Call(encodedMember, self, parameters);

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => (bool)Call(encodedMember, self, parameters);

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Call(encodedMember, self, parameters);

            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Ref(Jvm.Invoke(JavaOf(self), encodedMember, Jvm.Args(encodedMember, parameters)));

            /// <summary>Virtual when self is exactly the threshold type; else (a base call from a managed subclass) the Java body of this class.</summary>
            object Call(string id, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var java = JavaOf(self);
                var args = Jvm.Args(id, parameters);
                return self.GetType() == ((Java.Lang.Object)self).PeerThresholdType ? Jvm.Invoke(java, id, args) : Jvm.CallJava(java, members.Class.AllocType, id, args);
            }
        }

        /// <summary>
        /// Only object-returning static calls exist in this stub, unlike Java.Interop, whose class
        /// also has void and primitive-returning static calls.
        /// </summary>
        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
                => Ref(Jvm.CallJava(null, members.Class.AllocType, encodedMember, Jvm.Args(encodedMember, parameters)));
        }

        /// <summary>
        /// Only object fields can be read or written here, unlike the Java.Interop class, which
        /// also has getters and setters for primitive fields.
        /// </summary>
        public sealed class JniInstanceFields
        {
            internal JniInstanceFields() { }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
                => Ref(Jvm.Field(JavaOf(self), encodedMember).GetValue(JavaOf(self)));

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
                => Jvm.Field(JavaOf(self), encodedMember).SetValue(JavaOf(self), Jvm.JavaOf(value.Handle));
        }
    }

    /// <summary>Event add/remove over a Java listener: one implementor object per owner, set as the listener while it has handlers.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add) where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove) where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl) return;
            remove(impl);
            if (!empty(impl)) return;
            unsetListener(impl);
            implementor = null;
        }
    }
}
