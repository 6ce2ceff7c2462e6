// Stand-in for the JVM behind Java.Interop: Java-side objects in a handle table with their managed peers, the class registry and method dispatch.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Text;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>Marks a C# class as the Java-side code of the named Java class (a library's "jar").</summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name) { Name = name; }

        public string Name { get; }
    }

    /// <summary>A Java class: its C# implementation type, super class, interfaces and the managed types that wrap its objects.</summary>
    internal sealed class JClass
    {
        public JClass(string name) { Name = name; }

        public readonly string Name;
        public JClass Super;
        public readonly List<JClass> Interfaces = new List<JClass>();
        public readonly List<Type> Peers = new List<Type>();
        public Type Impl;
        public Type Managed;

        public Type AllocType => Impl ?? Super?.AllocType ?? typeof(object);

        public IEnumerable<JClass> Chain()
        {
            for (var c = this; c != null; c = c.Super)
            {
                yield return c;
                foreach (var i in c.Interfaces)
                    foreach (var x in i.Chain()) yield return x;
            }
        }

        public bool IsA(JClass other) => Chain().Contains(other);
    }

    internal static class Jvm
    {
        sealed class Entry
        {
            public object Java;
            public JClass Class;
            public Java.Lang.Object Peer;
        }

        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly object sync = new object();
        static readonly Dictionary<IntPtr, Entry> handles = new Dictionary<IntPtr, Entry>();
        static readonly Dictionary<object, IntPtr> byJava = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass>();
        static readonly Dictionary<Type, JClass> byType = new Dictionary<Type, JClass>();
        static readonly Dictionary<string, Type> impls = new Dictionary<string, Type>();
        static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly Dictionary<(Type, string), MethodBase> methods = new Dictionary<(Type, string), MethodBase>();
        static readonly Dictionary<(Type, string), Delegate> overrides = new Dictionary<(Type, string), Delegate>();
        static long last;

        // ---- handle table: one stable handle per Java-side object; peers are held strongly ----

        internal static IntPtr Handle(object java)
        {
            if (java == null) return IntPtr.Zero;
            if (java is Java.Lang.Object o) return o.Handle;
            lock (sync) return byJava.TryGetValue(java, out var h) ? h : Add(java, ClassOfJava(java), null);
        }

        static IntPtr Add(object java, JClass c, Java.Lang.Object peer)
        {
            // Each Java-side object gets one fixed handle from a rising counter, and entries are
            // never removed from the table. JNI references, by contrast, are not unique per object
            // and are created and deleted per use.
            var h = new IntPtr(++last);
            handles[h] = new Entry { Java = java, Class = c, Peer = peer };
            byJava[java] = h;
            return h;
        }

        /// <summary>A plain managed object (view, context, string box) is its own Java-side object.</summary>
        internal static IntPtr Own(Java.Lang.Object self)
        {
            lock (sync) return byJava.TryGetValue(self, out var h) ? h : Add(self, ClassOf(self.GetType()), self);
        }

        internal static void Bind(IntPtr h, Java.Lang.Object peer)
        {
            lock (sync) handles[h].Peer ??= peer;
        }

        static Entry EntryOf(IntPtr h)
        {
            lock (sync) return handles[h];
        }

        internal static object JavaOf(IntPtr h) => h == IntPtr.Zero ? null : EntryOf(h).Java;

        internal static JClass ClassOf(IntPtr h) => EntryOf(h).Class;

        internal static bool IsInstance(object java, JClass c) => ClassOf(Handle(java)).IsA(c);

        /// <summary>The existing peer when it fits <paramref name="t"/>, else a new wrapper: the most derived bound type of the object's class, or t's invoker.</summary>
        internal static object Peer(IntPtr h, Type t)
        {
            if (h == IntPtr.Zero) return null;
            var e = EntryOf(h);
            if (t.IsInstanceOfType(e.Peer)) return e.Peer;
            var w = e.Class.Chain().SelectMany(c => c.Peers.Prepend(c.Managed))
                .FirstOrDefault(x => x != null && t.IsAssignableFrom(x) && !x.IsAbstract) ?? (t.IsAbstract ? Invoker(t) : t);
            return Activator.CreateInstance(w, All, null, new object[] { h, JniHandleOwnership.DoNotTransfer }, null);
        }

        static Type Invoker(Type t) => t.IsInterface
            ? ResolveType(t.GetCustomAttribute<RegisterAttribute>(false).Connector, t.Assembly)
            : t.Assembly.GetType(t.FullName + "Invoker");

        static Type ResolveType(string spec, Assembly assembly)
        {
            var name = spec.Split(',')[0].Trim().Replace('/', '+');
            return assembly.GetType(name) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).First(x => x != null);
        }

        // ---- class registry: [JavaClass] code, [Register] types, classes made for managed subclasses ----

        static void Scan()
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies()) Scan(a);
        }

        static void Scan(Assembly a)
        {
            if (!scanned.Add(a) || a.IsDynamic || (a != typeof(Jvm).Assembly && a.GetReferencedAssemblies().All(n => n.Name != "Mono.Android"))) return;
            foreach (var m in a.GetCustomAttributes<AssemblyMetadataAttribute>())
                if (m.Key == "JavaLibrary") Scan(Assembly.Load(m.Value));
            foreach (var t in a.GetTypes())
            {
                var j = t.GetCustomAttribute<JavaClassAttribute>(false);
                if (j != null) impls[j.Name] = t;
                var r = t.GetCustomAttribute<RegisterAttribute>(false);
                if (r == null) continue;
                if (!registered.TryGetValue(r.Name, out var list)) registered[r.Name] = list = new List<Type>();
                list.Add(t);
            }
        }

        internal static JClass FindClass(string name)
        {
            lock (sync)
            {
                if (classes.TryGetValue(name, out var c)) return c;
                Scan();
                impls.TryGetValue(name, out var impl);
                registered.TryGetValue(name, out var types);
                if (impl == null && types == null && name != "java/lang/Object") throw new TypeLoadException("Java class not found: " + name);
                classes[name] = c = new JClass(name) { Impl = impl };
                if (impl != null) c.Super = FindClass(impl.BaseType.GetCustomAttribute<JavaClassAttribute>()?.Name ?? "java/lang/Object");
                foreach (var t in types ?? new List<Type>())
                {
                    if (t.IsInterface) continue;
                    if (t.GetCustomAttribute<RegisterAttribute>(false).DoNotGenerateAcw) c.Peers.Add(t);
                    else Extend(c, t);
                }
                return c;
            }
        }

        /// <summary>The Java class of a managed type: its [Register] name, or one made for it ("lanmemex/MyHolder") extending its base's class.</summary>
        internal static JClass ClassOf(Type t)
        {
            lock (sync)
            {
                if (byType.TryGetValue(t, out var c)) return c;
                var r = t.GetCustomAttribute<RegisterAttribute>(false);
                if (t == typeof(Java.Lang.Object)) c = FindClass("java/lang/Object");
                else if (r != null) c = FindClass(r.Name);
                else
                {
                    var ns = t.Namespace ?? "";
                    var name = (ns.Length > 0 ? ns.ToLowerInvariant().Replace('.', '/') + "/" : "") + t.FullName.Substring(ns.Length).TrimStart('.').Replace('+', '$');
                    if (!classes.TryGetValue(name, out c)) Extend(classes[name] = c = new JClass(name), t);
                }
                return byType[t] = c;
            }
        }

        static void Extend(JClass c, Type t)
        {
            c.Managed = t;
            c.Super = ClassOf(t.BaseType);
            foreach (var i in t.GetInterfaces())
            {
                var r = i.GetCustomAttribute<RegisterAttribute>(false);
                if (r != null) c.Interfaces.Add(FindClass(r.Name));
            }
        }

        static JClass ClassOfJava(object java) => java switch
        {
            JClass => ClassOf(typeof(Java.Lang.Class)),
            string => ClassOf(typeof(Java.Lang.String)),
            _ => FindClass(java.GetType().GetCustomAttribute<JavaClassAttribute>()?.Name ?? "java/lang/Object"),
        };

        // ---- object creation ----

        /// <summary>AllocObject: a Java-side object of the class, its constructor not run yet.</summary>
        internal static IntPtr Alloc(JClass c)
        {
            var t = c.AllocType;
            lock (sync) return Add(t == typeof(object) ? new object() : RuntimeHelpers.GetUninitializedObject(t), c, null);
        }

        internal static void Construct(object java, string signature, object[] args) => Call(Find(java.GetType(), signature), java, args);

        /// <summary>Java-side "new": allocates, runs the constructor, and activates the managed object of a class made for one.</summary>
        internal static object NewObject(JClass c, string signature, params object[] args)
        {
            var h = Alloc(c);
            var java = JavaOf(h);
            Construct(java, signature, args);
            if (c.Managed != null)
            {
                var peer = (Java.Lang.Object)RuntimeHelpers.GetUninitializedObject(c.Managed);
                peer.SetPeerHandle(h);
                Bind(h, peer);
                var ctor = c.Managed.GetConstructors(All).First(k => k.GetParameters().Length == args.Length);
                Call(ctor, peer, ctor.GetParameters().Select((p, i) => Peer(Handle(args[i]), p.ParameterType)).ToArray());
            }
            return java;
        }

        // ---- calls ----

        internal static unsafe object[] Args(string id, JniArgumentValue* p)
        {
            var kinds = Kinds(id);
            var a = new object[kinds.Length];
            for (int i = 0; i < a.Length; i++)
                a[i] = kinds[i] == 'Z' ? p[i].z : kinds[i] == 'I' ? p[i].i : JavaOf(p[i].l);
            return a;
        }

        /// <summary>One letter per parameter of the id's signature: Z, I, L (object) or [ (array).</summary>
        static string Kinds(string id)
        {
            var sb = new StringBuilder();
            for (int i = id.IndexOf('(') + 1; id[i] != ')'; i++)
            {
                sb.Append(id[i]);
                while (id[i] == '[') i++;
                if (id[i] == 'L') i = id.IndexOf(';', i);
            }
            return sb.ToString();
        }

        static char Kind(Type t) => t == typeof(bool) ? 'Z' : t == typeof(int) ? 'I' : t.IsArray ? '[' : 'L';

        /// <summary>
        /// Methods are matched only by name and by one kind letter per parameter. Overloads that
        /// differ only in object or array element types resolve to the first match found, the
        /// return type is not compared, and only public members are searched. JNI's GetMethodID, by
        /// contrast, matches the exact descriptor and also finds non-public methods.
        /// </summary>
        static MethodBase Find(Type type, string id)
        {
            lock (sync)
            {
                if (methods.TryGetValue((type, id), out var m)) return m;
                var name = id.Substring(0, id.IndexOf('(')).TrimEnd('.');
                var kinds = Kinds(id);
                var candidates = name.Length == 0 ? type.GetConstructors() : type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Where(x => x.Name == name).Cast<MethodBase>();
                m = candidates.FirstOrDefault(x => string.Concat(x.GetParameters().Select(p => Kind(p.ParameterType))) == kinds)
                    ?? throw new MissingMethodException(type.FullName, id);
                return methods[(type, id)] = m;
            }
        }

        static object Call(MethodBase m, object target, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Throw(e.InnerException); throw; }
        }

        /// <summary>A non-virtual call of the Java code of <paramref name="type"/> (static when target is null).</summary>
        internal static object CallJava(object target, Type type, string id, object[] args) => Call(Find(type, id), target, args);

        /// <summary>A virtual Java call: a managed override of the peer (through its n_* connector) comes first, else the object's Java code.</summary>
        internal static object Invoke(object target, string id, params object[] args)
        {
            var h = Handle(target);
            var peer = EntryOf(h).Peer;
            var d = peer == null ? null : Override(peer.GetType(), id);
            if (d == null) return Call(Find(target.GetType(), id), target, args);
            var kinds = Kinds(id);
            var a = new object[args.Length + 2];
            a[0] = IntPtr.Zero;
            a[1] = h;
            for (int i = 0; i < args.Length; i++) a[i + 2] = kinds[i] == 'Z' || kinds[i] == 'I' ? args[i] : Handle(args[i]);
            object r;
            try { r = d.DynamicInvoke(a); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Throw(e.InnerException); throw; }
            return r is IntPtr p ? JavaOf(p) : r;
        }

        static Delegate Override(Type t, string id)
        {
            lock (sync)
            {
                if (!overrides.TryGetValue((t, id), out var d)) overrides[(t, id)] = d = FindOverride(t, id);
                return d;
            }
        }

        static bool IsBinding(Type t) => t.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw == true;

        /// <summary>The connector of a registered member that a managed type overrides (or implements, for an interface).</summary>
        static Delegate FindOverride(Type t, string id)
        {
            if (IsBinding(t)) return null;
            var bases = new List<Type>();
            for (var b = t; b != null; b = b.BaseType) if (IsBinding(b)) bases.Add(b);
            foreach (var b in bases.Concat(t.GetInterfaces()))
                foreach (var m in b.GetMethods(All | BindingFlags.DeclaredOnly))
                {
                    var r = m.GetCustomAttribute<RegisterAttribute>(false);
                    if (r == null || r.Name + "." + r.Signature != id || string.IsNullOrEmpty(r.Connector)) continue;
                    if (!b.IsInterface && IsBinding(t.GetMethod(m.Name, All, null, m.GetParameters().Select(p => p.ParameterType).ToArray(), null).DeclaringType)) return null;
                    var c = r.Connector.Split(':');
                    var type = c.Length > 1 ? ResolveType(c[1], b.Assembly) : b;
                    return (Delegate)type.GetMethod(c[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                }
            return null;
        }

        /// <summary>
        /// The field is looked up by the text before the first dot, on the object's own C# type.
        /// The type signature that JNI's GetFieldID also requires is ignored.
        /// </summary>
        internal static FieldInfo Field(object java, string id) => java.GetType().GetField(id.Substring(0, id.IndexOf('.')), All);
    }
}
