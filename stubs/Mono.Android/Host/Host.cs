// Stand-in for the Android system side: the task's activity stack, the app process, permissions and toasts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;

namespace AndroidHost
{
    internal static class Host
    {
        internal static Assembly App;
        internal static string DataDir = "data";
        internal static int Generation;
        internal static Application Application = new Application();
        internal static readonly List<Activity> Stack = new List<Activity>();
        internal static readonly HashSet<string> Granted = new HashSet<string>();
        internal static readonly List<string> Toasts = new List<string>();
        internal static string CrashText;

        internal static Activity Foreground => Stack.LastOrDefault();

        internal static bool IsCurrent(Context context) => context == null || context.generation == Generation;

        /// <summary>A new phone: the previous app process is gone, its data folder is replaced.</summary>
        internal static void Reset(string dataDir)
        {
            Looper.Invoke(() =>
            {
                NewProcess();
                DataDir = dataDir;
                CrashText = null;
                lock (Toasts) Toasts.Clear();
                Granted.Clear();
                Android.Content.SharedPreferences.Reset();
                Camera.Hold(null, 0, 0);
                return 0;
            });
        }

        /// <summary>
        /// Stands for the process being killed: activities on the stack are paused but not
        /// destroyed, as Android gives no callback on a kill, and System.Timers.Timer fields they
        /// hold are disposed so their ticks stop.
        /// </summary>
        static void NewProcess()
        {
            foreach (var a in Stack)
            {
                a.Pause();
                foreach (var f in a.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (f.GetValue(a) is System.Timers.Timer timer) timer.Dispose();
            }
            Stack.Clear();
            Camera.StopAll();
            Generation++;
            Application = new Application();
        }

        /// <summary>An unhandled exception in app code ends the app, as on the phone.</summary>
        internal static void Crash(Exception e)
        {
            Console.Error.WriteLine("app crashed: " + e);
            CrashText = e.GetType().FullName + ": " + e.Message;
            NewProcess();
        }

        internal static void Start(Intent intent) => Looper.Post(() => Launch(intent));

        static void Launch(Intent intent)
        {
            if (!IsCurrent(intent.context)) return;
            var previous = Foreground;
            previous?.Pause();
            var activity = (Activity)Activator.CreateInstance(intent.type);
            activity.Intent = intent;
            Stack.Add(activity);
            activity.Create();
            activity.Resume();
            if (previous?.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true && Stack.Remove(previous)) previous.Destroy();
        }

        internal static void Finish(Activity activity) => Looper.Post(() =>
        {
            if (!Stack.Contains(activity)) return;
            Stack.Remove(activity);
            activity.Destroy();
            Foreground?.Resume();
        });

        internal static void FinishAll(Activity activity) => Looper.Post(() =>
        {
            if (!IsCurrent(activity)) return;
            var finished = Stack.ToArray();
            Stack.Clear();
            foreach (var a in finished) a.Destroy();
        });

        /// <summary>
        /// Every requested permission is granted at once, with no prompt as on Android, and the
        /// result arrives later on the looper only if the activity is still on the stack.
        /// </summary>
        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            foreach (var p in permissions) Granted.Add(p);
            var results = permissions.Select(_ => Android.Content.PM.Permission.Granted).ToArray();
            Looper.Post(() => { if (Stack.Contains(activity)) activity.OnRequestPermissionsResult(requestCode, permissions, results); });
        }
    }
}
