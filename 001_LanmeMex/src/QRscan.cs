/*
 * Reads QR codes from the camera and uses a table code to log the diner in to a table. OnCreate
 * builds a QR-only barcode detector and a camera source that feeds it, then registers for surface
 * callbacks and becomes the detector's processor. The camera starts once the surface exists and
 * permission is granted, either in SurfaceCreated or after the permission result.
 * ReceiveDetections takes the first code, sends its restaurant, branch and table ids to
 * table_login, stores the reply in the session and opens Welcome. The static isdone and tempscan
 * fields gate logins and repeated messages across batches.
 */
using System;
using Android.App;
using Android.Content;
using Android.Gms.Vision;
using Android.Gms.Vision.Barcodes;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Android.Content.PM;

namespace LanmeMex
{
    [Activity(Label = "QRscan", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class QRscan : Activity, ISurfaceHolderCallback, Detector.IProcessor
    {
        /// <summary>
        /// Raw value of the first code in the latest detection batch. It is static, so all
        /// instances share it.
        /// </summary>
        public static string ret = "";
        /// <summary>
        /// Last code a message was shown for. Further frames of the same code show nothing again.
        /// </summary>
        public static string tempscan = "";
        /// <summary>
        /// 0 lets a table login start. It is 1 while a login request runs and after one succeeds.
        /// </summary>
        public static int isdone = 0;
        SurfaceView srf;
        BarcodeDetector db;
        CameraSource cs;
        TextView txt;
        const int RequestCameraPermissionID = 1001;
        /// <summary>
        /// Called after the camera request made in SurfaceCreated. A grant starts the camera on the
        /// surface that already exists.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            if (requestCode == RequestCameraPermissionID)
            {
                // Only the first result is checked; an interrupted request brings none. Starting
                // the camera depends on the permission now being granted.
                if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                {
                    // Checks again before starting; if permission is still not granted, the
                    // request is repeated.
                    if (ContextCompat.CheckSelfPermission(ApplicationContext, Android.Manifest.Permission.Camera) != Permission.Granted)
                    {
                        ActivityCompat.RequestPermissions(this, new String[] { Android.Manifest.Permission.Camera }, RequestCameraPermissionID);
                        return;
                    }
                    // A start failure is swallowed and the camera stays off.
                    try
                    {
                        cs.Start(srf.Holder);
                    }
                    catch (Exception ex)
                    {

                    }

                }


            }


        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.QRscanresult);

            TextView Un = FindViewById<TextView>(Resource.Id.lblwelcomemsg);
            if (Common.ConvertToString(Common.getsession("un")) != string.Empty)
            {
                Un.Visibility = ViewStates.Visible;
                Un.Text = Common.ConvertToString(Common.getsession("un"));
            }
            else
            {

                Un.Visibility = ViewStates.Gone;
            }

            // Reset because the static value outlives earlier instances. A success there would
            // otherwise block logins here.
            isdone = 0;
            srf = (SurfaceView)FindViewById(Resource.Id.surfaceView1);
            // The detector reports only QR codes.
            db = new BarcodeDetector.Builder(this)
                        .SetBarcodeFormats(BarcodeFormat.QrCode)
                        .Build();
            cs = new CameraSource.Builder(this, db)
                    .SetRequestedPreviewSize(1920, 1080)
                    .SetAutoFocusEnabled(true)

                    .Build();

            srf.Holder.AddCallback(this);
            srf.Holder.AddCallback(this);
            // From here on, each detection batch is passed to ReceiveDetections.
            db.SetProcessor(this);

        }


        public void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Android.Graphics.Format format, int width, int height)
        {
        }
        /// <summary>
        /// Without permission the camera is not started here; the permission result handler starts
        /// it instead.
        /// </summary>
        public void SurfaceCreated(ISurfaceHolder holder)
        {
            if (ContextCompat.CheckSelfPermission(ApplicationContext, Android.Manifest.Permission.Camera) != Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, new String[] { Android.Manifest.Permission.Camera }, RequestCameraPermissionID);
                return;
            }
            try
            {

                cs.Start(srf.Holder);

            }
            catch (Exception ex)
            {

            }
        }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            // Stops the camera when the surface goes away.
            cs.Stop();
        }

        public async void ReceiveDetections(Detector.Detections detections)
        {
            if (Common.isNetworkAvailable(this))
            {

            
            SparseArray barCode = detections.DetectedItems;
            if (barCode.Size() != 0)
            {
                // Only the first detected code of the batch is used.
                ret = ((Barcode)barCode.ValueAt(0)).RawValue.ToString();

                // Table codes contain the marker "torvilio_ids,". isdone blocks a new login while one
                // is in progress or has succeeded.
                if (ret.IndexOf("torvilio_ids,") != -1 && isdone == 0)
                {
                    // A table code splits into the marker, restaurant id, branch id and table id.
                    // For example, "torvilio_ids,5,2,17" gives ids[1] "5", ids[2] "2" and ids[3]
                    // "17". Any other part count is skipped with no message.
                    string[] ids = ret.Split(',');
                    if (ids.Length == 4)
                    {

                        // Set before the await, so batches arriving during the request don't start
                        // a second login.
                        isdone = 1;
                       
                        try
                        {
                            string url = Common.getServiceURL() + "table_login.php?restaurant_id=" + ids[1] + "&branch_id=" + ids[2] + "&table_id=" + ids[3];
                            HttpClient client = new HttpClient();
                            var content = await client.GetStringAsync(url);
                            string json = "[" + content + "]";
                            JArray getCityArr = JArray.Parse(json);
                            JArray getemployess = (JArray)getCityArr.First["getLoginStatus"];

                            // A non-empty list means the login succeeded. The ids and the returned
                            // names and logos are stored in the session for later screens, and
                            // isdone stays 1 so no further login starts.
                            if (getemployess.Count > 0)
                            {
                                Intent intent = new Intent(this, typeof(Welcome));
                                Common.setsession("Restrorentid",ids[1]);
                                Common.setsession("branchid", ids[2]);
                                Common.setsession("tableid", ids[3]);
                                Common.setsession("Tablename",getemployess[0]["table_name"].ToString());
                                Common.setsession("welcomelogo", getemployess[0]["welcome_logo"].ToString());
                                Common.setsession("sublogo", getemployess[0]["sub_logo"].ToString());
                                Common.setsession("City", getemployess[0]["branch_name"].ToString());
                                StartActivity(intent);
                                OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);


                            }
                            else
                            {
                                // Refused: a new attempt is allowed, but the message is shown only
                                // once per distinct code.
                                isdone = 0;
                                if (tempscan != ret)
                                {
                                    tempscan = ret;
                                    RunOnUiThread(() =>
                                    {
                                        Android.Widget.Toast.MakeText(this, "Table currently not available", Android.Widget.ToastLength.Long).Show();
                                    });

                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Allow another attempt; the failure is reported once per code, as refusals are.
                            isdone = 0;
                            if (tempscan != ret)
                            {
                                tempscan = ret;
                                RunOnUiThread(() => AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok"));
                            }
                        }
                    }
                }
                else
                {
                    // With isdone at 0, this branch is reached only by codes without the marker.
                    // While a login runs, or after one has succeeded, codes are ignored.
                    if (isdone == 0)
                    {
                        if (tempscan != ret)
                        {
                            tempscan = ret;
                            if (ret.IndexOf("torvilio_ids,") != -1)
                            {
                                RunOnUiThread(() =>
                                {
                                    Android.Widget.Toast.MakeText(this, "Table currently not available", Android.Widget.ToastLength.Long).Show();
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    Android.Widget.Toast.MakeText(this, "Invalid QR Code", Android.Widget.ToastLength.Long).Show();
                                });

                            }

                        }
                    }
                }
            }
            }
            else
            {
                // Detections arrive off the UI thread, so the alert is posted back to it.
                RunOnUiThread(() => AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok"));
            }
        }
        /// <summary>
        /// Closes this activity and those below it in the task instead of returning to an earlier
        /// screen.
        /// </summary>
        public override void OnBackPressed()
        {
            FinishAffinity();

        }
        /// <summary>
        /// Required by Detector.IProcessor; nothing here needs releasing.
        /// </summary>
        public void Release()
        {
        }
        /// <summary>
        /// The same one-button alert as on the payment screen; its button only closes it.
        /// </summary>
        private void AlertDialog(String maintitle, String message, String btntext)
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this, Resource.Style.MyTheme);
            Android.App.AlertDialog alert = builder.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, handllerNotingButton);

            alert.Show();
        }
        private void handllerNotingButton(object sender, DialogClickEventArgs e)
        {

            Android.App.AlertDialog dialog = sender as Android.App.AlertDialog;
            var a = dialog.GetButton((int)e.Which);


        }
    }

}
