/*
 * Exposes the Java class com/unnamed/b/atv/model/TreeNode, its nested view holder class and its
 * two listener interfaces to C# through JNI. Each managed property or method builds a JNI argument
 * array, calls the Java member through the shared _members table using a name-plus-descriptor
 * string, and wraps whatever comes back as a managed peer. In the other direction, each
 * overridable member has a static n_ callback and a cached delegate getter named in its Register
 * attribute, so Java can reach an override in a managed subclass. Each listener interface has an
 * Invoker, which calls a Java implementation, and an Implementor, which forwards Java calls to C#
 * event handlers.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unnamed.B.Atv.Model {
	/// <summary>
	/// Register binds this type to the Java class by its JNI name. DoNotGenerateAcw marks that the
	/// Java class already exists, so no Java callable wrapper is produced for TreeNode itself;
	/// managed subclasses can still get one of their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/unnamed/b/atv/model/TreeNode", DoNotGenerateAcw=true)]
	public class TreeNode : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/field[@name='NODES_ID_SEPARATOR']"
		[global::Android.Runtime.Register ("NODES_ID_SEPARATOR")]
		public const string NodesIdSeparator = (string) ":";

		/// <summary>
		/// JNI handle of the Java TreeNode class object, read from _members. It is static, so every
		/// instance and every subclass instance sees the same handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so base-class machinery resolves fields
		/// and methods against TreeNode's Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Works together with ThresholdType to mark where this wrapper ends and a managed subclass
		/// begins. The invoke helpers compare an instance against these values to decide between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is typeof(TreeNode). An instance of
		/// a managed subclass reports a different GetType(), and that difference is how the helpers
		/// detect a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example a TreeNode reference returned from
		/// Java. The transfer value says whether the new peer takes over the given local or global
		/// reference or leaves it with the caller.
		/// </summary>
		protected TreeNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java TreeNode from one object argument. The descriptor
		/// (Ljava/lang/Object;)V means one java.lang.Object parameter and a void return, which is
		/// the JNI form of a constructor.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe TreeNode (global::Java.Lang.Object p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means a peer handle was attached before this body
			// ran, as happens when Java constructed the object and activated this managed peer. In
			// that case a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// stackalloc places the one-element argument array on the stack. It stays valid
				// until the method returns, which is long enough for the synchronous JNI calls
				// below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, which JNI passes to Java as null. Otherwise
				// the object's existing handle is passed as is, so no new reference is created
				// here that would need freeing.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object. Passing GetType() lets a managed
				// subclass be created as its own Java class instead of as a plain TreeNode.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
				// The new local reference is handed to this peer with TransferLocalRef. This binds
				// the managed object to its Java object before the Java constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs last. Because the peer is already registered, any
				// overridden method the Java constructor calls is dispatched to this managed
				// object.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getChildren callback. It stays null until the runtime first asks
		/// for it.
		/// </summary>
		static Delegate? cb_getChildren;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this getter up by the name given in the Register attribute on Children
		/// when it registers a managed subclass with Java. It builds the delegate once and returns
		/// the same one on later calls. JNINativeWrapper.CreateDelegate wraps n_GetChildren so that
		/// a managed exception is reported to Java instead of unwinding across the native boundary.
		/// </summary>
		static Delegate GetGetChildrenHandler ()
		{
			if (cb_getChildren == null)
				cb_getChildren = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChildren);
			return cb_getChildren;
		}

		/// <summary>
		/// Java calls this when getChildren runs on an instance of a managed subclass; jnienv is
		/// the JNI environment and native__this is the Java object. It finds the managed peer,
		/// reads Children through normal virtual dispatch so any override runs, and returns the
		/// list to Java as a reference.
		/// </summary>
		static IntPtr n_GetChildren (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so the
			// peer lookup must neither keep nor delete it.
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a fresh local reference for Java, which the JNI frame
			// releases when the native call returns.
			return global::Android.Runtime.JavaList<global::Com.Unnamed.B.Atv.Model.TreeNode>.ToLocalJniHandle (__this.Children);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy caching as the other handler getters. It stores into
		/// cb_getClickListener, which is declared further down next to the ClickListener property;
		/// the order in which C# members are declared does not matter.
		/// </summary>
		static Delegate GetGetClickListenerHandler ()
		{
			if (cb_getClickListener == null)
				cb_getClickListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickListener);
			return cb_getClickListener;
		}

		/// <summary>
		/// Hands the managed ClickListener back to Java when Java calls getClickListener on an
		/// instance of a managed subclass. A null listener is passed as a null reference.
		/// </summary>
		static IntPtr n_GetClickListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ClickListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getChildren' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Unnamed.B.Atv.Model.TreeNode> Children {
			// getChildren has the descriptor ()Ljava/util/List;, meaning no arguments and a
			// java.util.List result. The third Register argument names the handler getter above,
			// which links this accessor to its Java callback.
			[Register ("getChildren", "()Ljava/util/List;", "GetGetChildrenHandler")]
			get {
				// __id joins the Java method name and its JNI descriptor with a dot. _members
				// resolves the method ID from this string and caches it, so the lookup cost is
				// paid only once.
				const string __id = "getChildren.()Ljava/util/List;";
				try {
					// On a plain TreeNode, InvokeVirtualObjectMethod calls getChildren virtually.
					// On a managed subclass it calls TreeNode's own Java implementation
					// non-virtually, so an override of Children that calls base does not loop back
					// into itself. The null argument pointer means no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the list wrapper,
					// which owns it from then on.
					return global::Android.Runtime.JavaList<global::Com.Unnamed.B.Atv.Model.TreeNode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getClickListener, filled by GetGetClickListenerHandler above.
		/// </summary>
		static Delegate? cb_getClickListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getClickListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener? ClickListener {
			// The descriptor names the nested Java interface TreeNode$TreeNodeClickListener; in
			// JNI class names, $ separates an outer class from its nested class.
			[Register ("getClickListener", "()Lcom/unnamed/b/atv/model/TreeNode$TreeNodeClickListener;", "GetGetClickListenerHandler")]
			get {
				const string __id = "getClickListener.()Lcom/unnamed/b/atv/model/TreeNode$TreeNodeClickListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses an existing managed peer for the returned reference or
					// creates a new wrapper; for this interface its Register attribute names
					// ITreeNodeClickListenerInvoker. The result is null when Java returns null,
					// which is why the property type is nullable.
					return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getId callback.
		/// </summary>
		static Delegate? cb_getId;

#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, int&gt; matches the native shape (env, this) returning a jint.
		/// The delegate is created on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns the managed Id to Java, so for an instance of a managed subclass, Java's getId
		/// sees that subclass's override.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Id;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe int Id {
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				const string __id = "getId.()I";
				try {
					// InvokeVirtualInt32Method returns the primitive directly. No object reference
					// is created, so nothing needs freeing.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isExpanded. The boolean properties below follow the same pattern.
		/// </summary>
		static Delegate? cb_isExpanded;

#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, bool&gt; gives Java a jboolean result. The delegate is created
		/// once and reused.
		/// </summary>
		static Delegate GetIsExpandedHandler ()
		{
			if (cb_isExpanded == null)
				cb_isExpanded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExpanded);
			return cb_isExpanded;
		}

		/// <summary>
		/// Answers Java's isExpanded from the managed IsExpanded, so an override in a subclass
		/// decides the value Java sees.
		/// </summary>
		static bool n_IsExpanded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsExpanded;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='isExpanded' and count(parameter)=0]"
		public virtual unsafe bool IsExpanded {
			// ()Z means no arguments and a boolean result. This property has no setter, because
			// setExpanded returns a TreeNode and a C# property setter must return void; it is
			// exposed as SetExpanded instead.
			[Register ("isExpanded", "()Z", "GetIsExpandedHandler")]
			get {
				const string __id = "isExpanded.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the value directly; like the other
					// primitive calls, it leaves no reference to clean up.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isFirstChild.
		/// </summary>
		static Delegate? cb_isFirstChild;

#pragma warning disable 0169
		/// <summary>
		/// Creates the isFirstChild callback delegate on first use and keeps it for later
		/// registrations.
		/// </summary>
		static Delegate GetIsFirstChildHandler ()
		{
			if (cb_isFirstChild == null)
				cb_isFirstChild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFirstChild);
			return cb_isFirstChild;
		}

		/// <summary>
		/// Returns the managed IsFirstChild to Java when the instance belongs to a managed
		/// subclass.
		/// </summary>
		static bool n_IsFirstChild (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFirstChild;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='isFirstChild' and count(parameter)=0]"
		public virtual unsafe bool IsFirstChild {
			// Maps Java isFirstChild, with descriptor ()Z, onto this read-only property.
			[Register ("isFirstChild", "()Z", "GetIsFirstChildHandler")]
			get {
				const string __id = "isFirstChild.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isLastChild.
		/// </summary>
		static Delegate? cb_isLastChild;

#pragma warning disable 0169
		/// <summary>
		/// Creates the isLastChild delegate once; later calls return the cached instance.
		/// </summary>
		static Delegate GetIsLastChildHandler ()
		{
			if (cb_isLastChild == null)
				cb_isLastChild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLastChild);
			return cb_isLastChild;
		}

		/// <summary>
		/// Java reaches this callback for isLastChild on managed subclasses; it reads the property
		/// virtually so any override is honored.
		/// </summary>
		static bool n_IsLastChild (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLastChild;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='isLastChild' and count(parameter)=0]"
		public virtual unsafe bool IsLastChild {
			// Maps Java isLastChild, which takes no arguments and returns a boolean, onto this
			// property.
			[Register ("isLastChild", "()Z", "GetIsLastChildHandler")]
			get {
				const string __id = "isLastChild.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isLeaf.
		/// </summary>
		static Delegate? cb_isLeaf;

#pragma warning disable 0169
		/// <summary>
		/// Builds the isLeaf callback delegate on first request.
		/// </summary>
		static Delegate GetIsLeafHandler ()
		{
			if (cb_isLeaf == null)
				cb_isLeaf = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLeaf);
			return cb_isLeaf;
		}

		/// <summary>
		/// Forwards Java's isLeaf to the managed IsLeaf, so a subclass may override it.
		/// </summary>
		static bool n_IsLeaf (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLeaf;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='isLeaf' and count(parameter)=0]"
		public virtual unsafe bool IsLeaf {
			// Maps Java isLeaf, descriptor ()Z, to a read-only bool.
			[Register ("isLeaf", "()Z", "GetIsLeafHandler")]
			get {
				const string __id = "isLeaf.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isRoot.
		/// </summary>
		static Delegate? cb_isRoot;

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the isRoot callback delegate.
		/// </summary>
		static Delegate GetIsRootHandler ()
		{
			if (cb_isRoot == null)
				cb_isRoot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRoot);
			return cb_isRoot;
		}

		/// <summary>
		/// Returns the managed IsRoot to Java for instances of managed subclasses.
		/// </summary>
		static bool n_IsRoot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRoot;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='isRoot' and count(parameter)=0]"
		public virtual unsafe bool IsRoot {
			// Maps Java isRoot, descriptor ()Z, to a read-only bool. This is separate from the
			// Root property, which returns a node.
			[Register ("isRoot", "()Z", "GetIsRootHandler")]
			get {
				const string __id = "isRoot.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getLevel.
		/// </summary>
		static Delegate? cb_getLevel;

#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel);
			return cb_getLevel;
		}

		/// <summary>
		/// Hands the managed Level to Java as a jint.
		/// </summary>
		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Level;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getLevel' and count(parameter)=0]"
		public virtual unsafe int Level {
			// Maps Java getLevel, with no arguments and an int result, onto this property.
			[Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()I";
				try {
					// The int is returned unchanged; this wrapper applies no range check.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getLongClickListener.
		/// </summary>
		static Delegate? cb_getLongClickListener;

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for getLongClickListener.
		/// </summary>
		static Delegate GetGetLongClickListenerHandler ()
		{
			if (cb_getLongClickListener == null)
				cb_getLongClickListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLongClickListener);
			return cb_getLongClickListener;
		}

		/// <summary>
		/// Returns the managed LongClickListener to Java; a null listener goes back as a null
		/// reference.
		/// </summary>
		static IntPtr n_GetLongClickListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LongClickListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getLongClickListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener? LongClickListener {
			// The descriptor names the nested interface TreeNode$TreeNodeLongClickListener.
			[Register ("getLongClickListener", "()Lcom/unnamed/b/atv/model/TreeNode$TreeNodeLongClickListener;", "GetGetLongClickListenerHandler")]
			get {
				const string __id = "getLongClickListener.()Lcom/unnamed/b/atv/model/TreeNode$TreeNodeLongClickListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result may be null. A Java-only implementation is wrapped by
					// ITreeNodeLongClickListenerInvoker, which that interface's Register attribute
					// names.
					return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getParent.
		/// </summary>
		static Delegate? cb_getParent;

#pragma warning disable 0169
		/// <summary>
		/// Creates the getParent callback delegate on first use.
		/// </summary>
		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent == null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParent);
			return cb_getParent;
		}

		/// <summary>
		/// Gives Java the managed Parent as a new local reference when a managed subclass is
		/// involved.
		/// </summary>
		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Parent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getParent' and count(parameter)=0]"
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode Parent {
			// Maps Java getParent, which takes no arguments and returns a TreeNode, onto this
			// property.
			[Register ("getParent", "()Lcom/unnamed/b/atv/model/TreeNode;", "GetGetParentHandler")]
			get {
				const string __id = "getParent.()Lcom/unnamed/b/atv/model/TreeNode;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses the managed peer if the parent node already has one, so the
					// same Java node maps to the same C# object.
					return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getPath.
		/// </summary>
		static Delegate? cb_getPath;

#pragma warning disable 0169
		/// <summary>
		/// Builds the getPath delegate once; it returns an IntPtr because a Java string is an
		/// object reference.
		/// </summary>
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
			return cb_getPath;
		}

		/// <summary>
		/// Java's getPath returns a java.lang.String, so the managed string has to be turned back
		/// into a Java object.
		/// </summary>
		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string from the managed Path and returns it as a local
			// reference for the Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.Path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getPath' and count(parameter)=0]"
		public virtual unsafe string Path {
			// ()Ljava/lang/String; means no arguments and a Java string result.
			[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
			get {
				const string __id = "getPath.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the Java string into a .NET string, and with
					// TransferLocalRef it also releases the local reference returned by the call.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getRoot.
		/// </summary>
		static Delegate? cb_getRoot;

#pragma warning disable 0169
		/// <summary>
		/// Creates the getRoot callback delegate on first request.
		/// </summary>
		static Delegate GetGetRootHandler ()
		{
			if (cb_getRoot == null)
				cb_getRoot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoot);
			return cb_getRoot;
		}

		/// <summary>
		/// Returns the managed Root to Java for instances of managed subclasses.
		/// </summary>
		static IntPtr n_GetRoot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Root);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getRoot' and count(parameter)=0]"
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode Root {
			// Maps the instance method getRoot. The static Java method root is exposed separately
			// as InvokeRoot.
			[Register ("getRoot", "()Lcom/unnamed/b/atv/model/TreeNode;", "GetGetRootHandler")]
			get {
				const string __id = "getRoot.()Lcom/unnamed/b/atv/model/TreeNode;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isSelectable, the getter half of the Selectable property.
		/// </summary>
		static Delegate? cb_isSelectable;

#pragma warning disable 0169
		/// <summary>
		/// Builds the isSelectable delegate once.
		/// </summary>
		static Delegate GetIsSelectableHandler ()
		{
			if (cb_isSelectable == null)
				cb_isSelectable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelectable);
			return cb_isSelectable;
		}

		/// <summary>
		/// Java calls this for isSelectable; it reads the property virtually, so an overridden
		/// getter decides the result.
		/// </summary>
		static bool n_IsSelectable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Selectable;
		}

		/// <summary>
		/// Cached delegate for setSelectable. The _Z suffix mirrors the boolean parameter in the
		/// (Z)V descriptor.
		/// </summary>
		static Delegate? cb_setSelectable_Z;

		/// <summary>
		/// Uses Action rather than Func because setSelectable returns void.
		/// </summary>
		static Delegate GetSetSelectable_ZHandler ()
		{
			if (cb_setSelectable_Z == null)
				cb_setSelectable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSelectable_Z);
			return cb_setSelectable_Z;
		}

		/// <summary>
		/// Java calls this when setSelectable runs on an instance of a managed subclass. Assigning
		/// through the property runs any managed override of the setter.
		/// </summary>
		static void n_SetSelectable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Selectable = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='isSelectable' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='setSelectable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool Selectable {
			// Getter registration for isSelectable. Each accessor carries its own Register
			// attribute, so the Java getter and setter pair map onto one C# property.
			[Register ("isSelectable", "()Z", "GetIsSelectableHandler")]
			get {
				const string __id = "isSelectable.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter registration for setSelectable, whose descriptor (Z)V means one boolean
			// argument and a void result.
			[Register ("setSelectable", "(Z)V", "GetSetSelectable_ZHandler")]
			set {
				const string __id = "setSelectable.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue(bool) passes the value to Java as a jboolean.
					__args [0] = new JniArgumentValue (value);
					// InvokeVirtualVoidMethod returns nothing, so there is no result to wrap.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isSelected.
		/// </summary>
		static Delegate? cb_isSelected;

#pragma warning disable 0169
		/// <summary>
		/// Builds the isSelected callback delegate once.
		/// </summary>
		static Delegate GetIsSelectedHandler ()
		{
			if (cb_isSelected == null)
				cb_isSelected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelected);
			return cb_isSelected;
		}

		/// <summary>
		/// Returns the managed Selected value to Java's isSelected.
		/// </summary>
		static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Selected;
		}

		/// <summary>
		/// Cached delegate for setSelected, which takes a boolean.
		/// </summary>
		static Delegate? cb_setSelected_Z;

		/// <summary>
		/// Creates the setSelected callback; Action is used because the Java method returns void.
		/// </summary>
		static Delegate GetSetSelected_ZHandler ()
		{
			if (cb_setSelected_Z == null)
				cb_setSelected_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSelected_Z);
			return cb_setSelected_Z;
		}

		/// <summary>
		/// Java's setSelected on a managed subclass lands here and assigns through the property, so
		/// an overridden setter runs.
		/// </summary>
		static void n_SetSelected_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Selected = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='isSelected' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='setSelected' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool Selected {
			// isSelected and setSelected are combined into the Selected property in the same way
			// as the Selectable pair.
			[Register ("isSelected", "()Z", "GetIsSelectedHandler")]
			get {
				const string __id = "isSelected.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter registration for setSelected, which has the descriptor (Z)V.
			[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler")]
			set {
				const string __id = "setSelected.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Passes the single boolean argument and discards the void result.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getValue.
		/// </summary>
		static Delegate? cb_getValue;

#pragma warning disable 0169
		/// <summary>
		/// Creates the getValue callback delegate on first use.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Returns the managed Value to Java as a local reference.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getValue' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object Value {
			// ()Ljava/lang/Object; means the Java method may return an object of any class, so the
			// result is typed as Java.Lang.Object.
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to the wrapper with TransferLocalRef,
					// and an existing peer is reused when there is one.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getViewHolder.
		/// </summary>
		static Delegate? cb_getViewHolder;

#pragma warning disable 0169
		/// <summary>
		/// Builds the getViewHolder delegate once.
		/// </summary>
		static Delegate GetGetViewHolderHandler ()
		{
			if (cb_getViewHolder == null)
				cb_getViewHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewHolder);
			return cb_getViewHolder;
		}

		/// <summary>
		/// Returns the managed ViewHolder to Java; a null holder is passed as a null reference.
		/// </summary>
		static IntPtr n_GetViewHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ViewHolder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='getViewHolder' and count(parameter)=0]"
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder? ViewHolder {
			// The descriptor names the nested abstract class TreeNode$BaseNodeViewHolder.
			[Register ("getViewHolder", "()Lcom/unnamed/b/atv/model/TreeNode$BaseNodeViewHolder;", "GetGetViewHolderHandler")]
			get {
				const string __id = "getViewHolder.()Lcom/unnamed/b/atv/model/TreeNode$BaseNodeViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// BaseNodeViewHolder is abstract, so a Java holder whose class has no managed
					// subclass is wrapped as BaseNodeViewHolderInvoker.
					return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the addChild callback.
		/// </summary>
		static Delegate? cb_addChild_Lcom_unnamed_b_atv_model_TreeNode_;

#pragma warning disable 0169
		/// <summary>
		/// Creates the addChild delegate; the three IntPtr inputs are the environment, this and the
		/// child reference.
		/// </summary>
		static Delegate GetAddChild_Lcom_unnamed_b_atv_model_TreeNode_Handler ()
		{
			if (cb_addChild_Lcom_unnamed_b_atv_model_TreeNode_ == null)
				cb_addChild_Lcom_unnamed_b_atv_model_TreeNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChild_Lcom_unnamed_b_atv_model_TreeNode_);
			return cb_addChild_Lcom_unnamed_b_atv_model_TreeNode_;
		}

		/// <summary>
		/// Handles a Java call to addChild on a managed subclass. It looks up both objects without
		/// taking ownership, runs AddChild through virtual dispatch, and sends the returned node
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_AddChild_Lcom_unnamed_b_atv_model_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddChild (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='addChild' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode']]"
		[Register ("addChild", "(Lcom/unnamed/b/atv/model/TreeNode;)Lcom/unnamed/b/atv/model/TreeNode;", "GetAddChild_Lcom_unnamed_b_atv_model_TreeNode_Handler")]
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode AddChild (global::Com.Unnamed.B.Atv.Model.TreeNode? p0)
		{
			// __id for addChild: one TreeNode parameter and a TreeNode result, as the descriptor
			// after the dot states.
			const string __id = "addChild.(Lcom/unnamed/b/atv/model/TreeNode;)Lcom/unnamed/b/atv/model/TreeNode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument's own handle is passed, so no temporary reference exists to delete
				// afterwards, unlike in the two AddChildren overloads.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns whatever TreeNode the Java method returns, wrapped as a peer; this
				// wrapper does not decide which node that is.
				return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the array overload of addChildren.
		/// </summary>
		static Delegate? cb_addChildren_arrayLcom_unnamed_b_atv_model_TreeNode_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for addChildren with a TreeNode[] argument.
		/// </summary>
		static Delegate GetAddChildren_arrayLcom_unnamed_b_atv_model_TreeNode_Handler ()
		{
			if (cb_addChildren_arrayLcom_unnamed_b_atv_model_TreeNode_ == null)
				cb_addChildren_arrayLcom_unnamed_b_atv_model_TreeNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChildren_arrayLcom_unnamed_b_atv_model_TreeNode_);
			return cb_addChildren_arrayLcom_unnamed_b_atv_model_TreeNode_;
		}

		/// <summary>
		/// Called when Java invokes addChildren(TreeNode[]) on a managed subclass; the Java array
		/// arrives as a single reference.
		/// </summary>
		static IntPtr n_AddChildren_arrayLcom_unnamed_b_atv_model_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed TreeNode[] from the Java array; the null check below
			// covers the case where no array results.
			global::Com.Unnamed.B.Atv.Model.TreeNode[]? p0 = (global::Com.Unnamed.B.Atv.Model.TreeNode[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Unnamed.B.Atv.Model.TreeNode));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddChildren (p0));
			// After the managed AddChildren runs, CopyArray writes the managed elements back into
			// the Java array, so changes an override makes to the elements are visible to the Java
			// caller.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='addChildren' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode...']]"
		[Register ("addChildren", "([Lcom/unnamed/b/atv/model/TreeNode;)Lcom/unnamed/b/atv/model/TreeNode;", "GetAddChildren_arrayLcom_unnamed_b_atv_model_TreeNode_Handler")]
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode AddChildren (params global::Com.Unnamed.B.Atv.Model.TreeNode?[]? p0)
		{
			const string __id = "addChildren.([Lcom/unnamed/b/atv/model/TreeNode;)Lcom/unnamed/b/atv/model/TreeNode;";
			// NewArray creates a Java TreeNode[] from the params array. For example,
			// AddChildren(a, b) arrives as a two-element managed array and becomes a Java array of
			// length 2 holding the handles of a and b.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The local reference to the Java array is the only argument.
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// This runs only when a managed array was passed. Elements are first copied back
				// so that anything the Java side stored into the array also appears in p0, and
				// then the local array reference is freed.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Collection overload of addChildren.
		/// </summary>
		static Delegate? cb_addChildren_Ljava_util_Collection_;

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for addChildren(java.util.Collection).
		/// </summary>
		static Delegate GetAddChildren_Ljava_util_Collection_Handler ()
		{
			if (cb_addChildren_Ljava_util_Collection_ == null)
				cb_addChildren_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChildren_Ljava_util_Collection_);
			return cb_addChildren_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java's addChildren(Collection) on a managed subclass lands here.
		/// </summary>
		static IntPtr n_AddChildren_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the Java collection for the managed override
			// without taking ownership of the caller's reference.
			global::System.Collections.Generic.ICollection<global::Com.Unnamed.B.Atv.Model.TreeNode> p0 = global::Android.Runtime.JavaCollection<global::Com.Unnamed.B.Atv.Model.TreeNode>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddChildren (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='addChildren' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.unnamed.b.atv.model.TreeNode&gt;']]"
		[Register ("addChildren", "(Ljava/util/Collection;)Lcom/unnamed/b/atv/model/TreeNode;", "GetAddChildren_Ljava_util_Collection_Handler")]
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode AddChildren (global::System.Collections.Generic.ICollection<global::Com.Unnamed.B.Atv.Model.TreeNode> p0)
		{
			const string __id = "addChildren.(Ljava/util/Collection;)Lcom/unnamed/b/atv/model/TreeNode;";
			// ToLocalJniHandle gives a local reference to a Java collection for p0; this method
			// owns that reference.
			var native_p0 = global::Android.Runtime.JavaCollection<global::Com.Unnamed.B.Atv.Model.TreeNode>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The finally block frees the local reference even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for deleteChild.
		/// </summary>
		static Delegate? cb_deleteChild_Lcom_unnamed_b_atv_model_TreeNode_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the deleteChild delegate; its int result matches the descriptor's trailing I.
		/// </summary>
		static Delegate GetDeleteChild_Lcom_unnamed_b_atv_model_TreeNode_Handler ()
		{
			if (cb_deleteChild_Lcom_unnamed_b_atv_model_TreeNode_ == null)
				cb_deleteChild_Lcom_unnamed_b_atv_model_TreeNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_DeleteChild_Lcom_unnamed_b_atv_model_TreeNode_);
			return cb_deleteChild_Lcom_unnamed_b_atv_model_TreeNode_;
		}

		/// <summary>
		/// Forwards Java's deleteChild on a managed subclass to the managed DeleteChild and returns
		/// its int to Java.
		/// </summary>
		static int n_DeleteChild_Lcom_unnamed_b_atv_model_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DeleteChild (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='deleteChild' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode']]"
		[Register ("deleteChild", "(Lcom/unnamed/b/atv/model/TreeNode;)I", "GetDeleteChild_Lcom_unnamed_b_atv_model_TreeNode_Handler")]
		public virtual unsafe int DeleteChild (global::Com.Unnamed.B.Atv.Model.TreeNode? p0)
		{
			const string __id = "deleteChild.(Lcom/unnamed/b/atv/model/TreeNode;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// The int from Java is returned unchanged; this wrapper gives it no meaning of its
				// own.
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='root' and count(parameter)=0]"
		[Register ("root", "()Lcom/unnamed/b/atv/model/TreeNode;", "")]
		public static unsafe global::Com.Unnamed.B.Atv.Model.TreeNode InvokeRoot ()
		{
			// The static Java method root is exposed as InvokeRoot because the instance property
			// Root already uses that name in this class. Its Register connector is empty because a
			// static method cannot be overridden, so no callback is needed.
			const string __id = "root.()Lcom/unnamed/b/atv/model/TreeNode;";
			try {
				// StaticMethods.InvokeObjectMethod calls root() on the class itself, with no
				// instance and no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setClickListener.
		/// </summary>
		static Delegate? cb_setClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_;

#pragma warning disable 0169
		/// <summary>
		/// Creates the setClickListener delegate on first use.
		/// </summary>
		static Delegate GetSetClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_Handler ()
		{
			if (cb_setClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_ == null)
				cb_setClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_);
			return cb_setClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_;
		}

		/// <summary>
		/// Handles Java's setClickListener on a managed subclass: the listener reference is wrapped
		/// as ITreeNodeClickListener and the node returned by SetClickListener goes back to Java.
		/// </summary>
		static IntPtr n_SetClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetClickListener (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='setClickListener' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode.TreeNodeClickListener']]"
		[Register ("setClickListener", "(Lcom/unnamed/b/atv/model/TreeNode$TreeNodeClickListener;)Lcom/unnamed/b/atv/model/TreeNode;", "GetSetClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_Handler")]
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode SetClickListener (global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener? p0)
		{
			const string __id = "setClickListener.(Lcom/unnamed/b/atv/model/TreeNode$TreeNodeClickListener;)Lcom/unnamed/b/atv/model/TreeNode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to read its Handle, so an
				// implementation of ITreeNodeClickListener must derive from Java.Lang.Object; any
				// other implementation makes this cast throw InvalidCastException.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the TreeNode that Java's setClickListener returns.
				return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setExpanded.
		/// </summary>
		static Delegate? cb_setExpanded_Z;

#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, bool, IntPtr&gt; takes a boolean and returns
		/// an object reference, matching (Z)Lcom/unnamed/b/atv/model/TreeNode;.
		/// </summary>
		static Delegate GetSetExpanded_ZHandler ()
		{
			if (cb_setExpanded_Z == null)
				cb_setExpanded_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetExpanded_Z);
			return cb_setExpanded_Z;
		}

		/// <summary>
		/// Java's setExpanded on a managed subclass runs SetExpanded through virtual dispatch and
		/// returns the node to Java.
		/// </summary>
		static IntPtr n_SetExpanded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetExpanded (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='setExpanded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setExpanded", "(Z)Lcom/unnamed/b/atv/model/TreeNode;", "GetSetExpanded_ZHandler")]
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode SetExpanded (bool p0)
		{
			// setExpanded takes one boolean and returns a TreeNode; because of that return value
			// it is a method here rather than the setter of IsExpanded.
			const string __id = "setExpanded.(Z)Lcom/unnamed/b/atv/model/TreeNode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean is passed to Java as a jboolean.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setLongClickListener.
		/// </summary>
		static Delegate? cb_setLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the setLongClickListener callback delegate once.
		/// </summary>
		static Delegate GetSetLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_Handler ()
		{
			if (cb_setLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_ == null)
				cb_setLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_);
			return cb_setLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_;
		}

		/// <summary>
		/// Wraps the incoming long-click listener reference and passes it to the managed
		/// SetLongClickListener.
		/// </summary>
		static IntPtr n_SetLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetLongClickListener (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='setLongClickListener' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode.TreeNodeLongClickListener']]"
		[Register ("setLongClickListener", "(Lcom/unnamed/b/atv/model/TreeNode$TreeNodeLongClickListener;)Lcom/unnamed/b/atv/model/TreeNode;", "GetSetLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_Handler")]
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode SetLongClickListener (global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener? p0)
		{
			const string __id = "setLongClickListener.(Lcom/unnamed/b/atv/model/TreeNode$TreeNodeLongClickListener;)Lcom/unnamed/b/atv/model/TreeNode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with SetClickListener, the listener must derive from Java.Lang.Object,
				// because the cast is the only way its Handle is read.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The resulting node is wrapped from a transferred local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setViewHolder.
		/// </summary>
		static Delegate? cb_setViewHolder_Lcom_unnamed_b_atv_model_TreeNode_BaseNodeViewHolder_;

#pragma warning disable 0169
		/// <summary>
		/// Creates the setViewHolder delegate on first request.
		/// </summary>
		static Delegate GetSetViewHolder_Lcom_unnamed_b_atv_model_TreeNode_BaseNodeViewHolder_Handler ()
		{
			if (cb_setViewHolder_Lcom_unnamed_b_atv_model_TreeNode_BaseNodeViewHolder_ == null)
				cb_setViewHolder_Lcom_unnamed_b_atv_model_TreeNode_BaseNodeViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetViewHolder_Lcom_unnamed_b_atv_model_TreeNode_BaseNodeViewHolder_);
			return cb_setViewHolder_Lcom_unnamed_b_atv_model_TreeNode_BaseNodeViewHolder_;
		}

		/// <summary>
		/// Java's setViewHolder on a managed subclass is forwarded here; the holder reference is
		/// wrapped without taking ownership.
		/// </summary>
		static IntPtr n_SetViewHolder_Lcom_unnamed_b_atv_model_TreeNode_BaseNodeViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetViewHolder (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='setViewHolder' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode.BaseNodeViewHolder']]"
		[Register ("setViewHolder", "(Lcom/unnamed/b/atv/model/TreeNode$BaseNodeViewHolder;)Lcom/unnamed/b/atv/model/TreeNode;", "GetSetViewHolder_Lcom_unnamed_b_atv_model_TreeNode_BaseNodeViewHolder_Handler")]
		public virtual unsafe global::Com.Unnamed.B.Atv.Model.TreeNode SetViewHolder (global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder? p0)
		{
			const string __id = "setViewHolder.(Lcom/unnamed/b/atv/model/TreeNode$BaseNodeViewHolder;)Lcom/unnamed/b/atv/model/TreeNode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// BaseNodeViewHolder derives from Java.Lang.Object, so its Handle is read
				// directly, without the cast the listener setters need.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for size.
		/// </summary>
		static Delegate? cb_size;

#pragma warning disable 0169
		/// <summary>
		/// Builds the size callback delegate; the int result matches ()I.
		/// </summary>
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Returns the managed Size() result to Java.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.Model.TreeNode __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			// size is a method in Java and stays a method here, returning the Java int unchanged.
			const string __id = "size.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Shared JNI member table for TreeNode. It resolves the Java class from the JNI name and
		/// caches the field and method IDs looked up through the __id strings. The new modifier
		/// hides the base class's table, so members used here resolve against TreeNode's Java
		/// class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/unnamed/b/atv/model/TreeNode", typeof (TreeNode));

		/// <summary>
		/// Abstract C# counterpart of the nested Java class TreeNode$BaseNodeViewHolder, which
		/// declares one Java type parameter E; because JNI erases generics, E appears here as
		/// Java.Lang.Object. Subclasses must implement CreateNodeView, which Java reaches through
		/// n_CreateNodeView, and the protected field properties read and write the Java object's
		/// own fields.
		/// </summary>
		[global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
		[global::Android.Runtime.Register ("com/unnamed/b/atv/model/TreeNode$BaseNodeViewHolder", DoNotGenerateAcw=true)]
		public abstract class BaseNodeViewHolder : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/field[@name='context']"
			[Register ("context")]
			protected global::Android.Content.Context? Context {
				// InstanceFields.GetObjectValue reads the Java field context by name and
				// descriptor, and the returned local reference is handed to the wrapper with
				// TransferLocalRef.
				get {
					global::Java.Interop.JniObjectReference __rvalue = _members.InstanceFields.GetObjectValue ("context.Landroid/content/Context;", this);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rvalue.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Creates a temporary local reference, stores it in the Java field, then deletes
				// the temporary. The field keeps its own reference to the object, so deleting the
				// local one does not clear the field.
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("context.Landroid/content/Context;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Exposes the Java field mNode, of type TreeNode, with the same reference handling as
			// Context.
			[Register ("mNode")]
			protected global::Com.Unnamed.B.Atv.Model.TreeNode? MNode {
				get {
					global::Java.Interop.JniObjectReference __rvalue = _members.InstanceFields.GetObjectValue ("mNode.Lcom/unnamed/b/atv/model/TreeNode;", this);
					return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__rvalue.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// The temporary reference is freed in finally even if storing into the field
				// throws.
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("mNode.Lcom/unnamed/b/atv/model/TreeNode;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Exposes the Java field tView, whose descriptor types it as AndroidTreeView.
			[Register ("tView")]
			protected global::Com.Unnamed.B.Atv.View.AndroidTreeView? TView {
				get {
					global::Java.Interop.JniObjectReference __rvalue = _members.InstanceFields.GetObjectValue ("tView.Lcom/unnamed/b/atv/view/AndroidTreeView;", this);
					return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (__rvalue.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// The setter uses the same create, store and delete sequence as the other field
				// setters.
				set {
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("tView.Lcom/unnamed/b/atv/view/AndroidTreeView;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// JNI handle of the BaseNodeViewHolder Java class, taken from this nested type's own
			// _members.
			internal static new IntPtr class_ref {
				get {
				return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Returns the nested class's own member table, so lookups resolve against
			// TreeNode$BaseNodeViewHolder and not against TreeNode.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// The threshold class and type are this nested class, so calls on managed subclasses
			// of the holder can be detected.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java holder; BaseNodeViewHolderInvoker passes its arguments
			// through this constructor.
			protected BaseNodeViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/constructor[@name='TreeNode.BaseNodeViewHolder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe BaseNodeViewHolder (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java instance when a handle is already attached, as in the
				// TreeNode constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Context is cast to Java.Lang.Object to read its handle; a null Context
					// is passed to Java as null.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// GetType() lets a managed subclass be instantiated as its own Java class; the
					// Java object is then bound to this peer before the constructor body runs.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
				}
			}

			// Cached delegate for getContainerStyle.
			static Delegate? cb_getContainerStyle;

#pragma warning disable 0169
			// Builds the getContainerStyle delegate once.
			static Delegate GetGetContainerStyleHandler ()
			{
				if (cb_getContainerStyle == null)
					cb_getContainerStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContainerStyle);
				return cb_getContainerStyle;
			}

			// Returns the managed ContainerStyle to Java, so a subclass override decides the int
			// Java sees.
			static int n_GetContainerStyle (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ContainerStyle;
			}

			// Cached delegate for setContainerStyle; the _I suffix reflects its int parameter.
			static Delegate? cb_setContainerStyle_I;

			// Uses Action because setContainerStyle returns void.
			static Delegate GetSetContainerStyle_IHandler ()
			{
				if (cb_setContainerStyle_I == null)
					cb_setContainerStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetContainerStyle_I);
				return cb_setContainerStyle_I;
			}

			// Java's setContainerStyle on a managed subclass assigns through the property, which
			// runs any overridden setter.
			static void n_SetContainerStyle_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ContainerStyle = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='getContainerStyle' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='setContainerStyle' and count(parameter)=1 and parameter[1][@type='int']]"
			public virtual unsafe int ContainerStyle {
				// getContainerStyle and setContainerStyle are combined into one int property; the
				// value is passed through without any range check.
				[Register ("getContainerStyle", "()I", "GetGetContainerStyleHandler")]
				get {
					const string __id = "getContainerStyle.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				// Setter registration with descriptor (I)V, meaning one int argument and no
				// result.
				[Register ("setContainerStyle", "(I)V", "GetSetContainerStyle_IHandler")]
				set {
					const string __id = "setContainerStyle.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The int is passed to Java as a jint.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			// Cached delegate for isInitialized.
			static Delegate? cb_isInitialized;

#pragma warning disable 0169
			// Creates the isInitialized delegate on first request.
			static Delegate GetIsInitializedHandler ()
			{
				if (cb_isInitialized == null)
					cb_isInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialized);
				return cb_isInitialized;
			}

			// Returns the managed IsInitialized to Java.
			static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsInitialized;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='isInitialized' and count(parameter)=0]"
			public virtual unsafe bool IsInitialized {
				// Maps Java isInitialized, descriptor ()Z, to a read-only bool.
				[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
				get {
					const string __id = "isInitialized.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Cached delegate for getNodeItemsView.
			static Delegate? cb_getNodeItemsView;

#pragma warning disable 0169
			// Builds the getNodeItemsView delegate once.
			static Delegate GetGetNodeItemsViewHandler ()
			{
				if (cb_getNodeItemsView == null)
					cb_getNodeItemsView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNodeItemsView);
				return cb_getNodeItemsView;
			}

			// Hands the managed NodeItemsView back to Java as a local reference.
			static IntPtr n_GetNodeItemsView (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NodeItemsView);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='getNodeItemsView' and count(parameter)=0]"
			public virtual unsafe global::Android.Views.ViewGroup? NodeItemsView {
				// The descriptor ()Landroid/view/ViewGroup; gives this property an Android
				// ViewGroup result, which may be null.
				[Register ("getNodeItemsView", "()Landroid/view/ViewGroup;", "GetGetNodeItemsViewHandler")]
				get {
					const string __id = "getNodeItemsView.()Landroid/view/ViewGroup;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Cached delegate for getNodeView.
			static Delegate? cb_getNodeView;

#pragma warning disable 0169
			// Creates the getNodeView delegate lazily.
			static Delegate GetGetNodeViewHandler ()
			{
				if (cb_getNodeView == null)
					cb_getNodeView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNodeView);
				return cb_getNodeView;
			}

			// Returns the managed NodeView to Java for instances of managed subclasses.
			static IntPtr n_GetNodeView (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NodeView);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='getNodeView' and count(parameter)=0]"
			public virtual unsafe global::Android.Views.View? NodeView {
				// Maps Java getNodeView, which returns an android.view.View, onto this property.
				[Register ("getNodeView", "()Landroid/view/View;", "GetGetNodeViewHandler")]
				get {
					const string __id = "getNodeView.()Landroid/view/View;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Cached delegate for getTreeView.
			static Delegate? cb_getTreeView;

#pragma warning disable 0169
			// Builds the getTreeView delegate once.
			static Delegate GetGetTreeViewHandler ()
			{
				if (cb_getTreeView == null)
					cb_getTreeView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTreeView);
				return cb_getTreeView;
			}

			// Gives Java the managed TreeView as a local reference.
			static IntPtr n_GetTreeView (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TreeView);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='getTreeView' and count(parameter)=0]"
			public virtual unsafe global::Com.Unnamed.B.Atv.View.AndroidTreeView? TreeView {
				// getTreeView returns an AndroidTreeView, the same type as the tView field exposed
				// by TView above.
				[Register ("getTreeView", "()Lcom/unnamed/b/atv/view/AndroidTreeView;", "GetGetTreeViewHandler")]
				get {
					const string __id = "getTreeView.()Lcom/unnamed/b/atv/view/AndroidTreeView;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Cached delegate for getView.
			static Delegate? cb_getView;

#pragma warning disable 0169
			// Creates the getView delegate on first use.
			static Delegate GetGetViewHandler ()
			{
				if (cb_getView == null)
					cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
				return cb_getView;
			}

			// Returns the managed View to Java.
			static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.View);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='getView' and count(parameter)=0]"
			public virtual unsafe global::Android.Views.View? View {
				// getView, like getNodeView, has the descriptor ()Landroid/view/View;; these are
				// separate Java methods with their own IDs.
				[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
				get {
					const string __id = "getView.()Landroid/view/View;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Cached delegate for createNodeView.
			static Delegate? cb_createNodeView_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_;

#pragma warning disable 0169
			// The delegate shape Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> is environment,
			// this, node and value, returning a View reference.
			static Delegate GetCreateNodeView_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_Handler ()
			{
				if (cb_createNodeView_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ == null)
					cb_createNodeView_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateNodeView_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_);
				return cb_createNodeView_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_;
			}

			// This is the path by which Java's createNodeView reaches a C# subclass's
			// implementation of the abstract CreateNodeView. Both arguments are wrapped without
			// taking ownership, and the resulting View goes back to Java as a new local reference.
			static IntPtr n_CreateNodeView_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateNodeView (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='createNodeView' and count(parameter)=2 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode'] and parameter[2][@type='java.lang.Object']]"
			[Register ("createNodeView", "(Lcom/unnamed/b/atv/model/TreeNode;Ljava/lang/Object;)Landroid/view/View;", "GetCreateNodeView_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_Handler")]
			public abstract global::Android.Views.View? CreateNodeView (global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1);

			// Cached delegate for setTreeViev.
			static Delegate? cb_setTreeViev_Lcom_unnamed_b_atv_view_AndroidTreeView_;

#pragma warning disable 0169
			// Builds the setTreeViev delegate; Action is used because the Java method returns
			// void.
			static Delegate GetSetTreeViev_Lcom_unnamed_b_atv_view_AndroidTreeView_Handler ()
			{
				if (cb_setTreeViev_Lcom_unnamed_b_atv_view_AndroidTreeView_ == null)
					cb_setTreeViev_Lcom_unnamed_b_atv_view_AndroidTreeView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTreeViev_Lcom_unnamed_b_atv_view_AndroidTreeView_);
				return cb_setTreeViev_Lcom_unnamed_b_atv_view_AndroidTreeView_;
			}

			// Forwards Java's setTreeViev on a managed subclass to the managed SetTreeViev.
			static void n_SetTreeViev_Lcom_unnamed_b_atv_view_AndroidTreeView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Unnamed.B.Atv.View.AndroidTreeView p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.SetTreeViev (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='setTreeViev' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.view.AndroidTreeView']]"
			[Register ("setTreeViev", "(Lcom/unnamed/b/atv/view/AndroidTreeView;)V", "GetSetTreeViev_Lcom_unnamed_b_atv_view_AndroidTreeView_Handler")]
			public virtual unsafe void SetTreeViev (global::Com.Unnamed.B.Atv.View.AndroidTreeView? p0)
			{
				// __id spells the Java method name exactly as setTreeViev, because JNI matches
				// method names literally.
				const string __id = "setTreeViev.(Lcom/unnamed/b/atv/view/AndroidTreeView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The AndroidTreeView's handle is passed directly, and null becomes Java null.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Cached delegate for toggle.
			static Delegate? cb_toggle_Z;

#pragma warning disable 0169
			// Creates the toggle delegate, which takes one boolean and returns nothing.
			static Delegate GetToggle_ZHandler ()
			{
				if (cb_toggle_Z == null)
					cb_toggle_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Toggle_Z);
				return cb_toggle_Z;
			}

			// Java's toggle on a managed subclass runs the managed Toggle through virtual
			// dispatch.
			static void n_Toggle_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Toggle (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='toggle' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("toggle", "(Z)V", "GetToggle_ZHandler")]
			public virtual unsafe void Toggle (bool p0)
			{
				const string __id = "toggle.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The boolean argument is passed as a jboolean; the Java method returns void.
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Cached delegate for toggleSelectionMode.
			static Delegate? cb_toggleSelectionMode_Z;

#pragma warning disable 0169
			// Builds the toggleSelectionMode delegate once.
			static Delegate GetToggleSelectionMode_ZHandler ()
			{
				if (cb_toggleSelectionMode_Z == null)
					cb_toggleSelectionMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ToggleSelectionMode_Z);
				return cb_toggleSelectionMode_Z;
			}

			// Forwards Java's toggleSelectionMode to the managed ToggleSelectionMode, so an
			// override runs.
			static void n_ToggleSelectionMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.BaseNodeViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ToggleSelectionMode (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='toggleSelectionMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("toggleSelectionMode", "(Z)V", "GetToggleSelectionMode_ZHandler")]
			public virtual unsafe void ToggleSelectionMode (bool p0)
			{
				const string __id = "toggleSelectionMode.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the single boolean argument to Java's toggleSelectionMode.
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Member table for the nested holder class, keyed by its JNI name
			// TreeNode$BaseNodeViewHolder.
			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/unnamed/b/atv/model/TreeNode$BaseNodeViewHolder", typeof (BaseNodeViewHolder));
		}

		/// <summary>
		/// Concrete class the runtime can instantiate when it must wrap a Java BaseNodeViewHolder
		/// that has no managed subclass, since the abstract class itself cannot be created. It
		/// registers the same Java class name and implements CreateNodeView by calling the Java
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/unnamed/b/atv/model/TreeNode$BaseNodeViewHolder", DoNotGenerateAcw=true)]
		internal class BaseNodeViewHolderInvoker : BaseNodeViewHolder {

			/// <summary>
			/// Only the wrapping constructor exists, so this type wraps existing Java objects and
			/// never creates one.
			/// </summary>
			public BaseNodeViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Uses this class's own member table, so the CreateNodeView lookup below resolves
			/// through it.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the invoker type as the threshold type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/class[@name='TreeNode.BaseNodeViewHolder']/method[@name='createNodeView' and count(parameter)=2 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode'] and parameter[2][@type='java.lang.Object']]"
			[Register ("createNodeView", "(Lcom/unnamed/b/atv/model/TreeNode;Ljava/lang/Object;)Landroid/view/View;", "GetCreateNodeView_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_Handler")]
			public override unsafe global::Android.Views.View? CreateNodeView (global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1)
			{
				const string __id = "createNodeView.(Lcom/unnamed/b/atv/model/TreeNode;Ljava/lang/Object;)Landroid/view/View;";
				// p1 is converted to a local reference owned by this method and freed in finally;
				// p0's existing handle is passed directly.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// InvokeAbstractObjectMethod always calls virtually, because an abstract Java
					// method has no body that could be called non-virtually.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary reference for p1 whether or not the call succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Member table for the invoker, naming the holder's Java class together with the
			/// invoker's managed type.
			/// </summary>
			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/unnamed/b/atv/model/TreeNode$BaseNodeViewHolder", typeof (BaseNodeViewHolderInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.unnamed.b.atv.model']/interface[@name='TreeNode.TreeNodeClickListener']"
		[Register ("com/unnamed/b/atv/model/TreeNode$TreeNodeClickListener", "", "Com.Unnamed.B.Atv.Model.TreeNode/ITreeNodeClickListenerInvoker")]
		public interface ITreeNodeClickListener : global::Android.Runtime.IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/interface[@name='TreeNode.TreeNodeClickListener']/method[@name='onClick' and count(parameter)=2 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode'] and parameter[2][@type='java.lang.Object']]"
			[Register ("onClick", "(Lcom/unnamed/b/atv/model/TreeNode;Ljava/lang/Object;)V", "GetOnClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_Handler:Com.Unnamed.B.Atv.Model.TreeNode/ITreeNodeClickListenerInvoker, TreeViewLib")]
			void OnClick (global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1);

		}

		/// <summary>
		/// Wraps a Java object that implements TreeNode$TreeNodeClickListener so C# code can call
		/// onClick on it. The interface's Register attribute names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/unnamed/b/atv/model/TreeNode$TreeNodeClickListener", DoNotGenerateAcw=true)]
		internal class ITreeNodeClickListenerInvoker : global::Java.Lang.Object, ITreeNodeClickListener {

			/// <summary>
			/// Handle of the listener interface's Java class, used only by Validate for the
			/// instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns this invoker's member table to the base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns class_ref, the object's concrete class captured in the constructor, rather
			/// than the interface class, which has no method bodies.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is created in the
			/// constructor and released in Dispose, and being global keeps it valid after the
			/// creating JNI frame ends.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Typed lookup that returns an existing peer for the handle or a new wrapper; transfer
			/// says who owns the reference.
			/// </summary>
			public static new ITreeNodeClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITreeNodeClickListener> (handle, transfer);
			}

			/// <summary>
			/// Evaluated as the base constructor argument, so a handle of the wrong Java type
			/// throws InvalidCastException before any peer is set up. The message names the
			/// object's actual class and the expected listener type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.unnamed.b.atv.model.TreeNode.TreeNodeClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only if it is set, then zeroes it so a second
			/// Dispose does not delete it again, and finally lets the base release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference to the object's class. It is promoted to a
			/// global reference for class_ref, and the local one is deleted right away so local
			/// references do not pile up.
			/// </summary>
			public ITreeNodeClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for onClick. The interface method's Register connector names this
			/// invoker type as the place to find the handler getter.
			/// </summary>
			static Delegate? cb_onClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_;

#pragma warning disable 0169
			/// <summary>
			/// Creates the onClick callback delegate on first use; Action is used because onClick
			/// returns void.
			/// </summary>
			static Delegate GetOnClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_Handler ()
			{
				if (cb_onClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ == null)
					cb_onClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_);
				return cb_onClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java calls this when onClick runs on a managed implementation of the interface. The
			/// listener and both arguments are wrapped without taking ownership, and the call goes
			/// to the managed OnClick.
			/// </summary>
			static void n_OnClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnClick (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onClick, resolved against class_ref on the first call and reused
			/// afterwards; IntPtr.Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_;
			/// <summary>
			/// Calls the Java onClick on the wrapped object. CallVoidMethod dispatches virtually,
			/// so the object's own implementation runs.
			/// </summary>
			public unsafe void OnClick (global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1)
			{
				if (id_onClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ == IntPtr.Zero)
					id_onClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Lcom/unnamed/b/atv/model/TreeNode;Ljava/lang/Object;)V");
				// Two JValue slots on the stack hold the node and the value; either one becomes
				// Java null when it is null.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_, __args);
			}

			/// <summary>
			/// Member table for the click-listener invoker, keyed by the interface's JNI name.
			/// </summary>
			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/unnamed/b/atv/model/TreeNode$TreeNodeClickListener", typeof (ITreeNodeClickListenerInvoker));
		}

		/// <summary>
		/// Event data for a click. It carries the two onClick arguments unchanged and read-only as
		/// P0 and P1.
		/// </summary>
		public class TreeNodeClickEventArgs : global::System.EventArgs {
			public TreeNodeClickEventArgs (global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Unnamed.B.Atv.Model.TreeNode? p0;
			public global::Com.Unnamed.B.Atv.Model.TreeNode? P0 {
				get { return p0; }
			}

			global::Java.Lang.Object? p1;
			public global::Java.Lang.Object? P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Bridges Java click callbacks to a C# event. The Register name gives the Java class whose
		/// onClick forwards to this object's OnClick, which raises Handler with sender as the event
		/// source.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/unnamed/b/atv/model/TreeNode_TreeNodeClickListenerImplementor")]
		internal sealed class ITreeNodeClickListenerImplementor : global::Java.Lang.Object, ITreeNodeClickListener {
			/// <summary>
			/// Object passed as the event sender; it is set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java object first with its no-argument constructor and hands its local
			/// reference to the base. Java construction is completed only after the peer is
			/// attached, the same two-step order the TreeNode constructor uses.
			/// </summary>
			public ITreeNodeClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unnamed/b/atv/model/TreeNode_TreeNodeClickListenerImplementor", "()V", Array.Empty<JValue> ()),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<JValue> ());
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate field: += and -= build a multicast list, and null means there are no
			/// subscribers.
			/// </summary>
			public EventHandler<TreeNodeClickEventArgs>? Handler;

			public void OnClick (global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1)
			{
				// Handler is copied to a local first, so a subscriber removed between the null
				// check and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Unnamed.B.Atv.Model.TreeNode.TreeNodeClickEventArgs (p0, p1));
			}

			/// <summary>
			/// Reports true once Handler is null, meaning every subscriber has been removed.
			/// </summary>
			internal static bool __IsEmpty (ITreeNodeClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.unnamed.b.atv.model']/interface[@name='TreeNode.TreeNodeLongClickListener']"
		[Register ("com/unnamed/b/atv/model/TreeNode$TreeNodeLongClickListener", "", "Com.Unnamed.B.Atv.Model.TreeNode/ITreeNodeLongClickListenerInvoker")]
		public interface ITreeNodeLongClickListener : global::Android.Runtime.IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.model']/interface[@name='TreeNode.TreeNodeLongClickListener']/method[@name='onLongClick' and count(parameter)=2 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode'] and parameter[2][@type='java.lang.Object']]"
			[Register ("onLongClick", "(Lcom/unnamed/b/atv/model/TreeNode;Ljava/lang/Object;)Z", "GetOnLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_Handler:Com.Unnamed.B.Atv.Model.TreeNode/ITreeNodeLongClickListenerInvoker, TreeViewLib")]
			bool OnLongClick (global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1);

		}

		/// <summary>
		/// Wraps a Java object that implements TreeNode$TreeNodeLongClickListener so C# code can
		/// call onLongClick on it, in the same way as the click-listener invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/unnamed/b/atv/model/TreeNode$TreeNodeLongClickListener", DoNotGenerateAcw=true)]
		internal class ITreeNodeLongClickListenerInvoker : global::Java.Lang.Object, ITreeNodeLongClickListener {

			/// <summary>
			/// Handle of the long-click interface's Java class, used by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class, captured in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, owned by this invoker until Dispose
			/// releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Typed lookup that returns the long-click listener peer for a handle.
			/// </summary>
			public static new ITreeNodeLongClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITreeNodeLongClickListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object does not implement the long-click interface before the
			/// base constructor runs, throwing InvalidCastException with both class names.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.unnamed.b.atv.model.TreeNode.TreeNodeLongClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases class_ref once and clears it, then disposes the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Captures the object's class as a global reference and immediately frees the
			/// temporary local reference.
			/// </summary>
			public ITreeNodeLongClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for onLongClick.
			/// </summary>
			static Delegate? cb_onLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_;

#pragma warning disable 0169
			/// <summary>
			/// The delegate returns bool because onLongClick returns a Java boolean, as the
			/// trailing Z in its descriptor shows.
			/// </summary>
			static Delegate GetOnLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_Handler ()
			{
				if (cb_onLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ == null)
					cb_onLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_);
				return cb_onLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java's onLongClick on a managed implementation lands here, and the bool returned by
			/// the managed OnLongClick goes straight back to Java.
			/// </summary>
			static bool n_OnLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.OnLongClick (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onLongClick, looked up lazily against class_ref; IntPtr.Zero means not
			/// resolved yet.
			/// </summary>
			IntPtr id_onLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_;
			/// <summary>
			/// Calls Java onLongClick on the wrapped object and returns its boolean result.
			/// </summary>
			public unsafe bool OnLongClick (global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1)
			{
				if (id_onLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ == IntPtr.Zero)
					id_onLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLongClick", "(Lcom/unnamed/b/atv/model/TreeNode;Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// CallBooleanMethod dispatches virtually to the object's own implementation and
				// returns its result unchanged.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onLongClick_Lcom_unnamed_b_atv_model_TreeNode_Ljava_lang_Object_, __args);
				return __ret;
			}

			/// <summary>
			/// Member table for the long-click invoker, keyed by the interface's JNI name.
			/// </summary>
			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/unnamed/b/atv/model/TreeNode$TreeNodeLongClickListener", typeof (ITreeNodeLongClickListenerInvoker));
		}

		/// <summary>
		/// Event data for a long click. Unlike the click args, Handled is writable, so a handler
		/// decides what onLongClick returns to Java.
		/// </summary>
		public class TreeNodeLongClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// The initial handled value comes from the caller; the long-click implementor always
			/// passes true.
			/// </summary>
			public TreeNodeLongClickEventArgs (bool handled, global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Com.Unnamed.B.Atv.Model.TreeNode? p0;
			public global::Com.Unnamed.B.Atv.Model.TreeNode? P0 {
				get { return p0; }
			}

			global::Java.Lang.Object? p1;
			public global::Java.Lang.Object? P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Bridges Java long-click callbacks to a C# event. Its Java class, named in Register,
		/// forwards onLongClick to this object's OnLongClick.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/unnamed/b/atv/model/TreeNode_TreeNodeLongClickListenerImplementor")]
		internal sealed class ITreeNodeLongClickListenerImplementor : global::Java.Lang.Object, ITreeNodeLongClickListener {
			/// <summary>
			/// Sender reported to every long-click handler; it is set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates and binds the Java object in two steps, like the click implementor, before
			/// the sender is stored.
			/// </summary>
			public ITreeNodeLongClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unnamed/b/atv/model/TreeNode_TreeNodeLongClickListenerImplementor", "()V", Array.Empty<JValue> ()),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<JValue> ());
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate field; null means there are no long-click subscribers.
			/// </summary>
			public EventHandler<TreeNodeLongClickEventArgs>? Handler;

			public bool OnLongClick (global::Com.Unnamed.B.Atv.Model.TreeNode? p0, global::Java.Lang.Object? p1)
			{
				var __h = Handler;
				// With no subscribers, the long click reports false to Java.
				if (__h == null)
					return false;
				// Handled starts as true, so a handler that never sets it still reports the click
				// as handled. For example, a handler that only logs makes OnLongClick return true,
				// while one that sets Handled = false makes it return false. Several handlers
				// share one args object, so the last write wins.
				var __e = new global::Com.Unnamed.B.Atv.Model.TreeNode.TreeNodeLongClickEventArgs (true, p0, p1);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// Reports whether Handler is null, meaning no long-click subscriber remains.
			/// </summary>
			internal static bool __IsEmpty (ITreeNodeLongClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
