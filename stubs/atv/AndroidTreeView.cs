// Stand-in for the Java class com.unnamed.b.atv.view.AndroidTreeView of the tree-view library, in C#: builds and drives a tree of node views.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Atv
{
    /// <summary>A vertical list of the root's children's views; a node's children's views sit in a container under its own view,
    /// made when the node is first expanded. A tap on a node view calls its (or the default) click listener and, with auto-toggle, toggles it.</summary>
    [JavaClass("com/unnamed/b/atv/view/AndroidTreeView")]
    internal class AndroidTreeView
    {
        const string OnClick = "onClick.(Lcom/unnamed/b/atv/model/TreeNode;Ljava/lang/Object;)V";
        const string Toggle = "toggle.(Z)V";
        const string ToggleSelectionMode = "toggleSelectionMode.(Z)V";
        public TreeNode mRoot;
        readonly Context context;
        LinearLayout rootItems;
        bool selectionMode, autoToggle = true, use2dScroll, animation, forceStyle;
        int defaultStyle;
        JClass holderClass;
        object clickListener, longClickListener;

        public AndroidTreeView(Context context) { this.context = context; }

        public AndroidTreeView(Context context, TreeNode root) : this(context) { mRoot = root; }

        public void setRoot(TreeNode root) => mRoot = root;

        public View getView() => getView(-1);

        /// <summary>Builds the tree's view. The style would theme the view on Android; headless views have no theme.</summary>
        public View getView(int style)
        {
            rootItems = new LinearLayout(context) { Orientation = Orientation.Vertical };
            Fill(mRoot);
            return rootItems;
        }

        ViewGroup ItemsOf(TreeNode node) => node == mRoot ? rootItems : HolderOf(node).getNodeItemsView();

        void Fill(TreeNode node)
        {
            var items = ItemsOf(node);
            items.RemoveAllViews();
            foreach (var child in node.getChildren())
            {
                items.AddView(ViewOf(child));
                if (child.isExpanded()) Expand(child, false);
            }
        }

        NodeViewHolder HolderOf(TreeNode node)
        {
            var holder = node.getViewHolder();
            if (holder == null)
                node.setViewHolder(holder = (NodeViewHolder)Jvm.NewObject(holderClass ?? Jvm.FindClass("com/unnamed/b/atv/view/TextNodeHolder"), "(Landroid/content/Context;)V", context));
            holder.setTreeViev(this);
            return holder;
        }

        View ViewOf(TreeNode node)
        {
            var holder = HolderOf(node);
            if (holder.isInitialized()) return holder.getView();
            if (holder.getContainerStyle() == 0 || forceStyle) holder.setContainerStyle(defaultStyle);
            var view = holder.getView();
            holder.getNodeView().Click += (s, e) => Click(node);
            return view;
        }

        void Click(TreeNode node)
        {
            var listener = node.getClickListener() ?? clickListener;
            if (listener != null) Jvm.Invoke(listener, OnClick, node, node.getValue());
            if (autoToggle) toggleNode(node);
        }

        public void toggleNode(TreeNode node)
        {
            if (node.isExpanded()) Collapse(node, false);
            else Expand(node, false);
        }

        public void expandNode(TreeNode node) => Expand(node, false);

        public void collapseNode(TreeNode node) => Collapse(node, false);

        public void expandAll() => Expand(mRoot, true);

        public void collapseAll()
        {
            foreach (var child in mRoot.getChildren()) Collapse(child, true);
        }

        /// <summary>Expands every node down to the given level (top nodes are level 1).</summary>
        public void expandLevel(int level)
        {
            foreach (var node in Nodes(false).Where(n => n.getLevel() <= level)) Expand(node, false);
        }

        void Expand(TreeNode node, bool subnodes)
        {
            node.setExpanded(true);
            if (rootItems != null && node != mRoot)
            {
                Fill(node);
                var holder = HolderOf(node);
                holder.getNodeItemsView().Visibility = ViewStates.Visible;
                Jvm.Invoke(holder, Toggle, true);
            }
            if (subnodes)
                foreach (var child in node.getChildren()) Expand(child, true);
        }

        void Collapse(TreeNode node, bool subnodes)
        {
            node.setExpanded(false);
            var holder = node.getViewHolder();
            if (rootItems != null && holder != null && holder.isInitialized())
            {
                holder.getNodeItemsView().Visibility = ViewStates.Gone;
                Jvm.Invoke(holder, Toggle, false);
            }
            if (subnodes)
                foreach (var child in node.getChildren()) Collapse(child, true);
        }

        /// <summary>The nodes under the root, parents first (skipping collapsed nodes' children when asked).</summary>
        IEnumerable<TreeNode> Nodes(bool skipCollapsed, TreeNode parent = null)
        {
            foreach (var node in (parent ?? mRoot).getChildren().ToList())
            {
                yield return node;
                if (!skipCollapsed || node.isExpanded())
                    foreach (var n in Nodes(skipCollapsed, node)) yield return n;
            }
        }

        /// <summary>Adds node under parent, and its view when the parent's children are shown.</summary>
        public void addNode(TreeNode parent, TreeNode node)
        {
            parent.addChild(node);
            if (rootItems != null && (parent == mRoot || parent.isExpanded())) ItemsOf(parent).AddView(ViewOf(node));
        }

        public void removeNode(TreeNode node)
        {
            var parent = node.getParent();
            if (parent == null) return;
            parent.deleteChild(node);
            if (rootItems != null && (parent == mRoot || parent.isExpanded())) Fill(parent);
        }

        /// <summary>The paths of the expanded nodes, joined by ";".</summary>
        public string getSaveState() => string.Join(";", Nodes(false).Where(n => n.isExpanded()).Select(n => n.getPath()));

        /// <summary>Collapses all, then expands the nodes whose paths the saved state lists.</summary>
        public void restoreState(string state)
        {
            collapseAll();
            var open = new HashSet<string>((state ?? "").Split(';'));
            foreach (var node in Nodes(false).Where(n => open.Contains(n.getPath()))) Expand(node, false);
        }

        public bool isSelectionModeEnabled() => selectionMode;

        public void setSelectionModeEnabled(bool enabled)
        {
            if (!enabled) deselectAll();
            selectionMode = enabled;
            foreach (var node in Nodes(false).Where(n => n.getViewHolder()?.isInitialized() == true))
                Jvm.Invoke(node.getViewHolder(), ToggleSelectionMode, enabled);
        }

        public void selectNode(TreeNode node, bool selected)
        {
            if (selectionMode && node.isSelectable()) node.setSelected(selected);
        }

        public void selectAll(bool skipCollapsed)
        {
            if (!selectionMode) return;
            foreach (var node in Nodes(skipCollapsed).Where(n => n.isSelectable())) node.setSelected(true);
        }

        public void deselectAll()
        {
            foreach (var node in Nodes(false)) node.setSelected(false);
        }

        public List<TreeNode> getSelected() => selectionMode ? Nodes(false).Where(n => n.isSelected()).ToList() : new List<TreeNode>();

        /// <summary>The values of the selected nodes that are instances of the class.</summary>
        public List<object> getSelectedValues(JClass type)
            => getSelected().Select(n => n.getValue()).Where(v => v != null && Jvm.IsInstance(v, type)).ToList();

        public void setDefaultViewHolder(JClass type) => holderClass = type;

        public void setDefaultNodeClickListener(object listener) => clickListener = listener;

        public void setDefaultNodeLongClickListener(object listener) => longClickListener = listener;

        public void setDefaultAnimation(bool value) => animation = value;

        public void setDefaultContainerStyle(int style) => setDefaultContainerStyle(style, false);

        /// <summary>The container style given to holders that have none (to every holder when customStyle is set).</summary>
        public void setDefaultContainerStyle(int style, bool customStyle)
        {
            defaultStyle = style;
            forceStyle = customStyle;
        }

        public void setUse2dScroll(bool value) => use2dScroll = value;

        public bool is2dScrollEnabled() => use2dScroll;

        public void setUseAutoToggle(bool value) => autoToggle = value;

        public bool isAutoToggleEnabled() => autoToggle;
    }
}
