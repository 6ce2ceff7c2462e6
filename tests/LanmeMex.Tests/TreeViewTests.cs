/*
 * Tests the Android tree-view binding from managed code: nodes are built in plain C#, given a
 * managed holder that the Java side calls back to make each row, and wrapped in an
 * AndroidTreeView. Most tests first read the View property so that rows exist. They then drive the
 * tree through expand, collapse, taps, selection and saved state. The assertions inspect both the
 * node model and the rows found in the built view hierarchy.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Unnamed.B.Atv.Model;
using Com.Unnamed.B.Atv.View;
using Xunit;

namespace LanmeMex.Tests
{
    /// <summary>The tree-view library through its binding: nodes, views made by a managed holder, expand/collapse, taps, selection, state.</summary>
    public class TreeViewTests
    {
        static Context Ctx => Android.App.Application.Context;
        /// <summary>
        /// Shared by every Holder; the interlocked increment gives each made row a distinct id,
        /// starting at 1001, so FindViewById can locate it.
        /// </summary>
        static int lastId = 1000;

        /// <summary>A holder like the app's MyHolder: a managed subclass whose CreateNodeView the Java side calls.</summary>
        class Holder : TreeNode.BaseNodeViewHolder
        {
            /// <summary>
            /// Stays null until the Java side asks this holder for its row, so a null here shows
            /// that the node was never drawn.
            /// </summary>
            public TextView Made;
            /// <summary>
            /// Record each argument of Toggle and ToggleSelectionMode in call order, so tests can
            /// assert the exact sequence.
            /// </summary>
            public readonly List<bool> Toggles = new List<bool>(), Modes = new List<bool>();

            public Holder(Context context) : base(context) { }

            /// <summary>
            /// The row's text comes from the node value's ToString, so node "A" shows "A".
            /// </summary>
            public override View CreateNodeView(TreeNode p0, Java.Lang.Object p1)
                => Made = new TextView(Context) { Text = p1.ToString(), Id = Interlocked.Increment(ref lastId) };

            public override void Toggle(bool p0) => Toggles.Add(p0);

            public override void ToggleSelectionMode(bool p0) => Modes.Add(p0);
        }

        /// <summary>
        /// Keeps only the last tapped node, letting a test tell this per-node listener apart from
        /// the tree's default click event.
        /// </summary>
        class Listener : Java.Lang.Object, TreeNode.ITreeNodeClickListener
        {
            public TreeNode Node;

            public void OnClick(TreeNode p0, Java.Lang.Object p1) => Node = p0;
        }

        /// <summary>
        /// Builds root → {A → {A1}, B}, each child with its own Holder. The AndroidTreeView is
        /// created but its View is not read, so no rows exist yet.
        /// </summary>
        static (TreeNode root, TreeNode a, TreeNode a1, TreeNode b, AndroidTreeView tv) Tree()
        {
            var root = TreeNode.InvokeRoot();
            var a = new TreeNode("A").SetViewHolder(new Holder(Ctx));
            var a1 = new TreeNode("A1").SetViewHolder(new Holder(Ctx));
            var b = new TreeNode("B").SetViewHolder(new Holder(Ctx));
            a.AddChild(a1);
            root.AddChildren(a, b);
            return (root, a, a1, b, new AndroidTreeView(Ctx, root));
        }

        /// <summary>
        /// Throws InvalidCastException if the node's holder is not a Holder.
        /// </summary>
        static Holder H(TreeNode node) => (Holder)node.ViewHolder;

        [Fact]
        public void NodesFormATree()
        {
            var (root, a, a1, b, _) = Tree();
            Assert.True(root.IsRoot);
            Assert.Equal(new[] { a, b }, root.Children);
            Assert.Same(a, a1.Parent);
            Assert.Same(root, a1.Root);
            // Levels count from the root: root 0, A 1, A1 2.
            Assert.Equal((0, 1, 2), (root.Level, a.Level, a1.Level));
            // Paths are 1-based child indexes joined by ':'. B is root's second child, giving "2",
            // and A1 is the first child of the first child, giving "1:1".
            Assert.Equal(("2", "1:1"), (b.Path, a1.Path));
            Assert.True(a.IsFirstChild && b.IsLastChild && a1.IsLeaf && !a.IsLeaf);
            Assert.Equal("A1", a1.Value.ToString());
            Assert.Equal(1, root.DeleteChild(b));
            Assert.Equal(1, root.Size());
            Assert.Null(b.Parent);
        }

        [Fact]
        public void ViewShowsTopNodesMadeByTheManagedHolder()
        {
            var (_, a, a1, b, tv) = Tree();
            var view = tv.View;
            Assert.Same(H(a).Made, view.FindViewById<TextView>(H(a).Made.Id));
            Assert.Equal("B", H(b).Made.Text);
            Assert.Same(H(a).Made, H(a).NodeView);
            Assert.Same(tv, H(a).TreeView);
            Assert.Equal(ViewStates.Gone, H(a).NodeItemsView.Visibility);
            // A starts collapsed, so A1's row is never made.
            Assert.Null(H(a1).Made);
        }

        [Fact]
        public void DefaultHolderAndContainerStyle()
        {
            var root = TreeNode.InvokeRoot();
            var plain = new TreeNode("plain");
            var typed = new TreeNode("typed");
            root.AddChildren(plain);
            var tv = new AndroidTreeView(Ctx, root);
            // Set before View is read, so the default holder made for "plain" picks up style 7.
            tv.SetDefaultContainerStyle(7);
            var view = tv.View;
            Assert.Equal("plain", ((TextView)plain.ViewHolder.NodeView).Text);
            Assert.Equal(7, plain.ViewHolder.ContainerStyle);
            // Changed after the view is built; "typed" is added afterwards and so gets a Holder
            // instead of the default text row.
            tv.SetDefaultViewHolder(Java.Lang.Class.FromType(typeof(Holder)));
            tv.AddNode(root, typed);
            Assert.Same(H(typed).Made, view.FindViewById<TextView>(H(typed).Made.Id));
        }

        [Fact]
        public void ExpandAndCollapseNodeLevelAndAll()
        {
            var (_, a, a1, b, tv) = Tree();
            var view = tv.View;
            tv.ExpandNode(a);
            Assert.Equal(ViewStates.Visible, H(a).NodeItemsView.Visibility);
            Assert.Same(H(a1).Made, view.FindViewById<TextView>(H(a1).Made.Id));
            tv.CollapseNode(a);
            Assert.Equal(ViewStates.Gone, H(a).NodeItemsView.Visibility);
            // Expanding and then collapsing A called Toggle(true) and then Toggle(false).
            Assert.Equal(new[] { true, false }, H(a).Toggles);
            tv.ExpandAll();
            Assert.True(a.IsExpanded && a1.IsExpanded && b.IsExpanded);
            tv.CollapseAll();
            Assert.False(a.IsExpanded || a1.IsExpanded || b.IsExpanded);
            // Only level-1 nodes expand: A and B do, while A1 at level 2 stays collapsed.
            tv.ExpandLevel(1);
            Assert.True(a.IsExpanded && b.IsExpanded && !a1.IsExpanded);
        }

        [Fact]
        public void TapTogglesNodeAndCallsListeners()
        {
            var (_, a, a1, b, tv) = Tree();
            var view = tv.View;
            TreeNode clicked = null;
            tv.DefaultNodeClick += (s, e) => clicked = e.P0;
            // With auto toggle on, the tap fires DefaultNodeClick with A and also expands A, which
            // builds A1's row.
            H(a).Made.PerformClick();
            Assert.Same(a, clicked);
            Assert.Equal(ViewStates.Visible, H(a).NodeItemsView.Visibility);
            Assert.Same(H(a1).Made, view.FindViewById<TextView>(H(a1).Made.Id));
            H(a).Made.PerformClick();
            Assert.Equal(ViewStates.Gone, H(a).NodeItemsView.Visibility);
            var own = new Listener();
            b.SetClickListener(own);
            // B's own listener takes the tap instead of the default event, so clicked stays A.
            // With auto toggle off, B stays collapsed.
            tv.SetUseAutoToggle(false);
            H(b).Made.PerformClick();
            Assert.Same(b, own.Node);
            Assert.Same(a, clicked);
            Assert.False(b.IsExpanded);
        }

        [Fact]
        public void SelectionMode()
        {
            var (_, a, a1, b, tv) = Tree();
            // ToString only forces the view to be built.
            tv.View.ToString();
            // Ignored while selection mode is off, so Selected stays empty.
            tv.SelectNode(a, true);
            Assert.Empty(tv.Selected);
            tv.SelectionModeEnabled = true;
            tv.SelectNode(a, true);
            tv.SelectNode(a1, true);
            Assert.Equal(new[] { a, a1 }, tv.Selected);
            var values = tv.GetSelectedValues(Java.Lang.Class.FromType(typeof(Java.Lang.String)));
            Assert.Equal(new[] { "A", "A1" }, values.Cast<object>().Select(v => v.ToString()));
            // No selected value is an Integer, so filtering by that class gives nothing.
            Assert.Empty(tv.GetSelectedValues(Java.Lang.Class.FromType(typeof(Java.Lang.Integer))));
            tv.DeselectAll();
            // After the clear, this gives A and B but not the collapsed A1.
            tv.SelectAll(true);
            Assert.Equal(new[] { a, b }, tv.Selected);
            // Turning the mode off clears the selection and calls ToggleSelectionMode(false),
            // after the earlier true.
            tv.SelectionModeEnabled = false;
            Assert.Empty(tv.Selected);
            Assert.False(a.Selected);
            Assert.Equal(new[] { true, false }, H(a).Modes);
        }

        [Fact]
        public void SaveAndRestoreState()
        {
            var (_, a, a1, b, tv) = Tree();
            tv.View.ToString();
            tv.ExpandNode(a);
            tv.ExpandNode(a1);
            var state = tv.SaveState;
            // The saved state lists the paths of expanded nodes, separated by ';': A is "1" and A1
            // is "1:1".
            Assert.Equal("1;1:1", state);
            tv.CollapseAll();
            // With nothing expanded, the state is an empty string.
            Assert.Equal("", tv.SaveState);
            tv.RestoreState(state);
            Assert.True(a.IsExpanded && a1.IsExpanded && !b.IsExpanded);
            Assert.Equal(ViewStates.Visible, H(a).NodeItemsView.Visibility);
        }

        [Fact]
        public void AddAndRemoveNodeAfterTheViewIsBuilt()
        {
            var (_, a, _, _, tv) = Tree();
            var view = tv.View;
            tv.ExpandNode(a);
            var c = new TreeNode("C").SetViewHolder(new Holder(Ctx));
            // A is already expanded, so the new row goes straight into the live hierarchy.
            tv.AddNode(a, c);
            Assert.Same(a, c.Parent);
            Assert.Same(H(c).Made, view.FindViewById<TextView>(H(c).Made.Id));
            tv.RemoveNode(c);
            // Removing the node also takes its row out of the view.
            Assert.Null(view.FindViewById<TextView>(H(c).Made.Id));
            Assert.Equal(1, a.Size());
        }
    }
}
