// Stand-in for Android.Views.SurfaceView and ISurfaceHolder(+Callback) of Mono.Android: the surface exists while its activity is resumed.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Views
{
    public interface ISurfaceHolder : IJavaObject
    {
        void AddCallback(ISurfaceHolderCallback callback);
    }

    public interface ISurfaceHolderCallback : IJavaObject
    {
        void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Format format, int width, int height);
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }

    public class SurfaceView : View
    {
        readonly SurfaceHolder holder = new SurfaceHolder();
        bool created;

        internal SurfaceView(Context context) : base(context) { }

        public ISurfaceHolder Holder => holder;

        /// <summary>
        /// Only SurfaceCreated and SurfaceDestroyed are ever called; unlike Android, no
        /// SurfaceChanged call follows creation.
        /// </summary>
        internal void Created()
        {
            if (created) return;
            created = true;
            foreach (var c in holder.callbacks.ToArray()) c.SurfaceCreated(holder);
        }

        internal void Destroyed()
        {
            if (!created) return;
            created = false;
            foreach (var c in holder.callbacks.ToArray()) c.SurfaceDestroyed(holder);
        }

        sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
        {
            internal readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback>();

            public void AddCallback(ISurfaceHolderCallback callback)
            {
                if (!callbacks.Contains(callback)) callbacks.Add(callback);
            }
        }
    }
}
