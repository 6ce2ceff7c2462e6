// Stand-in for Android.Widget.TextView, EditText, Button, CompoundButton, CheckBox, RadioButton and ImageView of Mono.Android.
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        internal string hint, color;

        public TextView(Context context) : base(context) { }

        public string Text { get => text; set => text = value ?? ""; }

        public GravityFlags Gravity { get; set; }

        public TextUtils.TruncateAt Ellipsize { get; set; }

        /// <summary>
        /// Keeps only the colour's RGB part as lowercase hex, with alpha dropped; the setters after
        /// it do nothing here.
        /// </summary>
        public void SetTextColor(Color color) => this.color = "#" + (color & 0xFFFFFF).ToString("x6");

        public void SetTypeface(Typeface tf, TypefaceStyle style) { }

        public void SetTextSize(ComplexUnitType unit, float size) { }

        public void SetHeight(int pixels) { }

        public void SetMinLines(int minLines) { }

        public void SetMaxLines(int maxLines) { }
    }

    public class EditText : TextView
    {
        internal EditText(Context context) : base(context) { }

        internal override bool Clickable => true;
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }

        internal override bool Clickable => true;
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked;
        IOnCheckedChangeListener listener;

        internal CompoundButton(Context context) : base(context) { }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                listener?.OnCheckedChanged(this, value);
            }
        }

        public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener) => this.listener = listener;

        /// <summary>A tap toggles the button before its click runs, as Android does.</summary>
        internal override void PerformClick()
        {
            if (!Enabled) return;
            Toggle();
            base.PerformClick();
        }

        internal virtual void Toggle() => Checked = !Checked;

        public interface IOnCheckedChangeListener : Android.Runtime.IJavaObject
        {
            void OnCheckedChanged(CompoundButton buttonView, bool isChecked);
        }
    }

    public class CheckBox : CompoundButton
    {
        internal CheckBox(Context context) : base(context) { }
    }

    public class RadioButton : CompoundButton
    {
        internal RadioButton(Context context) : base(context) { }

        internal override void Toggle() => Checked = true;
    }

    public class ImageView : View
    {
        internal int image;
        internal string url;

        public ImageView(Context context) : base(context) { }

        public void SetImageResource(int resId) { image = resId; url = null; }
    }
}
