// Stand-in for Android.Views.LayoutInflater of Mono.Android: builds views from the app's embedded layout XML.
using System;
using System.Xml.Linq;
using Android.Content;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Widget;
using AndroidHost;

namespace Android.Views
{
    /// <summary>
    /// Builds views from the layout XML embedded in the app assembly rather than from compiled
    /// resources, and knows only the tag names listed in Build; any other tag throws
    /// InvalidOperationException, where Android throws an InflateException.
    /// </summary>
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Context context;

        internal LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater FromContext(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var name = Res.Name("Layout", resource) ?? throw new ArgumentException("No layout with id " + resource);
            using var stream = Host.App.GetManifestResourceStream("layout/" + name + ".xml")
                ?? throw new InvalidOperationException("Layout file layout/" + name + ".xml is missing");
            var view = Build(XDocument.Load(stream).Root);
            if (root == null || !attachToRoot) return view;
            root.AddView(view);
            return root;
        }

        View Build(XElement e)
        {
            View view = e.Name.LocalName switch
            {
                "LinearLayout" => new LinearLayout(context) { Orientation = (string)e.Attribute(android + "orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal },
                "RelativeLayout" => new RelativeLayout(context),
                "FrameLayout" => new FrameLayout(context),
                "ScrollView" => new ScrollView(context),
                "TextView" => new TextView(context),
                "EditText" => new EditText(context),
                "Button" => new Button(context),
                "ImageView" => new ImageView(context),
                "CheckBox" => new CheckBox(context),
                "RadioButton" => new RadioButton(context),
                "ListView" => new ListView(context),
                "GridView" => new GridView(context),
                "SurfaceView" => new SurfaceView(context),
                "View" => new View(context),
                "android.support.v4.widget.DrawerLayout" => new DrawerLayout(context),
                "android.support.v4.view.ViewPager" => new ViewPager(context),
                "android.support.v4.widget.SwipeRefreshLayout" => new SwipeRefreshLayout(context),
                var other => throw new InvalidOperationException("Error inflating class " + other),
            };
            // Only id, tag, enabled, visibility, text, hint, checked and src are read, plus
            // layout_gravity on DrawerLayout children; Android applies every attribute, such as
            // sizes, margins, padding and layout params, which are all dropped here.
            string A(string attr) => (string)e.Attribute(android + attr);
            if (A("id") is string id) view.Id = Res.Value("Id", id.Substring(id.IndexOf('/') + 1));
            if (A("tag") is string tag) view.Tag = tag;
            if (A("enabled") == "false") view.Enabled = false;
            view.Visibility = A("visibility") switch { "invisible" => ViewStates.Invisible, "gone" => ViewStates.Gone, _ => ViewStates.Visible };
            if (view is TextView t)
            {
                t.Text = A("text");
                t.hint = A("hint");
            }
            if (view is CompoundButton cb) cb.Checked = A("checked") == "true";
            if (view is ImageView iv && A("src") is string src) iv.SetImageResource(Res.Value("Drawable", src.Substring(src.IndexOf('/') + 1)));
            if (view is ViewGroup group)
                foreach (var c in e.Elements())
                {
                    var child = Build(c);
                    group.AddView(child);
                    if (group is DrawerLayout drawer && (string)c.Attribute(android + "layout_gravity") is "start" or "left" or "end" or "right")
                        drawer.drawers.Add(child);
                }
            return view;
        }
    }
}
