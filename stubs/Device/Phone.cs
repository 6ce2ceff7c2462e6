// Stand-in for the phone: starts the app's launcher activity, turns device commands into touches, keys and camera frames.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using AndroidHost;

namespace Device
{
    public sealed class Phone : IDisposable
    {
        public Phone(string dataFolder)
        {
            Directory.CreateDirectory(dataFolder);
            Host.Reset(Path.GetFullPath(dataFolder));
        }

        public string Start()
        {
            Host.App = Assembly.Load("LanmeMex");
            var launcher = Host.App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Host.Start(new Intent(Host.Application, launcher));
            Looper.WaitUntilSettled();
            return Screen();
        }

        public string Screen() => Looper.Invoke(() => new Screen().Print());

        public string Run(string commandLine)
        {
            var parts = commandLine.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var command = parts.Length > 0 ? parts[0] : "screen";
            var rest = parts.Length > 1 ? parts[1] : "";
            if (command == "wait")
            {
                if (!double.TryParse(rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var seconds)) return "error: wait SECONDS\n" + Screen();
                Thread.Sleep(TimeSpan.FromSeconds(seconds));
                return Settled(null);
            }
            if (command == "camera")
            {
                try { var (gray, w, h) = Frames.Load(rest); Camera.Hold(gray, w, h); }
                catch (Exception e) when (e is IOException || e is System.FormatException || e is ArgumentException) { return Settled(e.Message); }
                return Settled(null);
            }
            var error = Looper.Invoke(() =>
            {
                try { Execute(command, rest); return null; }
                catch (CommandError e) { return e.Message; }
                catch (Exception e) { Host.Crash(e); return null; }
            });
            return Settled(error);
        }

        string Settled(string error)
        {
            Looper.WaitUntilSettled();
            return (error == null ? "" : "error: " + error + "\n") + Screen();
        }

        static void Execute(string command, string rest)
        {
            var screen = new Screen();
            var args = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (command)
            {
                case "screen":
                    return;
                case "tap":
                    Tap(screen.Find(rest.Length > 0 ? rest : Arg(args, 0)));
                    return;
                case "row":
                    var list = screen.Find<AdapterView>(Arg(args, 0));
                    var row = Number(Arg(args, 1));
                    if (row >= list.children.Count) throw new CommandError("no row " + row);
                    list.PerformItemClick(row);
                    return;
                case "type":
                    var edit = screen.Find<EditText>(Arg(args, 0));
                    // The field's whole text is replaced in one assignment, rather than typed key
                    // by key at the cursor as on a real keyboard; the label word and the single
                    // space after it are cut off first.
                    edit.Text = rest.Length > args[0].Length ? rest.Substring(args[0].Length + 1) : "";
                    if (edit.context is Activity a) a.focus = edit;
                    return;
                case "button":
                    var dialog = screen.TopDialog as AlertDialog ?? throw new CommandError("no dialog");
                    var which = dialog.buttons.FirstOrDefault(b => b.Value.button.Text == rest).Key;
                    if (which == 0) throw new CommandError("the dialog has no button " + rest);
                    dialog.Press(which);
                    return;
                case "back":
                    Back(screen);
                    return;
                case "page":
                    var pager = screen.Find<ViewPager>(Arg(args, 0));
                    var page = Number(Arg(args, 1));
                    if (pager.Adapter == null || page >= pager.Adapter.Count) throw new CommandError("no page " + page);
                    pager.SetCurrentItem(page);
                    return;
                case "pull":
                    screen.Find<SwipeRefreshLayout>(Arg(args, 0)).Pull();
                    return;
                case "start":
                    var type = Host.App.GetTypes().FirstOrDefault(t => t.Name == Arg(args, 0) && typeof(Activity).IsAssignableFrom(t))
                        ?? throw new CommandError("no activity " + args[0]);
                    var intent = new Intent(Host.Application, type);
                    foreach (var extra in args.Skip(1))
                    {
                        var kv = extra.Split('=', 2);
                        if (kv.Length != 2) throw new CommandError("extras are KEY=VALUE");
                        intent.PutExtra(kv[0], kv[1]);
                    }
                    Host.Start(intent);
                    return;
                default:
                    throw new CommandError("unknown command " + command);
            }
        }

        /// <summary>A tap goes to the deepest clickable view under the finger; inside a list row with none, the row is clicked.
        /// While a drawer is open, a tap beside it closes it.</summary>
        static void Tap(View view)
        {
            // The target is found by its screen label, not by touch coordinates. A view in the
            // activity can therefore be tapped while a dialog is showing above it, although on
            // Android a modal dialog takes the touch. Only an open drawer gets in the way, and it
            // closes.
            for (var v = view; v != null; v = v.parent)
                if (v.parent is DrawerLayout d && d.open.Count > 0 && !d.open.Contains(v))
                {
                    d.CloseDrawers();
                    return;
                }
            if (view is EditText && view.context is Activity a) a.focus = view;
            for (var v = view; v != null; v = v.parent)
            {
                if (v.Clickable) { v.PerformClick(); return; }
                if (v.parent is AdapterView list) { list.PerformItemClick(list.children.IndexOf(v)); return; }
            }
        }

        /// <summary>Back goes to the top dialog, then closes an open drawer, then to the activity.</summary>
        static void Back(Screen screen)
        {
            var activity = Host.Foreground ?? throw new CommandError("no app on screen");
            if (screen.TopDialog != null)
            {
                if (screen.TopDialog.cancelable) screen.TopDialog.Cancel();
                return;
            }
            var drawer = activity.content.Descendants().OfType<DrawerLayout>().FirstOrDefault(d => d.open.Count > 0);
            if (drawer != null) drawer.CloseDrawers();
            else activity.OnBackPressed();
        }

        static string Arg(string[] args, int i) => i < args.Length ? args[i] : throw new CommandError("missing argument");

        static int Number(string s) => int.TryParse(s, out var n) && n >= 0 ? n : throw new CommandError("not a number: " + s);

        public void Dispose() => Host.Reset(Host.DataDir);
    }

    sealed class CommandError : Exception
    {
        public CommandError(string message) : base(message) { }
    }
}
