/*
 * Exposes a Java tree-view class to C# by holding a JNI handle to a Java instance and forwarding
 * each constructor, property, method and field access to the Java member that a JNI signature
 * string names, through the shared _members table. Calls also run the other way: for each virtual
 * member, a static connector lazily builds and caches a delegate to an n_ callback. That callback
 * finds the managed peer of the calling Java object and invokes the virtual member, so a C#
 * subclass override runs when Java calls that method. The two events sit on top of the default
 * listener setters, installing one listener implementor per event that passes node clicks on to
 * the attached C# handlers. Object arguments travel as raw handles, with null sent as a zero
 * handle, and returned references are taken over as local references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Unnamed.B.Atv.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']"
	[global::Android.Runtime.Register ("com/unnamed/b/atv/view/AndroidTreeView", DoNotGenerateAcw=true)]
	public class AndroidTreeView : global::Java.Lang.Object {
		/// <summary>
		/// Holds the click-listener implementor that DefaultNodeClick installed through
		/// SetDefaultNodeClickListener. It is kept weakly so this field alone does not keep the
		/// implementor alive. The add and remove accessors pass it by ref so the event helper can
		/// reuse it, create a new one, or drop it.
		/// </summary>
		WeakReference weak_implementor_SetDefaultNodeClickListener;
		/// <summary>
		/// Same role as the field above, for the long-click implementor that DefaultNodeLongClick
		/// installs through SetDefaultNodeLongClickListener.
		/// </summary>
		WeakReference weak_implementor_SetDefaultNodeLongClickListener;

		/// <summary>
		/// Every handler attached here joins one shared implementor rather than getting its own
		/// Java listener. The first subscription, or one made after the weakly held implementor is
		/// gone, builds a new implementor with __CreateITreeNodeClickListenerImplementor and passes
		/// it to SetDefaultNodeClickListener. That setter is also public, so calling it directly
		/// with another listener replaces the one this event installed on the Java side.
		/// </summary>
		public event global::System.EventHandler<global::Com.Unnamed.B.Atv.Model.TreeNode.TreeNodeClickEventArgs> DefaultNodeClick {
			add {
				// The last lambda runs against the implementor and appends the subscriber's
				// delegate to its Handler, so several subscribers share one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener, global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListenerImplementor> (
						ref weak_implementor_SetDefaultNodeClickListener,
						__CreateITreeNodeClickListenerImplementor,
						SetDefaultNodeClickListener,
						__h => __h.Handler += value);
			}
			// Removing takes the handler off the implementor's Handler. Once __IsEmpty reports no
			// handlers left, the Java listener is cleared by calling SetDefaultNodeClickListener
			// with null, so Java no longer calls an implementor with nothing to run.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener, global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListenerImplementor>(
						ref weak_implementor_SetDefaultNodeClickListener,
						global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListenerImplementor.__IsEmpty,
						__v => SetDefaultNodeClickListener (null),
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Factory the event helper calls when it needs a new click implementor; it passes this
		/// view to the implementor's constructor.
		/// </summary>
		global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListenerImplementor __CreateITreeNodeClickListenerImplementor ()
		{
			return new global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListenerImplementor (this);
		}
		/// <summary>
		/// Long-click counterpart of DefaultNodeClick: it shares one implementor among all handlers
		/// and installs it through SetDefaultNodeLongClickListener on first subscription. A direct
		/// call to that setter replaces the Java listener this event set up.
		/// </summary>
		public event global::System.EventHandler<global::Com.Unnamed.B.Atv.Model.TreeNode.TreeNodeLongClickEventArgs> DefaultNodeLongClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener, global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListenerImplementor> (
						ref weak_implementor_SetDefaultNodeLongClickListener,
						__CreateITreeNodeLongClickListenerImplementor,
						SetDefaultNodeLongClickListener,
						__h => __h.Handler += value);
			}
			// Takes the handler off the long-click implementor. When none remain, it clears the
			// Java listener by passing null to SetDefaultNodeLongClickListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener, global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListenerImplementor>(
						ref weak_implementor_SetDefaultNodeLongClickListener,
						global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListenerImplementor.__IsEmpty,
						__v => SetDefaultNodeLongClickListener (null),
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Factory for the long-click implementor, handed to the event helper in the add accessor;
		/// the implementor receives this view.
		/// </summary>
		global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListenerImplementor __CreateITreeNodeLongClickListenerImplementor ()
		{
			return new global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListenerImplementor (this);
		}
		/// <summary>
		/// One table for all instances: it ties this managed type to the Java class name and caches
		/// the method and field IDs resolved from the __id strings below. Every forwarding call in
		/// this class looks its target up here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/unnamed/b/atv/view/AndroidTreeView", typeof (AndroidTreeView));

		/// <summary>
		/// Raw JNI handle of the Java class itself, taken from the shared table, for internal code
		/// that needs the class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so base-class machinery resolves
		/// members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
		/// this binding declares. The base compares an instance's actual type with them when
		/// choosing between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is this class and not a subclass,
		/// because the table was created with typeof(AndroidTreeView).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses it
		/// when such an object first reaches C# without a managed peer. transfer says whether the
		/// new peer takes over the given reference or leaves it to its owner.
		/// </summary>
		protected AndroidTreeView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance from a context and a tree node. The base call starts with a
		/// zero handle so that the body decides whether and how the Java object is made.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/unnamed/b/atv/model/TreeNode;)V", "")]
		public unsafe AndroidTreeView (global::Android.Content.Context p0, global::Com.Unnamed.B.Atv.Model.TreeNode p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor taking a Context and a TreeNode, returning void;
			// it selects this overload when the constructor is looked up in _members.
			const string __id = "(Landroid/content/Context;Lcom/unnamed/b/atv/model/TreeNode;)V";

			// A nonzero handle here means the Java peer already exists, for example when Java code
			// constructed the object and the runtime is now building its managed peer. Creating a
			// second Java instance must then be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two argument slots on the stack, in the Java parameter order; a null context or
				// node is sent as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The runtime type is passed, not typeof(AndroidTreeView), so a C# subclass gets
				// an instance of its own Java class and its overrides can be reached from Java.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The peer must own the handle before FinishCreateInstance runs, so that anything
				// calling back into this object during construction finds its managed peer.
				// TransferLocalRef hands over the local reference returned by the create call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Overload that creates the Java instance from a context alone; it follows the same steps
		/// as the two-argument constructor with one argument slot.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AndroidTreeView (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor that takes just a Context; it must differ from the
			// two-argument signature or the wrong constructor would be resolved.
			const string __id = "(Landroid/content/Context;)V";

			// Skips creation when the Java peer already exists, as in the two-argument
			// constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot; a null context becomes a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Start, SetHandle, Finish keep the same order as above for the same reason: the
				// peer owns its handle before the Java constructor step completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of isAutoToggleEnabled. It stays null until the
		/// connector below first runs.
		/// </summary>
		static Delegate cb_isAutoToggleEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the getter's Register attribute. The runtime
		/// looks it up by that name when it binds Java native methods for a C# subclass; it builds
		/// the delegate once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetIsAutoToggleEnabledHandler ()
		{
			if (cb_isAutoToggleEnabled == null)
				cb_isAutoToggleEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoToggleEnabled);
			return cb_isAutoToggleEnabled;
		}

		/// <summary>
		/// Entry point when Java calls isAutoToggleEnabled on a subclass instance. DoNotTransfer
		/// leaves the this-reference owned by the Java call frame, and reading the virtual property
		/// runs any C# override.
		/// </summary>
		static bool n_IsAutoToggleEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoToggleEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; the matching setter on the Java side is bound as the SetUseAutoToggle
		/// method further down. The getter is virtual, so a subclass can override it and Java will
		/// reach that override through n_IsAutoToggleEnabled.
		/// </summary>
		public virtual unsafe bool IsAutoToggleEnabled {
			[Register ("isAutoToggleEnabled", "()Z", "GetIsAutoToggleEnabledHandler")]
			get {
				const string __id = "isAutoToggleEnabled.()Z";
				try {
					// Boolean results come back as a plain bool, so no reference needs releasing
					// and the finally block stays empty.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getSaveState on a subclass instance, filled on first
		/// use by the connector below.
		/// </summary>
		static Delegate cb_getSaveState;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSaveState, found by the name in the SaveState getter's Register
		/// attribute; it creates the delegate only while the cache is null.
		/// </summary>
		static Delegate GetGetSaveStateHandler ()
		{
			if (cb_getSaveState == null)
				cb_getSaveState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSaveState);
			return cb_getSaveState;
		}

		/// <summary>
		/// Returns the override's .NET string to Java as a new Java string; JNIEnv.NewString yields
		/// a local reference that Java takes as the method result.
		/// </summary>
		static IntPtr n_GetSaveState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SaveState);
		}
#pragma warning restore 0169

		/// <summary>
		/// The string it returns is the one RestoreState accepts, so SaveState and RestoreState
		/// form a pair for saving and restoring through the Java object.
		/// </summary>
		public virtual unsafe string SaveState {
			[Register ("getSaveState", "()Ljava/lang/String;", "GetGetSaveStateHandler")]
			get {
				const string __id = "getSaveState.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the returned Java string into a .NET string.
					// TransferLocalRef makes it release the local reference, so repeated reads do
					// not pile up references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getSelected, built lazily by the connector below.
		/// </summary>
		static Delegate cb_getSelected;
#pragma warning disable 0169
		/// <summary>
		/// Connector matching the Selected getter's Register attribute; it builds the delegate once
		/// and reuses it afterwards.
		/// </summary>
		static Delegate GetGetSelectedHandler ()
		{
			if (cb_getSelected == null)
				cb_getSelected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelected);
			return cb_getSelected;
		}

		/// <summary>
		/// Converts the override's list into a local Java list handle for the Java caller, using
		/// the TreeNode element type of JavaList.
		/// </summary>
		static IntPtr n_GetSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Unnamed.B.Atv.Model.TreeNode>.ToLocalJniHandle (__this.Selected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java returns a java.util.List, which FromJniHandle turns into an IList of TreeNode for
		/// C# callers.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Unnamed.B.Atv.Model.TreeNode> Selected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='getSelected' and count(parameter)=0]"
			[Register ("getSelected", "()Ljava/util/List;", "GetGetSelectedHandler")]
			get {
				const string __id = "getSelected.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the local reference from the call to the conversion,
					// so nothing remains to release in the finally block.
					return global::Android.Runtime.JavaList<global::Com.Unnamed.B.Atv.Model.TreeNode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the getter half of SelectionModeEnabled. Getter and setter each have
		/// their own Java method, so each needs its own callback and connector.
		/// </summary>
		static Delegate cb_isSelectionModeEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the getter's Register attribute; it creates the bool-returning
		/// delegate on first use.
		/// </summary>
		static Delegate GetIsSelectionModeEnabledHandler ()
		{
			if (cb_isSelectionModeEnabled == null)
				cb_isSelectionModeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelectionModeEnabled);
			return cb_isSelectionModeEnabled;
		}

		/// <summary>
		/// Java-to-C# path for isSelectionModeEnabled; reading the virtual property runs a subclass
		/// override if one exists.
		/// </summary>
		static bool n_IsSelectionModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectionModeEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter half, setSelectionModeEnabled, whose signature takes one
		/// boolean.
		/// </summary>
		static Delegate cb_setSelectionModeEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the setter's Register attribute; it builds an Action delegate because
		/// the Java method returns void.
		/// </summary>
		static Delegate GetSetSelectionModeEnabled_ZHandler ()
		{
			if (cb_setSelectionModeEnabled_Z == null)
				cb_setSelectionModeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSelectionModeEnabled_Z);
			return cb_setSelectionModeEnabled_Z;
		}

		/// <summary>
		/// Java-to-C# path for setSelectionModeEnabled. Assigning the property runs any overriding
		/// C# setter with the boolean Java passed.
		/// </summary>
		static void n_SetSelectionModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectionModeEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// One C# property covers two Java methods, isSelectionModeEnabled and
		/// setSelectionModeEnabled, each with its own Register attribute and connector.
		/// </summary>
		public virtual unsafe bool SelectionModeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='isSelectionModeEnabled' and count(parameter)=0]"
			[Register ("isSelectionModeEnabled", "()Z", "GetIsSelectionModeEnabledHandler")]
			get {
				const string __id = "isSelectionModeEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setSelectionModeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSelectionModeEnabled", "(Z)V", "GetSetSelectionModeEnabled_ZHandler")]
			set {
				// Signature of the one-boolean void setter; it selects setSelectionModeEnabled
				// when the method is looked up.
				const string __id = "setSelectionModeEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool goes into the argument slot by value; no handle or reference is
					// involved.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for Java calls of the no-argument getView. The int overload further down
		/// has its own cache, because the two have different JNI signatures.
		/// </summary>
		static Delegate cb_getView;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the View getter's Register attribute; it builds the delegate once.
		/// </summary>
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// Passes the override's Android view back to Java as a local handle; ToLocalJniHandle
		/// handles the conversion from the managed peer.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound as a property because the Java method takes no arguments; GetView(int) below stays
		/// a method since it takes one.
		/// </summary>
		public virtual unsafe global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				const string __id = "getView.()Landroid/view/View;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns the managed peer of the returned Java view, taking over
					// the local reference from the call.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for Java calls of addNode, whose two TreeNode parameters appear in order
		/// in the field's name.
		/// </summary>
		static Delegate cb_addNode_Lcom_unnamed_b_atv_model_TreeNode_Lcom_unnamed_b_atv_model_TreeNode_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for addNode; the delegate type has two extra IntPtr parameters, one for each
		/// node handle.
		/// </summary>
		static Delegate GetAddNode_Lcom_unnamed_b_atv_model_TreeNode_Lcom_unnamed_b_atv_model_TreeNode_Handler ()
		{
			if (cb_addNode_Lcom_unnamed_b_atv_model_TreeNode_Lcom_unnamed_b_atv_model_TreeNode_ == null)
				cb_addNode_Lcom_unnamed_b_atv_model_TreeNode_Lcom_unnamed_b_atv_model_TreeNode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddNode_Lcom_unnamed_b_atv_model_TreeNode_Lcom_unnamed_b_atv_model_TreeNode_);
			return cb_addNode_Lcom_unnamed_b_atv_model_TreeNode_Lcom_unnamed_b_atv_model_TreeNode_;
		}

		/// <summary>
		/// Wraps both node handles as managed TreeNode peers without taking ownership, then calls
		/// the virtual AddNode with them in the same order.
		/// </summary>
		static void n_AddNode_Lcom_unnamed_b_atv_model_TreeNode_Lcom_unnamed_b_atv_model_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode p1 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddNode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='addNode' and count(parameter)=2 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode'] and parameter[2][@type='com.unnamed.b.atv.model.TreeNode']]"
		[Register ("addNode", "(Lcom/unnamed/b/atv/model/TreeNode;Lcom/unnamed/b/atv/model/TreeNode;)V", "GetAddNode_Lcom_unnamed_b_atv_model_TreeNode_Lcom_unnamed_b_atv_model_TreeNode_Handler")]
		public virtual unsafe void AddNode (global::Com.Unnamed.B.Atv.Model.TreeNode p0, global::Com.Unnamed.B.Atv.Model.TreeNode p1)
		{
			// Signature with two TreeNode parameters; the argument slots below must follow this
			// order, first p0 and then p1.
			const string __id = "addNode.(Lcom/unnamed/b/atv/model/TreeNode;Lcom/unnamed/b/atv/model/TreeNode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null node is sent as a zero handle. What Java does with a null node is decided
				// on the Java side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for collapseAll, which takes no arguments and returns nothing, hence the
		/// two-parameter Action type.
		/// </summary>
		static Delegate cb_collapseAll;
#pragma warning disable 0169
		/// <summary>
		/// Connector for collapseAll; it builds the delegate on first use.
		/// </summary>
		static Delegate GetCollapseAllHandler ()
		{
			if (cb_collapseAll == null)
				cb_collapseAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CollapseAll);
			return cb_collapseAll;
		}

		/// <summary>
		/// Java-to-C# path for collapseAll; it looks up the managed peer and runs the virtual
		/// method so an override takes effect.
		/// </summary>
		static void n_CollapseAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CollapseAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='collapseAll' and count(parameter)=0]"
		[Register ("collapseAll", "()V", "GetCollapseAllHandler")]
		public virtual unsafe void CollapseAll ()
		{
			// With no arguments the call passes null instead of an argument array, so no stack
			// slots are allocated.
			const string __id = "collapseAll.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for collapseNode, which takes one TreeNode.
		/// </summary>
		static Delegate cb_collapseNode_Lcom_unnamed_b_atv_model_TreeNode_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for collapseNode, named by its Register attribute.
		/// </summary>
		static Delegate GetCollapseNode_Lcom_unnamed_b_atv_model_TreeNode_Handler ()
		{
			if (cb_collapseNode_Lcom_unnamed_b_atv_model_TreeNode_ == null)
				cb_collapseNode_Lcom_unnamed_b_atv_model_TreeNode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CollapseNode_Lcom_unnamed_b_atv_model_TreeNode_);
			return cb_collapseNode_Lcom_unnamed_b_atv_model_TreeNode_;
		}

		/// <summary>
		/// Wraps the node handle without taking ownership before calling the virtual CollapseNode.
		/// </summary>
		static void n_CollapseNode_Lcom_unnamed_b_atv_model_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CollapseNode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='collapseNode' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode']]"
		[Register ("collapseNode", "(Lcom/unnamed/b/atv/model/TreeNode;)V", "GetCollapseNode_Lcom_unnamed_b_atv_model_TreeNode_Handler")]
		public virtual unsafe void CollapseNode (global::Com.Unnamed.B.Atv.Model.TreeNode p0)
		{
			// Signature of collapseNode taking one TreeNode; it selects the Java method to call.
			const string __id = "collapseNode.(Lcom/unnamed/b/atv/model/TreeNode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for deselectAll, a no-argument void method.
		/// </summary>
		static Delegate cb_deselectAll;
#pragma warning disable 0169
		/// <summary>
		/// Connector for deselectAll; it creates the delegate only while the cache is empty.
		/// </summary>
		static Delegate GetDeselectAllHandler ()
		{
			if (cb_deselectAll == null)
				cb_deselectAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeselectAll);
			return cb_deselectAll;
		}

		/// <summary>
		/// Java-to-C# path for deselectAll; it finds the managed peer and calls its virtual
		/// DeselectAll.
		/// </summary>
		static void n_DeselectAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeselectAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='deselectAll' and count(parameter)=0]"
		[Register ("deselectAll", "()V", "GetDeselectAllHandler")]
		public virtual unsafe void DeselectAll ()
		{
			// Like CollapseAll, the call passes no arguments, so the argument pointer is null.
			const string __id = "deselectAll.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for expandAll, the counterpart of collapseAll with the same no-argument
		/// shape.
		/// </summary>
		static Delegate cb_expandAll;
#pragma warning disable 0169
		/// <summary>
		/// Connector for expandAll; it builds the delegate once and reuses it.
		/// </summary>
		static Delegate GetExpandAllHandler ()
		{
			if (cb_expandAll == null)
				cb_expandAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExpandAll);
			return cb_expandAll;
		}

		/// <summary>
		/// Java-to-C# path for expandAll, reaching a C# override through the virtual call.
		/// </summary>
		static void n_ExpandAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpandAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='expandAll' and count(parameter)=0]"
		[Register ("expandAll", "()V", "GetExpandAllHandler")]
		public virtual unsafe void ExpandAll ()
		{
			// Signature of the no-argument void expandAll; nothing needs converting or releasing.
			const string __id = "expandAll.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for expandLevel, whose single int parameter gives the _I suffix.
		/// </summary>
		static Delegate cb_expandLevel_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for expandLevel; the Action delegate carries the int straight through.
		/// </summary>
		static Delegate GetExpandLevel_IHandler ()
		{
			if (cb_expandLevel_I == null)
				cb_expandLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ExpandLevel_I);
			return cb_expandLevel_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so unlike the node callbacks no peer lookup is needed
		/// for the argument.
		/// </summary>
		static void n_ExpandLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpandLevel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='expandLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("expandLevel", "(I)V", "GetExpandLevel_IHandler")]
		public virtual unsafe void ExpandLevel (int p0)
		{
			// Signature of expandLevel taking one int; the value is copied into the slot as is, so
			// any range checking happens in the Java method.
			const string __id = "expandLevel.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for expandNode, which takes one TreeNode like collapseNode.
		/// </summary>
		static Delegate cb_expandNode_Lcom_unnamed_b_atv_model_TreeNode_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for expandNode, found by the name in its Register attribute.
		/// </summary>
		static Delegate GetExpandNode_Lcom_unnamed_b_atv_model_TreeNode_Handler ()
		{
			if (cb_expandNode_Lcom_unnamed_b_atv_model_TreeNode_ == null)
				cb_expandNode_Lcom_unnamed_b_atv_model_TreeNode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExpandNode_Lcom_unnamed_b_atv_model_TreeNode_);
			return cb_expandNode_Lcom_unnamed_b_atv_model_TreeNode_;
		}

		/// <summary>
		/// Wraps the node handle as a managed peer without ownership, then calls the virtual
		/// ExpandNode.
		/// </summary>
		static void n_ExpandNode_Lcom_unnamed_b_atv_model_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExpandNode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='expandNode' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode']]"
		[Register ("expandNode", "(Lcom/unnamed/b/atv/model/TreeNode;)V", "GetExpandNode_Lcom_unnamed_b_atv_model_TreeNode_Handler")]
		public virtual unsafe void ExpandNode (global::Com.Unnamed.B.Atv.Model.TreeNode p0)
		{
			// Signature of expandNode; a null node is again passed as a zero handle.
			const string __id = "expandNode.(Lcom/unnamed/b/atv/model/TreeNode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getSelectedValues, which takes a java.lang.Class and returns a
		/// java.util.List.
		/// </summary>
		static Delegate cb_getSelectedValues_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSelectedValues; its delegate takes the class handle and returns a list
		/// handle.
		/// </summary>
		static Delegate GetGetSelectedValues_Ljava_lang_Class_Handler ()
		{
			if (cb_getSelectedValues_Ljava_lang_Class_ == null)
				cb_getSelectedValues_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSelectedValues_Ljava_lang_Class_);
			return cb_getSelectedValues_Ljava_lang_Class_;
		}

		/// <summary>
		/// Wraps the class handle, calls the virtual GetSelectedValues, and turns the managed list
		/// into a local Java list handle for the Java caller.
		/// </summary>
		static IntPtr n_GetSelectedValues_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.GetSelectedValues (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='getSelectedValues' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
		[Register ("getSelectedValues", "(Ljava/lang/Class;)Ljava/util/List;", "GetGetSelectedValues_Ljava_lang_Class_Handler")]
		public virtual unsafe global::System.Collections.IList GetSelectedValues (global::Java.Lang.Class p0)
		{
			// The Java method is generic in E, as the JavaTypeParameters attribute records. The
			// element type is therefore not known statically, so the result comes back as a
			// non-generic IList and the Class argument names the element type.
			const string __id = "getSelectedValues.(Ljava/lang/Class;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Non-generic JavaList conversion, matching the untyped IList return; it takes
				// over the local reference from the call.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the int overload of getView. It is separate from cb_getView because
		/// the JNI signature (I)Landroid/view/View; differs from ()Landroid/view/View;.
		/// </summary>
		static Delegate cb_getView_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getView(int); the delegate takes the int and returns a view handle.
		/// </summary>
		static Delegate GetGetView_IHandler ()
		{
			if (cb_getView_I == null)
				cb_getView_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetView_I);
			return cb_getView_I;
		}

		/// <summary>
		/// Calls the virtual GetView with the int and returns the resulting view as a local Java
		/// handle.
		/// </summary>
		static IntPtr n_GetView_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetView (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='getView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getView", "(I)Landroid/view/View;", "GetGetView_IHandler")]
		public virtual unsafe global::Android.Views.View GetView (int p0)
		{
			// Signature with one int; it distinguishes this overload from the no-argument getView
			// bound as the View property.
			const string __id = "getView.(I)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for is2dScrollEnabled, bound as a method here although it reads a flag
		/// that SetUse2dScroll writes.
		/// </summary>
		static Delegate cb_is2dScrollEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Connector for is2dScrollEnabled; it creates the bool-returning delegate on first use.
		/// </summary>
		static Delegate GetIs2dScrollEnabledHandler ()
		{
			if (cb_is2dScrollEnabled == null)
				cb_is2dScrollEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Is2dScrollEnabled);
			return cb_is2dScrollEnabled;
		}

		/// <summary>
		/// Java-to-C# path for is2dScrollEnabled; it returns the result of the virtual method.
		/// </summary>
		static bool n_Is2dScrollEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Is2dScrollEnabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='is2dScrollEnabled' and count(parameter)=0]"
		[Register ("is2dScrollEnabled", "()Z", "GetIs2dScrollEnabledHandler")]
		public virtual unsafe bool Is2dScrollEnabled ()
		{
			// Boolean result returned directly; nothing to release.
			const string __id = "is2dScrollEnabled.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for removeNode, which takes one TreeNode.
		/// </summary>
		static Delegate cb_removeNode_Lcom_unnamed_b_atv_model_TreeNode_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for removeNode, named by its Register attribute.
		/// </summary>
		static Delegate GetRemoveNode_Lcom_unnamed_b_atv_model_TreeNode_Handler ()
		{
			if (cb_removeNode_Lcom_unnamed_b_atv_model_TreeNode_ == null)
				cb_removeNode_Lcom_unnamed_b_atv_model_TreeNode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveNode_Lcom_unnamed_b_atv_model_TreeNode_);
			return cb_removeNode_Lcom_unnamed_b_atv_model_TreeNode_;
		}

		/// <summary>
		/// Wraps the node handle without ownership, then calls the virtual RemoveNode.
		/// </summary>
		static void n_RemoveNode_Lcom_unnamed_b_atv_model_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='removeNode' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode']]"
		[Register ("removeNode", "(Lcom/unnamed/b/atv/model/TreeNode;)V", "GetRemoveNode_Lcom_unnamed_b_atv_model_TreeNode_Handler")]
		public virtual unsafe void RemoveNode (global::Com.Unnamed.B.Atv.Model.TreeNode p0)
		{
			// Signature of removeNode; the node goes in as a handle, or zero for null.
			const string __id = "removeNode.(Lcom/unnamed/b/atv/model/TreeNode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for restoreState, which takes a Java string.
		/// </summary>
		static Delegate cb_restoreState_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for restoreState; it builds the delegate on first use.
		/// </summary>
		static Delegate GetRestoreState_Ljava_lang_String_Handler ()
		{
			if (cb_restoreState_Ljava_lang_String_ == null)
				cb_restoreState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreState_Ljava_lang_String_);
			return cb_restoreState_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a .NET string before calling the virtual RestoreState.
		/// DoNotTransfer leaves the argument reference to Java, which owns it for the call.
		/// </summary>
		static void n_RestoreState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike SaveState's getter, this conversion must not release the reference, because
			// it belongs to the caller's frame.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestoreState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='restoreState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("restoreState", "(Ljava/lang/String;)V", "GetRestoreState_Ljava_lang_String_Handler")]
		public virtual unsafe void RestoreState (string p0)
		{
			const string __id = "restoreState.(Ljava/lang/String;)V";
			// The .NET string becomes a new Java string here, before the try block, so the finally
			// block always has a reference to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference made by NewString even if the Java call throws;
				// without this, each call would leave a reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for selectAll, which takes one boolean.
		/// </summary>
		static Delegate cb_selectAll_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for selectAll; its Action delegate carries the boolean through.
		/// </summary>
		static Delegate GetSelectAll_ZHandler ()
		{
			if (cb_selectAll_Z == null)
				cb_selectAll_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SelectAll_Z);
			return cb_selectAll_Z;
		}

		/// <summary>
		/// Java-to-C# path for selectAll; it passes the boolean to the virtual SelectAll.
		/// </summary>
		static void n_SelectAll_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectAll (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='selectAll' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("selectAll", "(Z)V", "GetSelectAll_ZHandler")]
		public virtual unsafe void SelectAll (bool p0)
		{
			// Signature of selectAll with one boolean; what the flag controls is decided by the
			// Java method.
			const string __id = "selectAll.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for selectNode, which takes a TreeNode and a boolean.
		/// </summary>
		static Delegate cb_selectNode_Lcom_unnamed_b_atv_model_TreeNode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for selectNode; the delegate takes one handle and one bool after the
		/// environment and this pointers.
		/// </summary>
		static Delegate GetSelectNode_Lcom_unnamed_b_atv_model_TreeNode_ZHandler ()
		{
			if (cb_selectNode_Lcom_unnamed_b_atv_model_TreeNode_Z == null)
				cb_selectNode_Lcom_unnamed_b_atv_model_TreeNode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SelectNode_Lcom_unnamed_b_atv_model_TreeNode_Z);
			return cb_selectNode_Lcom_unnamed_b_atv_model_TreeNode_Z;
		}

		/// <summary>
		/// Wraps the node handle, then passes it and the boolean, in that order, to the virtual
		/// SelectNode.
		/// </summary>
		static void n_SelectNode_Lcom_unnamed_b_atv_model_TreeNode_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SelectNode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='selectNode' and count(parameter)=2 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode'] and parameter[2][@type='boolean']]"
		[Register ("selectNode", "(Lcom/unnamed/b/atv/model/TreeNode;Z)V", "GetSelectNode_Lcom_unnamed_b_atv_model_TreeNode_ZHandler")]
		public virtual unsafe void SelectNode (global::Com.Unnamed.B.Atv.Model.TreeNode p0, bool p1)
		{
			// Signature with a TreeNode then a boolean; the two slots below follow that order.
			const string __id = "selectNode.(Lcom/unnamed/b/atv/model/TreeNode;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setDefaultAnimation, which takes one boolean.
		/// </summary>
		static Delegate cb_setDefaultAnimation_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDefaultAnimation, found by the name in its Register attribute.
		/// </summary>
		static Delegate GetSetDefaultAnimation_ZHandler ()
		{
			if (cb_setDefaultAnimation_Z == null)
				cb_setDefaultAnimation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDefaultAnimation_Z);
			return cb_setDefaultAnimation_Z;
		}

		/// <summary>
		/// Java-to-C# path for setDefaultAnimation; it forwards the boolean to the virtual method.
		/// </summary>
		static void n_SetDefaultAnimation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultAnimation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setDefaultAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDefaultAnimation", "(Z)V", "GetSetDefaultAnimation_ZHandler")]
		public virtual unsafe void SetDefaultAnimation (bool p0)
		{
			// Signature of the one-boolean void setDefaultAnimation.
			const string __id = "setDefaultAnimation.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the one-int overload of setDefaultContainerStyle. The
		/// int-and-boolean overload has its own cache below, because each JNI signature needs its
		/// own callback.
		/// </summary>
		static Delegate cb_setDefaultContainerStyle_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDefaultContainerStyle(int).
		/// </summary>
		static Delegate GetSetDefaultContainerStyle_IHandler ()
		{
			if (cb_setDefaultContainerStyle_I == null)
				cb_setDefaultContainerStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDefaultContainerStyle_I);
			return cb_setDefaultContainerStyle_I;
		}

		/// <summary>
		/// Forwards the int to the one-argument virtual overload, so a C# override of that overload
		/// is reached.
		/// </summary>
		static void n_SetDefaultContainerStyle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultContainerStyle (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setDefaultContainerStyle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDefaultContainerStyle", "(I)V", "GetSetDefaultContainerStyle_IHandler")]
		public virtual unsafe void SetDefaultContainerStyle (int p0)
		{
			// Signature (I)V; it selects the one-argument overload. The int is passed as is, and
			// its meaning is up to the Java method.
			const string __id = "setDefaultContainerStyle.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setDefaultContainerStyle with an int and a boolean, distinguished by
		/// the IZ suffix.
		/// </summary>
		static Delegate cb_setDefaultContainerStyle_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument overload; its delegate takes both the int and the bool.
		/// </summary>
		static Delegate GetSetDefaultContainerStyle_IZHandler ()
		{
			if (cb_setDefaultContainerStyle_IZ == null)
				cb_setDefaultContainerStyle_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetDefaultContainerStyle_IZ);
			return cb_setDefaultContainerStyle_IZ;
		}

		/// <summary>
		/// Forwards both values to the two-argument virtual overload.
		/// </summary>
		static void n_SetDefaultContainerStyle_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultContainerStyle (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setDefaultContainerStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setDefaultContainerStyle", "(IZ)V", "GetSetDefaultContainerStyle_IZHandler")]
		public virtual unsafe void SetDefaultContainerStyle (int p0, bool p1)
		{
			// Signature (IZ)V; the int goes in the first slot and the boolean in the second.
			const string __id = "setDefaultContainerStyle.(IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setDefaultNodeClickListener, the setter the DefaultNodeClick event
		/// also uses.
		/// </summary>
		static Delegate cb_setDefaultNodeClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDefaultNodeClickListener; it builds the delegate on first use.
		/// </summary>
		static Delegate GetSetDefaultNodeClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_Handler ()
		{
			if (cb_setDefaultNodeClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_ == null)
				cb_setDefaultNodeClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultNodeClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_);
			return cb_setDefaultNodeClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_;
		}

		/// <summary>
		/// Java-to-C# path: it wraps the Java listener as the ITreeNodeClickListener interface and
		/// passes it to the virtual setter.
		/// </summary>
		static void n_SetDefaultNodeClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultNodeClickListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setDefaultNodeClickListener' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode.TreeNodeClickListener']]"
		[Register ("setDefaultNodeClickListener", "(Lcom/unnamed/b/atv/model/TreeNode$TreeNodeClickListener;)V", "GetSetDefaultNodeClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeClickListener_Handler")]
		public virtual unsafe void SetDefaultNodeClickListener (global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeClickListener p0)
		{
			// Signature naming the nested Java interface TreeNode$TreeNodeClickListener. The
			// event's remove accessor calls this method with null to clear the listener.
			const string __id = "setDefaultNodeClickListener.(Lcom/unnamed/b/atv/model/TreeNode$TreeNodeClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to get its handle, so a listener that
				// does not derive from it throws InvalidCastException; null becomes a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setDefaultNodeLongClickListener, the setter behind the
		/// DefaultNodeLongClick event.
		/// </summary>
		static Delegate cb_setDefaultNodeLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDefaultNodeLongClickListener; it creates the delegate only while the
		/// cache is null.
		/// </summary>
		static Delegate GetSetDefaultNodeLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_Handler ()
		{
			if (cb_setDefaultNodeLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_ == null)
				cb_setDefaultNodeLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultNodeLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_);
			return cb_setDefaultNodeLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_;
		}

		/// <summary>
		/// Wraps the Java listener as ITreeNodeLongClickListener and passes it to the virtual
		/// setter.
		/// </summary>
		static void n_SetDefaultNodeLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultNodeLongClickListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setDefaultNodeLongClickListener' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode.TreeNodeLongClickListener']]"
		[Register ("setDefaultNodeLongClickListener", "(Lcom/unnamed/b/atv/model/TreeNode$TreeNodeLongClickListener;)V", "GetSetDefaultNodeLongClickListener_Lcom_unnamed_b_atv_model_TreeNode_TreeNodeLongClickListener_Handler")]
		public virtual unsafe void SetDefaultNodeLongClickListener (global::Com.Unnamed.B.Atv.Model.TreeNode.ITreeNodeLongClickListener p0)
		{
			// Signature naming the nested TreeNode$TreeNodeLongClickListener interface; the event
			// calls this with null once its last handler is removed.
			const string __id = "setDefaultNodeLongClickListener.(Lcom/unnamed/b/atv/model/TreeNode$TreeNodeLongClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same precondition as the click setter: the listener must be a Java.Lang.Object
				// or the cast throws; null is sent as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setDefaultViewHolder, which takes a java.lang.Class.
		/// </summary>
		static Delegate cb_setDefaultViewHolder_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDefaultViewHolder, named by its Register attribute.
		/// </summary>
		static Delegate GetSetDefaultViewHolder_Ljava_lang_Class_Handler ()
		{
			if (cb_setDefaultViewHolder_Ljava_lang_Class_ == null)
				cb_setDefaultViewHolder_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultViewHolder_Ljava_lang_Class_);
			return cb_setDefaultViewHolder_Ljava_lang_Class_;
		}

		/// <summary>
		/// Wraps the class handle as a Java.Lang.Class without ownership, then calls the virtual
		/// setter.
		/// </summary>
		static void n_SetDefaultViewHolder_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultViewHolder (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setDefaultViewHolder' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("setDefaultViewHolder", "(Ljava/lang/Class;)V", "GetSetDefaultViewHolder_Ljava_lang_Class_Handler")]
		public virtual unsafe void SetDefaultViewHolder (global::Java.Lang.Class p0)
		{
			// Signature taking a java.lang.Class; the class object, not an instance, is what Java
			// receives.
			const string __id = "setDefaultViewHolder.(Ljava/lang/Class;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setRoot, which takes one TreeNode.
		/// </summary>
		static Delegate cb_setRoot_Lcom_unnamed_b_atv_model_TreeNode_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setRoot; it builds the delegate once.
		/// </summary>
		static Delegate GetSetRoot_Lcom_unnamed_b_atv_model_TreeNode_Handler ()
		{
			if (cb_setRoot_Lcom_unnamed_b_atv_model_TreeNode_ == null)
				cb_setRoot_Lcom_unnamed_b_atv_model_TreeNode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRoot_Lcom_unnamed_b_atv_model_TreeNode_);
			return cb_setRoot_Lcom_unnamed_b_atv_model_TreeNode_;
		}

		/// <summary>
		/// Wraps the node handle, then passes it to the virtual SetRoot.
		/// </summary>
		static void n_SetRoot_Lcom_unnamed_b_atv_model_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRoot (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setRoot' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode']]"
		[Register ("setRoot", "(Lcom/unnamed/b/atv/model/TreeNode;)V", "GetSetRoot_Lcom_unnamed_b_atv_model_TreeNode_Handler")]
		public virtual unsafe void SetRoot (global::Com.Unnamed.B.Atv.Model.TreeNode p0)
		{
			// Signature of setRoot; a null root goes through as a zero handle.
			const string __id = "setRoot.(Lcom/unnamed/b/atv/model/TreeNode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setUse2dScroll, the setter paired with Is2dScrollEnabled.
		/// </summary>
		static Delegate cb_setUse2dScroll_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setUse2dScroll; its Action delegate carries one bool.
		/// </summary>
		static Delegate GetSetUse2dScroll_ZHandler ()
		{
			if (cb_setUse2dScroll_Z == null)
				cb_setUse2dScroll_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUse2dScroll_Z);
			return cb_setUse2dScroll_Z;
		}

		/// <summary>
		/// Java-to-C# path for setUse2dScroll; it forwards the boolean to the virtual method.
		/// </summary>
		static void n_SetUse2dScroll_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUse2dScroll (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setUse2dScroll' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUse2dScroll", "(Z)V", "GetSetUse2dScroll_ZHandler")]
		public virtual unsafe void SetUse2dScroll (bool p0)
		{
			// Signature of the one-boolean void setUse2dScroll.
			const string __id = "setUse2dScroll.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setUseAutoToggle, the setter paired with the IsAutoToggleEnabled
		/// property.
		/// </summary>
		static Delegate cb_setUseAutoToggle_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setUseAutoToggle; it builds the delegate on first use.
		/// </summary>
		static Delegate GetSetUseAutoToggle_ZHandler ()
		{
			if (cb_setUseAutoToggle_Z == null)
				cb_setUseAutoToggle_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseAutoToggle_Z);
			return cb_setUseAutoToggle_Z;
		}

		/// <summary>
		/// Java-to-C# path for setUseAutoToggle; it forwards the boolean to the virtual method.
		/// </summary>
		static void n_SetUseAutoToggle_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUseAutoToggle (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='setUseAutoToggle' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseAutoToggle", "(Z)V", "GetSetUseAutoToggle_ZHandler")]
		public virtual unsafe void SetUseAutoToggle (bool p0)
		{
			// Signature of the one-boolean void setUseAutoToggle.
			const string __id = "setUseAutoToggle.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for toggleNode, which takes one TreeNode.
		/// </summary>
		static Delegate cb_toggleNode_Lcom_unnamed_b_atv_model_TreeNode_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for toggleNode, found by the name in its Register attribute.
		/// </summary>
		static Delegate GetToggleNode_Lcom_unnamed_b_atv_model_TreeNode_Handler ()
		{
			if (cb_toggleNode_Lcom_unnamed_b_atv_model_TreeNode_ == null)
				cb_toggleNode_Lcom_unnamed_b_atv_model_TreeNode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToggleNode_Lcom_unnamed_b_atv_model_TreeNode_);
			return cb_toggleNode_Lcom_unnamed_b_atv_model_TreeNode_;
		}

		/// <summary>
		/// Wraps the node handle without ownership, then calls the virtual ToggleNode.
		/// </summary>
		static void n_ToggleNode_Lcom_unnamed_b_atv_model_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unnamed.B.Atv.View.AndroidTreeView __this = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.View.AndroidTreeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unnamed.B.Atv.Model.TreeNode p0 = global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ToggleNode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/method[@name='toggleNode' and count(parameter)=1 and parameter[1][@type='com.unnamed.b.atv.model.TreeNode']]"
		[Register ("toggleNode", "(Lcom/unnamed/b/atv/model/TreeNode;)V", "GetToggleNode_Lcom_unnamed_b_atv_model_TreeNode_Handler")]
		public virtual unsafe void ToggleNode (global::Com.Unnamed.B.Atv.Model.TreeNode p0)
		{
			// Signature of toggleNode; the node goes through as a handle, or zero for null.
			const string __id = "toggleNode.(Lcom/unnamed/b/atv/model/TreeNode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unnamed.b.atv.view']/class[@name='AndroidTreeView']/field[@name='mRoot']"
		[Register ("mRoot")]
		protected global::Com.Unnamed.B.Atv.Model.TreeNode MRoot {
			// Reads the Java instance field mRoot directly rather than through a method. Because
			// it is protected, only subclasses can reach it. Each read returns the managed peer of
			// whatever node the field holds at that moment.
			get {
				const string __id = "mRoot.Lcom/unnamed/b/atv/model/TreeNode;";
				// The field lookup returns a local reference that GetObject takes over below, so
				// none is left behind.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Unnamed.B.Atv.Model.TreeNode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field mRoot directly, bypassing any Java setter such as setRoot.
			set {
				const string __id = "mRoot.Lcom/unnamed/b/atv/model/TreeNode;";
				// Makes a local Java reference for the node; the try block that follows makes sure
				// it is released.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Releases the temporary reference after the field holds the value, even if
					// SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
