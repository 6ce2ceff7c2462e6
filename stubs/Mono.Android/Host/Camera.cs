// Stand-in for the phone's camera: the image held in front of it, handed as grey frames to the running camera sources.
using System.Collections.Generic;
using Android.Gms.Vision;

namespace AndroidHost
{
    internal static class Camera
    {
        static readonly List<CameraSource> running = new List<CameraSource>();
        static (byte[] gray, int width, int height)? held;
        static bool seen;

        /// <summary>Holds an image (8-bit grey, row by row) to the camera; null takes it away.</summary>
        internal static void Hold(byte[] gray, int width, int height)
        {
            CameraSource[] sources;
            lock (running)
            {
                held = gray == null ? null : (gray, width, height);
                seen = false;
                sources = running.ToArray();
            }
            foreach (var s in sources) s.Kick();
        }

        internal static (byte[] gray, int width, int height)? Frame()
        {
            lock (running)
            {
                seen |= held != null;
                return held;
            }
        }

        internal static void Started(CameraSource source) { lock (running) running.Add(source); }

        /// <summary>Stopping the camera ends the frames: the image it saw is no longer held.</summary>
        internal static void Stopped(CameraSource source)
        {
            lock (running)
            {
                running.Remove(source);
                if (running.Count == 0 && seen) held = null;
            }
        }

        internal static void StopAll()
        {
            foreach (var s in running.ToArray()) s.Stop();
        }
    }
}
