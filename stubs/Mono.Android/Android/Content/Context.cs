// Stand-in for Android.Content.Context, Intent and DialogClickEventArgs of Mono.Android.
using System;
using System.Collections.Generic;
using Android.Net;
using Android.Runtime;
using Android.Views.InputMethods;
using AndroidHost;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        internal readonly int generation = Host.Generation;

        public const string InputMethodService = "input_method";
        public const string ConnectivityService = "connectivity";

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context ApplicationContext => Host.Application;

        /// <summary>
        /// Only these two names give a service, a new object on each call; any other name gives
        /// null, though Android serves many more.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) => name switch
        {
            InputMethodService => new InputMethodManager(),
            ConnectivityService => new ConnectivityManager(),
            _ => null,
        };
    }

    public class Intent : Java.Lang.Object
    {
        internal readonly Context context;
        internal readonly Type type;
        internal readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public Intent(Context packageContext, Type cls) { context = packageContext; type = cls; }

        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }

        public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v : null;
    }

    public class DialogClickEventArgs : EventArgs
    {
        internal DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; }
    }
}
