// Stand-in for Google Play services Vision (Android.Gms.Vision, .Barcodes, .Large): camera frames decoded with ZXing.Net (QR only).
using System;
using System.Threading;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidHost;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace Android.Gms.Vision
{
    public abstract class Detector : Java.Lang.Object
    {
        internal IProcessor processor;

        internal Detector() { }

        public void SetProcessor(IProcessor processor) => this.processor = processor;

        internal abstract SparseArray Detect(byte[] gray, int width, int height);

        public interface IProcessor : IJavaObject
        {
            void ReceiveDetections(Detections detections);
            void Release();
        }

        public class Detections : Java.Lang.Object
        {
            internal Detections(SparseArray items) { DetectedItems = items; }

            public SparseArray DetectedItems { get; }
        }
    }

    public class CameraSource : Java.Lang.Object
    {
        readonly Detector detector;
        Timer timer;
        int busy, again;

        CameraSource(Detector detector) { this.detector = detector; }

        /// <summary>Starts the camera: while it holds an image, a frame goes to the detector every half second.</summary>
        public CameraSource Start(ISurfaceHolder surfaceHolder)
        {
            if (!Host.Granted.Contains(Android.Manifest.Permission.Camera)) throw new UnauthorizedAccessException("Camera permission not granted");
            if (timer != null) throw new InvalidOperationException("Camera already started");
            Camera.Started(this);
            timer = new Timer(_ => Frame(), null, 0, 500);
            return this;
        }

        public void Stop()
        {
            timer?.Dispose();
            timer = null;
            Camera.Stopped(this);
        }

        /// <summary>A new image: decode it now, or as soon as the frame being decoded is done.</summary>
        internal void Kick()
        {
            again = 1;
            ThreadPool.QueueUserWorkItem(_ => Frame());
        }

        /// <summary>Decodes the held frame on this pool thread and hands what it finds to the processor, as the real detector thread does.</summary>
        void Frame()
        {
            if (timer == null || Interlocked.Exchange(ref busy, 1) == 1) return;
            Looper.BeginWork();
            var context = new Looper.UiContext(pool: true);
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                again = 0;
                var frame = Camera.Frame();
                if (frame == null) return;
                var items = detector.Detect(frame.Value.gray, frame.Value.width, frame.Value.height);
                // A frame with nothing found reaches no processor here, while Google's detector
                // hands on every frame's detections, empty ones too.
                if (items.Size() > 0) detector.processor?.ReceiveDetections(new Detector.Detections(items));
            }
            catch (Exception e) { Looper.Post(() => Host.Crash(e)); }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(null);
                busy = 0;
                if (Interlocked.Exchange(ref again, 0) == 1) Kick();
                Looper.EndWork();
            }
        }

        public class Builder
        {
            readonly Detector detector;

            public Builder(Context context, Detector detector) { this.detector = detector; }

            /// <summary>
            /// Ignored, like the auto-focus setting below.
            /// </summary>
            public Builder SetRequestedPreviewSize(int width, int height) => this;

            public Builder SetAutoFocusEnabled(bool autoFocusEnabled) => this;

            public CameraSource Build() => new CameraSource(detector);
        }
    }
}

namespace Android.Gms.Vision.Barcodes
{
    public class BarcodeDetector : Detector
    {
        internal override SparseArray Detect(byte[] gray, int width, int height)
        {
            var items = new SparseArray();
            var bitmap = new BinaryBitmap(new HybridBinarizer(new RGBLuminanceSource(gray, width, height, RGBLuminanceSource.BitmapFormat.Gray8)));
            var result = new QRCodeReader().decode(bitmap);
            // At most one code per frame, at key 0, where Google's detector can report several.
            if (result != null) items.Put(0, new Barcode(result.Text));
            return items;
        }

        public class Builder
        {
            public Builder(Context context) { }

            /// <summary>
            /// The format is ignored; Detect reads QR codes whatever is asked.
            /// </summary>
            public Builder SetBarcodeFormats(BarcodeFormat format) => this;

            public BarcodeDetector Build() => new BarcodeDetector();
        }
    }

    public class Barcode : Java.Lang.Object
    {
        internal Barcode(string rawValue) { RawValue = rawValue; }

        public string RawValue { get; }
    }

    public enum BarcodeFormat
    {
        QrCode = 256,
    }
}

namespace Android.Gms.Vision.Large
{
    public sealed class LargeImageRegionDecoder
    {
        LargeImageRegionDecoder() { }
    }
}
