// Stand-in for Koush.UrlImageViewHelper: downloads the image, then the ImageView holds that URL (failures leave it as it was).
using System.Net.Http;
using Android.Widget;
using AndroidHost;

namespace Koush
{
    public static class UrlImageViewHelper
    {
        static readonly HttpClient client = new HttpClient();

        public static async void SetUrlDrawable(this ImageView imageView, string url)
        {
            Looper.BeginWork();
            try
            {
                await client.GetByteArrayAsync(url).ConfigureAwait(false);
                Looper.Post(() => { imageView.url = url; imageView.image = 0; });
            }
            catch (System.Exception) { }
            finally { Looper.EndWork(); }
        }
    }
}
