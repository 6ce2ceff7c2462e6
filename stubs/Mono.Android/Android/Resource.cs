// Stand-in for the framework's Android.Resource and Android.Manifest constants of Mono.Android.
namespace Android
{
    /// <summary>
    /// Only the ids listed here exist, a small part of Android's set.
    /// </summary>
    public sealed class Resource
    {
        public sealed class Animation
        {
            public const int FadeIn = 17432576;
            public const int FadeOut = 17432577;
            public const int SlideInLeft = 17432578;
            public const int SlideOutRight = 17432579;
        }

        public sealed class Layout
        {
            public const int SimpleExpandableListItem1 = 17367046;
        }

        public sealed class Style
        {
            public const int ThemeDeviceDefaultDialogAlert = 16974545;
        }
    }

    public sealed class Manifest
    {
        public sealed class Permission
        {
            public const string Camera = "android.permission.CAMERA";
        }
    }
}
