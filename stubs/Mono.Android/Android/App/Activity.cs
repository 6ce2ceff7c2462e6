// Stand-in for Android.App.Activity, Application and ActivityAttribute of Mono.Android: a screen run by the host's activity stack.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidHost;

namespace Android.App
{
    public class Activity : Context
    {
        internal readonly FrameLayout content;
        internal readonly System.Collections.Generic.List<Dialog> dialogs = new System.Collections.Generic.List<Dialog>();
        internal readonly Binder token = new Binder();
        internal View focus;
        internal bool resumed;

        public Activity() { content = new FrameLayout(this); }

        public Intent Intent { get; internal set; }

        public Resources Resources { get; } = new Resources();

        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        public View CurrentFocus
        {
            get
            {
                if (focus != null && content.Contains(focus)) return focus;
                foreach (var v in content.Descendants()) if (v is EditText && OnScreen(v)) return v;
                return null;
            }
        }

        /// <summary>A view inside a hidden layout cannot take focus.</summary>
        static bool OnScreen(View v)
        {
            for (; v != null; v = v.parent) if (!v.Shown) return false;
            return true;
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnResume() { }

        protected virtual void OnDestroy() { }

        public virtual void OnBackPressed() => Host.Finish(this);

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public void SetContentView(int layoutResID)
        {
            content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, content, true);
        }

        public T FindViewById<T>(int id) where T : View => (T)content.Find(id);

        public View FindViewById(int id) => content.Find(id);

        public void StartActivity(Intent intent) => Host.Start(intent);

        /// <summary>
        /// Empty in this stub: the animations are ignored, whereas Android uses them for the next
        /// activity transition.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }

        public void FinishAffinity() => Host.FinishAll(this);

        public void RunOnUiThread(Action action) => Looper.RunOnUi(action);

        /// <summary>
        /// In this stub, OnCreate always gets null for the saved state, so every activity starts
        /// fresh; Android passes the saved Bundle when it recreates an activity.
        /// </summary>
        internal void Create() => OnCreate(null);

        internal void Resume()
        {
            if (resumed) return;
            resumed = true;
            OnResume();
            Looper.Post(() => { if (resumed) foreach (var v in content.Descendants()) (v as SurfaceView)?.Created(); });
        }

        /// <summary>The system is done with the activity: it has been finished and left the stack.</summary>
        internal void Destroy()
        {
            Pause();
            OnDestroy();
        }

        internal void Pause()
        {
            if (!resumed) return;
            resumed = false;
            foreach (var v in content.Descendants()) (v as SurfaceView)?.Destroyed();
        }
    }

    public class Application : Context
    {
        public static Context Context => Host.Application;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }
}
