// Stand-in for Android.Graphics (Color, Bitmap, BitmapFactory, Typeface, Format) and Android.Graphics.Drawables of Mono.Android.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        Color(uint argb) { this.argb = unchecked((int)argb); }

        public static Color Black => new Color(0xFF000000);
        public static Color White => new Color(0xFFFFFFFF);
        public static Color Red => new Color(0xFFFF0000);
        public static Color Green => new Color(0xFF00FF00);
        public static Color Blue => new Color(0xFF0000FF);
        public static Color Yellow => new Color(0xFFFFFF00);

        /// <summary>Parses "#RRGGBB" or "#AARRGGBB".</summary>
        public static Color ParseColor(string colorString)
        {
            // Only the hex forms are read; a name such as "red", which Android's ParseColor
            // accepts, throws here.
            if (colorString == null || colorString.Length is not (7 or 9) || colorString[0] != '#'
                || !uint.TryParse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v))
                throw new ArgumentException("Unknown color: " + colorString);
            return new Color(colorString.Length == 7 ? v | 0xFF000000 : v);
        }

        public static implicit operator int(Color color) => color.argb;
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        internal readonly byte[] data;

        internal Bitmap(byte[] data) { this.data = data; }
    }

    public static class BitmapFactory
    {
        /// <summary>
        /// Copies the bytes without decoding them, so bad image data never gives the null Android
        /// returns.
        /// </summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => new Bitmap(data.AsSpan(offset, length).ToArray());
    }

    public class Typeface : Java.Lang.Object
    {
        Typeface() { }
    }

    public enum TypefaceStyle
    {
        Bold = 1,
    }

    public enum Format
    {
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
    }

    public class BitmapDrawable : Drawable
    {
        internal readonly Bitmap bitmap;

        public BitmapDrawable(Bitmap bitmap) { this.bitmap = bitmap; }
    }
}
