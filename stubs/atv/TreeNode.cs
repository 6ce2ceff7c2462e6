// Stand-in for the Java classes com.unnamed.b.atv.model.TreeNode and TreeNode.BaseNodeViewHolder of the tree-view library, in C#.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Atv
{
    /// <summary>A tree node: a value, children (each numbered in its parent), flags, a view holder and listeners.</summary>
    [JavaClass("com/unnamed/b/atv/model/TreeNode")]
    internal class TreeNode
    {
        public const string NODES_ID_SEPARATOR = ":";
        readonly List<TreeNode> children = new List<TreeNode>();
        readonly object value;
        TreeNode parent;
        int id, lastId;
        bool expanded, selected, selectable = true;
        NodeViewHolder holder;
        object clickListener, longClickListener;

        public TreeNode(object value) { this.value = value; }

        public static TreeNode root() => new TreeNode(null);

        public TreeNode addChild(TreeNode child)
        {
            child.parent = this;
            child.id = ++lastId;
            children.Add(child);
            return this;
        }

        public TreeNode addChildren(TreeNode[] nodes)
        {
            foreach (var n in nodes) addChild(n);
            return this;
        }

        public TreeNode addChildren(ICollection nodes)
        {
            foreach (TreeNode n in nodes) addChild(n);
            return this;
        }

        /// <summary>Removes the child; returns its former index, or -1.</summary>
        public int deleteChild(TreeNode child)
        {
            int i = children.IndexOf(child);
            if (i < 0) return i;
            children.RemoveAt(i);
            child.parent = null;
            return i;
        }

        public List<TreeNode> getChildren() => children;

        public int size() => children.Count;

        public TreeNode getParent() => parent;

        public TreeNode getRoot() => parent == null ? this : parent.getRoot();

        public bool isRoot() => parent == null;

        public bool isLeaf() => children.Count == 0;

        public int getLevel() => parent == null ? 0 : parent.getLevel() + 1;

        public int getId() => id;

        /// <summary>The ids from the top node down to this one, joined by NODES_ID_SEPARATOR ("" for the root).</summary>
        public string getPath() => parent == null ? "" : parent.parent == null ? id.ToString() : parent.getPath() + NODES_ID_SEPARATOR + id;

        public bool isFirstChild() => parent != null && parent.children[0] == this;

        public bool isLastChild() => parent != null && parent.children[^1] == this;

        public bool isExpanded() => expanded;

        public TreeNode setExpanded(bool value)
        {
            expanded = value;
            return this;
        }

        public bool isSelectable() => selectable;

        public void setSelectable(bool value) => selectable = value;

        public bool isSelected() => selected;

        public void setSelected(bool value) => selected = value;

        public object getValue() => value;

        public NodeViewHolder getViewHolder() => holder;

        public TreeNode setViewHolder(NodeViewHolder value)
        {
            holder = value;
            if (value != null) value.mNode = this;
            return this;
        }

        public object getClickListener() => clickListener;

        public TreeNode setClickListener(object listener)
        {
            clickListener = listener;
            return this;
        }

        public object getLongClickListener() => longClickListener;

        public TreeNode setLongClickListener(object listener)
        {
            longClickListener = listener;
            return this;
        }
    }

    /// <summary>Makes and keeps a node's view: the node's own view (createNodeView) over a container of its children's views.</summary>
    [JavaClass("com/unnamed/b/atv/model/TreeNode$BaseNodeViewHolder")]
    internal class NodeViewHolder
    {
        internal const string CreateNodeView = "createNodeView.(Lcom/unnamed/b/atv/model/TreeNode;Ljava/lang/Object;)Landroid/view/View;";
        public Context context;
        public TreeNode mNode;
        public AndroidTreeView tView;
        View view, nodeView;
        LinearLayout items;
        int containerStyle;

        public NodeViewHolder(Context context) { this.context = context; }

        /// <summary>Abstract in Java: a holder class supplies it (a managed subclass through its override).</summary>
        public virtual View createNodeView(TreeNode node, object value) => throw new InvalidOperationException("createNodeView is abstract in " + GetType().Name);

        public View getView()
        {
            if (view != null) return view;
            var wrapper = new LinearLayout(context) { Orientation = Orientation.Vertical };
            items = new LinearLayout(context) { Orientation = Orientation.Vertical, Visibility = ViewStates.Gone };
            wrapper.AddView(getNodeView());
            wrapper.AddView(items);
            return view = wrapper;
        }

        public View getNodeView() => nodeView ??= (View)Jvm.Invoke(this, CreateNodeView, mNode, mNode.getValue());

        public ViewGroup getNodeItemsView()
        {
            getView();
            return items;
        }

        public bool isInitialized() => view != null;

        public int getContainerStyle() => containerStyle;

        public void setContainerStyle(int style) => containerStyle = style;

        public AndroidTreeView getTreeView() => tView;

        public void setTreeViev(AndroidTreeView treeView) => tView = treeView;

        /// <summary>Hook called when the node is expanded (true) or collapsed; holders override it to show the state.</summary>
        public void toggle(bool active) { }

        /// <summary>Hook called when the tree enters (true) or leaves selection mode.</summary>
        public void toggleSelectionMode(bool editMode) { }
    }

    /// <summary>The default holder of nodes that have none: a text view of the value.</summary>
    [JavaClass("com/unnamed/b/atv/view/TextNodeHolder")]
    internal class TextNodeHolder : NodeViewHolder
    {
        public TextNodeHolder(Context context) : base(context) { }

        public override View createNodeView(TreeNode node, object value) => new TextView(context) { Text = value?.ToString() };
    }
}
