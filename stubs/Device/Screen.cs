// Stand-in for the phone's display: the visible views of the foreground activity and its dialogs, as text; finds views by id.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using AndroidHost;

namespace Device
{
    sealed class Screen
    {
        readonly Activity activity = Host.Foreground;
        readonly Dictionary<View, string> labels = new Dictionary<View, string>();
        readonly List<(string label, View view)> targets = new List<(string, View)>();

        internal Dialog TopDialog => activity?.dialogs.LastOrDefault();

        /// <summary>Names the visible views with an id, the top dialog's first: "name", then "name#1", "name#2"... for repeats;
        /// a view without one answers to its "text" or its image's name.</summary>
        internal Screen()
        {
            var roots = new List<View>();
            if (TopDialog is AlertDialog { view: not null } top) roots.Add(top.view);
            if (activity != null) roots.Add(activity.content);
            var counts = new Dictionary<string, int>();
            foreach (var v in roots.SelectMany(Visible))
            {
                var name = v.Id == 0 ? null : Res.Name("Id", v.Id);
                var caption = name ?? ((v as TextView)?.Text is { Length: > 0 } text ? "\"" + text + "\"" : Res.Name("Drawable", Picture(v)));
                if (caption == null) continue;
                counts.TryGetValue(caption, out var n);
                counts[caption] = n + 1;
                var label = n == 0 ? caption : caption + "#" + n;
                if (name != null) labels[v] = label;
                targets.Add((label, v));
            }
        }

        static IEnumerable<View> Visible(View view)
        {
            if (!view.Shown) yield break;
            yield return view;
            if (view is ViewGroup g)
                foreach (var c in g.ShownChildren())
                    foreach (var v in Visible(c)) yield return v;
        }

        internal View Find(string label)
        {
            if (activity == null) throw new CommandError("no app on screen");
            if (label.EndsWith("#0")) label = label[..^2];
            return targets.OrderBy(t => !labels.ContainsKey(t.view)).FirstOrDefault(t => t.label == label).view ?? throw new CommandError("no visible view " + label);
        }

        internal T Find<T>(string label) where T : View
        {
            var view = Find(label);
            return view as T ?? throw new CommandError(label + " is a " + view.GetType().Name + ", not " + typeof(T).Name);
        }

        internal string Print()
        {
            var s = new StringBuilder();
            s.Append("== ").Append(activity?.GetType().Name ?? "(home screen)").Append(" ==\n");
            if (activity != null)
            {
                Print(s, activity.content, 0);
                foreach (var d in activity.dialogs)
                {
                    s.Append("-- dialog").Append(d.title == null ? "" : ": " + d.title).Append(" --\n");
                    if (d.message != null) s.Append("  ").Append(Escape(d.message)).Append('\n');
                    if (d is AlertDialog a)
                    {
                        if (a.view != null) Print(s, a.view, 1);
                        if (a.buttons.Count > 0) s.Append("  ").Append(string.Join(" ", a.buttons.Values.Select(b => "[" + b.button.Text + "]"))).Append('\n');
                    }
                }
            }
            // Each print empties the toast list, so a toast appears in exactly one screen
            // printout, whereas Android keeps a toast on screen for its short or long duration
            // whether or not anyone looks.
            lock (Host.Toasts)
            {
                foreach (var t in Host.Toasts) s.Append("-- toast: ").Append(Escape(t)).Append(" --\n");
                Host.Toasts.Clear();
            }
            if (Host.CrashText != null) s.Append("-- crash: ").Append(Escape(Host.CrashText)).Append(" --\n");
            Host.CrashText = null;
            return s.ToString();
        }

        void Print(StringBuilder s, View view, int depth)
        {
            if (!view.Shown) return;
            var line = Describe(view);
            if (line != null) s.Append(' ', depth * 2).Append(line).Append('\n');
            var inner = line == null ? depth : depth + 1;
            if (view is not ViewGroup g) return;
            foreach (var c in g.ShownChildren())
            {
                if (view is AdapterView && c.Shown)
                {
                    s.Append(' ', inner * 2).Append("row ").Append(g.children.IndexOf(c)).Append('\n');
                    Print(s, c, inner + 1);
                }
                else Print(s, c, inner);
            }
        }

        string Describe(View v)
        {
            var parts = new List<string>();
            labels.TryGetValue(v, out var label);
            if (v is TextView t)
            {
                if (t.Text.Length > 0 || (v is EditText && t.hint == null)) parts.Add("\"" + Escape(t.Text) + "\"");
                else if (t.hint != null) parts.Add("(" + Escape(t.hint) + ")");
            }
            if (v is TextView { color: not null } tc) parts.Add("[" + tc.color + "]");
            if (v is CompoundButton c) parts.Add(c.Checked ? "[x]" : "[ ]");
            if (v is ImageView i && (i.url != null || Picture(v) != 0)) parts.Add("[image: " + (i.url ?? Res.Name("Drawable", Picture(v)) ?? Picture(v).ToString()) + "]");
            if (v is SwipeRefreshLayout { Refreshing: true }) parts.Add("[refreshing]");
            if (v is ViewPager p && p.Adapter != null) parts.Add("[page " + p.current + " of " + p.Adapter.Count + "]");
            if (label == null && parts.Count == 0 && v is not AdapterView) return null;
            if (!v.Enabled) parts.Add("[disabled]");
            var type = v.GetType();
            while (type.Assembly != typeof(View).Assembly) type = type.BaseType;
            return string.Join(" ", new[] { label, type.Name }.Concat(parts).Where(x => x != null));
        }

        /// <summary>An image view shows its image, or else its background drawable.</summary>
        static int Picture(View v) => v is ImageView i ? (i.image != 0 ? i.image : v.background) : 0;

        static string Escape(string text) => text.Replace("\n", "\\n");
    }
}
