// Stand-in for Android.Text.TextUtils of Mono.Android.
namespace Android.Text
{
    public class TextUtils : Java.Lang.Object
    {
        public sealed class TruncateAt : Java.Lang.Object
        {
            TruncateAt() { }

            public static TruncateAt End { get; } = new TruncateAt();
        }
    }
}
