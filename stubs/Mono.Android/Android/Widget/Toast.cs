// Stand-in for Android.Widget.Toast of Mono.Android: the next printed screen shows the text once.
using Android.Content;
using AndroidHost;

namespace Android.Widget
{
    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text) { this.text = text; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void Show() { lock (Host.Toasts) Host.Toasts.Add(text); }
    }

    public enum ToastLength
    {
        Long = 1,
    }
}
