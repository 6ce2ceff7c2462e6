/*
 * Checks a one-time code typed by the user against the code passed in from the previous screen. On
 * a match it registers the user through the addUser service, stores session values and opens
 * either the tutorial or the QR scanner. OnCreate splits the incoming Code extra into the expected
 * code and the name, email and number fields that the verify and resend handlers later put into
 * request URLs. Resending asks send_sms for a new code and replaces the stored one, so later
 * verifies compare against it. AppPreferences keeps a first-run flag that decides which screen
 * follows a successful verify.
 */
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Android.Preferences;
using Android.Content.PM;
using Java.IO;
using File = Java.IO.File;
using System.Net.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Locations;
using Org.Apache.Http.Client;
using Android.Graphics;
using Android.Text.Style;
using Android.Views.InputMethods;
using System.IO;
using Android.Graphics.Drawables.Shapes;
using Java.Security;
using System.Text;
using Java.Lang;
using Exception = System.Exception;
using String = System.String;
using Uri = Android.Net.Uri;

namespace LanmeMex
{
    [Activity(Label = "OTPscreen",
        ScreenOrientation = ScreenOrientation.Portrait,
        Theme = "@style/MyTheme")]
    public class OTPscreen : Activity
    {
        /// <summary>
        /// Static, so one dialog reference is shared by all instances. OnCreate replaces it, and
        /// every verify or resend path that shows it also dismisses it on each of its exits.
        /// </summary>
        public static ProgressDialog progress;
        /// <summary>
        /// Expected one-time code. It starts as the first field of the Code extra and is replaced
        /// by resendcode_Click when the service returns a new one.
        /// </summary>
        string code = "";
        string name = "";
        string email = "";
        string numcode = "";
        string number = "";

        /// <summary>
        /// Wraps the default shared preferences around one string entry, isonboarding. The editor
        /// is created once in the constructor and reused by every saveAccessKey call.
        /// </summary>
        public class AppPreferences
        {
            ISharedPreferences mSharedPrefs;
            ISharedPreferencesEditor mPrefsEditor;
            Context mContext;
            static string PREFERENCE_ACCESS_KEY = "isonboarding";
            public AppPreferences(Context context)
            {
                this.mContext = context;
                mSharedPrefs = PreferenceManager.GetDefaultSharedPreferences(mContext);
                mPrefsEditor = mSharedPrefs.Edit();

            }
            /// <summary>
            /// Commit writes synchronously, so the flag is stored before the next screen is
            /// started.
            /// </summary>
            public void saveAccessKey(string key)
            {
                mPrefsEditor.PutString(PREFERENCE_ACCESS_KEY, key);
                mPrefsEditor.Commit();
            }
            /// <summary>
            /// Returns an empty string when the entry was never saved, which imgverify_Click treats
            /// as a first run.
            /// </summary>
            public string getAccessKey()
            {
                return mSharedPrefs.GetString(PREFERENCE_ACCESS_KEY, "");
            }


        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.OTPscreen);
            progress = new ProgressDialog(this);
            progress.Indeterminate = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            progress.SetCancelable(false); // disable dismiss by tapping outside of the dialog
            progress.SetMessage("Please wait...");

            // The Code extra must be present and hold at least five comma-separated fields in the
            // order code, name, email, numcode, number. For example "4821,Ana,mail,12,345678"
            // gives code "4821", numcode "12" and number "345678".
            string get_intent_data =  Intent.GetStringExtra("Code").ToString();
            string get_email = Common.email;

            string[] result = get_intent_data.Split(new char[] { Convert.ToChar(",") });

            code = result[0].ToString();
            name = result[1].ToString();
            email = result[2].ToString();
            numcode = result[3].ToString();
            number = result[4].ToString();


            ImageView imgback = FindViewById<ImageView>(Resource.Id.imgback);
            imgback.Click += imgback_Click;


            Button imgverify = FindViewById<Button>(Resource.Id.imgverify);
            imgverify.Click += imgverify_Click;

            Button resendcode = FindViewById<Button>(Resource.Id.resendcode);
            resendcode.Click += resendcode_Click;

            // Again getting keyboard to dismiss by pressing empty space of the screen.

            LinearLayout Lmainlay = FindViewById<LinearLayout>(Resource.Id.Lmainlay);
            Lmainlay.Click += Lmainley_Click;
        }

        public override void OnBackPressed()
        {
            // FinishAffinity closes this activity and the ones below it in the same task, so Back
            // leaves the flow instead of returning to an earlier screen.
            FinishAffinity();
        }


        private void Lmainley_Click(object sender, EventArgs e)
        {
            // Hides the soft keyboard. The null-conditional keeps a tap with nothing focused from
            // throwing here.
            InputMethodManager manager = (InputMethodManager)GetSystemService(InputMethodService); manager.HideSoftInputFromWindow(CurrentFocus?.WindowToken, HideSoftInputFlags.NotAlways);
        }


