// Stand-in for Android.App.Dialog, AlertDialog (+Builder) and ProgressDialog of Mono.Android: windows shown above their activity.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidHost;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        internal readonly Activity owner;
        internal string title, message;
        internal bool cancelable = true;

        internal Dialog(Context context) { owner = context as Activity ?? Host.Foreground; }

        public Window Window { get; } = new Window();

        public void SetTitle(string title) => this.title = title;

        public void SetCancelable(bool flag) => cancelable = flag;

        /// <summary>
        /// Empty in this stub, so a touch outside never cancels a dialog; on Android, passing true
        /// makes such a touch cancel it.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }

        public void Show() => Looper.RunOnUi(() =>
        {
            if (owner == null || !Host.IsCurrent(owner)) return;
            owner.dialogs.Remove(this);
            owner.dialogs.Add(this);
        });

        public void Hide() => Looper.RunOnUi(() => owner?.dialogs.Remove(this));

        public void Dismiss() => Hide();

        public event EventHandler CancelEvent;

        /// <summary>Back on a cancelable dialog: it is dismissed and its cancel listeners told.</summary>
        internal void Cancel()
        {
            Dismiss();
            CancelEvent?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AlertDialog : Dialog
    {
        internal View view;
        internal readonly SortedDictionary<int, (Button button, EventHandler<DialogClickEventArgs> handler)> buttons =
            new SortedDictionary<int, (Button, EventHandler<DialogClickEventArgs>)>();

        internal AlertDialog(Context context) : base(context) { }

        public void SetMessage(string message) => this.message = message;

        public void SetView(View view) => this.view = view;

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => AddButton(-1, text, handler);

        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) => AddButton(-2, text, handler);

        internal void AddButton(int which, string text, EventHandler<DialogClickEventArgs> handler) =>
            buttons[which] = (new Button(owner) { Text = text }, handler);

        public Button GetButton(int whichButton) => buttons.TryGetValue(whichButton, out var b) ? b.button : null;

        /// <summary>A press runs the button's handler and then dismisses the dialog.</summary>
        internal void Press(int which)
        {
            buttons[which].handler?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        public class Builder
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }

            /// <summary>
            /// In this stub the theme resource is ignored, unlike Android, which styles the dialog
            /// with it.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context) { }

            public Builder SetTitle(string title) { dialog.SetTitle(title); return this; }

            public Builder SetMessage(string message) { dialog.SetMessage(message); return this; }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(-2, text, handler); return this; }

            public AlertDialog Create() => dialog;

            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public bool Indeterminate { get; set; }

        /// <summary>
        /// Ignored in this stub, whereas Android switches between the spinner and horizontal bar
        /// styles.
        /// </summary>
        public void SetProgressStyle(ProgressDialogStyle style) { }
    }

    public enum ProgressDialogStyle
    {
        Spinner = 0,
    }
}