        private void imgback_Click(object sender, EventArgs e)
        {
            // Opens Login on top without finishing this activity, so OTPscreen stays in the back
            // stack.
            Intent i2 = new Intent(this, typeof(Login));
            StartActivity(i2);
            OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
        }

       
        async void imgverify_Click(object sender, EventArgs e)
        {
            // The dialog is shown before any check, so every branch below has to dismiss it before
            // alerting or navigating.
            progress.Show();
            if (Common.isNetworkAvailable(this))
            {
                EditText txteditotp = FindViewById<EditText>(Resource.Id.txteditotp);

                if (Common.ConvertToString(txteditotp.Text) == string.Empty)
                {
                    progress.Dismiss();
                    AlertDialog("Required field missing", "Kindly enter the OTP code received in your SMS.", "Ok");
                }
                else
                {
                    string validate_ver_code = txteditotp.Text;
                    // The typed text must equal the stored code exactly, with no trimming, so "
                    // 4821" does not match "4821".
                    if (validate_ver_code == code)
                    {
                        try
                        {
                            // Each value is escaped, so a name such as "Ana Lee" is sent as
                            // "Ana%20Lee", and commas or ampersands in it cannot split the query.
                            string url =Common.getServiceURL()+"addUser.php?name=" + System.Uri.EscapeDataString(name) + "&email=" + System.Uri.EscapeDataString(email) + "&code=" + System.Uri.EscapeDataString(numcode) + "&mobile=" + System.Uri.EscapeDataString(number) + "&device=2";

                            HttpClient hc = new HttpClient();
                            string content = string.Empty;

                            content = await hc.GetStringAsync(url);
                            String result1 = content;

                            // Wrapping the body in brackets lets JArray.Parse accept a single JSON
                            // object. First then returns that object, and its getRegisterDetail
                            // array is read.
                            String result = "[" + result1 + "]";
                            JArray resutls = JArray.Parse(result);

                            JArray checkLogin = (JArray)resutls.First["getRegisterDetail"];

                            // Only a non-empty getRegisterDetail array moves on. An empty one just
                            // dismisses the dialog and leaves the user here with no message.
                            if (checkLogin.Count > 0)
                            {
                                progress.Dismiss();
                                // The first entry's status value is stored under the session key
                                // userid, and the name from the Code extra is stored under un.
                                Common.setsession("userid", checkLogin[0]["status"].ToString()); ;
                                Common.setsession("un", name.ToString());
                                Context context = Android.App.Application.Context;


                                AppPreferences tutorialAppPreferences = new AppPreferences(context);

                                // On the first successful verify the flag is empty, so it is set
                                // to "1" and the Tutorial opens. Every later verify goes straight
                                // to QRscan.
                                if (tutorialAppPreferences.getAccessKey() == "")
                                {
                                    string accessKeyValue = "1";
                                    tutorialAppPreferences.saveAccessKey(accessKeyValue);
                                    this.StartActivity(new Intent(Android.App.Application.Context, typeof(Tutorial)));
                                    OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
                                }
                                else
                                {
                                    this.StartActivity(new Intent(Android.App.Application.Context, typeof(QRscan)));
                                    OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
                                }
                            }
                            else
                            {
                                progress.Dismiss();
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed request, a parse error or a missing key all land here, so a
                            // malformed reply shows the same connectivity message as a network
                            // failure.
                            progress.Dismiss();
                            AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                        }
                    }
                    else
                    {
                        progress.Dismiss();
                        AlertDialog("OTP failed", "Kindly check and enter the correct OTP", "Ok");
                    }
                }
            }
            else
            {
                progress.Dismiss();
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }

        async void resendcode_Click(object sender, EventArgs e)
        {
            if (Common.isNetworkAvailable(this))
            {
                progress.Show();
                try
                {
                    // The two stored parts are joined before escaping, so numcode "12" and number
                    // "345678" send number=12345678.
                    string url = Common.getServiceURL()+"send_sms.php?number=" + System.Uri.EscapeDataString(numcode + number);

                    HttpClient hc = new HttpClient();
                    string content = string.Empty;

                    content = await hc.GetStringAsync(url);
                    String result1 = content;

                    String result = "[" + result1 + "]";
                    JArray resutls = JArray.Parse(result);

                    // The reply is wrapped in brackets as on the verify path. The first
                    // getMessageCode entry's verify_code becomes the code the next verify compares
                    // against; an empty array keeps the old code.
                    JArray checkLogin = (JArray)resutls.First["getMessageCode"];

                    if (checkLogin.Count > 0)
                    {
                        code = checkLogin[0]["verify_code"].ToString();
                    }
                    progress.Dismiss();
                }
                catch (Exception ex)
                {
                    progress.Dismiss();
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }
        }

        private void AlertDialog(string maintitle, string message, string btntext)
        {
            // Every message on this screen comes through here. The dialog is created from the
            // themed builder, centered, and given its message, title and a single button before it
            // is shown.
            AlertDialog.Builder alert = new AlertDialog.Builder(this, Resource.Style.MyMaterialTheme_Base);
            AlertDialog alertDialog1 = alert.Create();
            alertDialog1.Window.SetGravity(GravityFlags.Center);
            alertDialog1.SetMessage(message);
            alertDialog1.SetTitle(maintitle);
            alertDialog1.SetButton(btntext, handllerNotingButton);
            alertDialog1.Show();
        }

        private void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            var dialog = sender as AlertDialog;

            Button resultButton = dialog.GetButton((int)e.Which);
        }
    }
}
