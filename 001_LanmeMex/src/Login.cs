/*
 * Collects sign-up details and starts phone verification, but first sends returning users past the
 * form. OnCreate checks session values in order: a positive paymentsuccess opens the
 * paymentsuccess screen; otherwise a positive userid leads to Welcome when Restrorentid is
 * positive, or to QRscan when it is not. When the form is used, the sign-up button validates each
 * field, asks send_sms.php for a verify code for the full phone number, and passes that code with
 * the entered details to OTPscreen. A non-cancelable spinner covers the request and is dismissed
 * on every exit path.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Koush;
using Android.Views.InputMethods;
using Android.Text;

namespace LanmeMex
{
    [Activity(Label = "Login",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class Login : Activity
    {
        /// <summary>
        /// Static, so it refers to the dialog built by the most recent Login instance.
        /// </summary>
        public static ProgressDialog progress;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Login);

            progress = new ProgressDialog(this);
            progress.Indeterminate = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            progress.SetCancelable(false);
            progress.SetMessage("Please wait...");

            Button lnksignup = FindViewById<Button>(Resource.Id.btnsignup);
            lnksignup.Click += Lnksignup_Click;

            LinearLayout lmainley = FindViewById<LinearLayout>(Resource.Id.tableLayout1);
            lmainley.Click += Lmainley_Click;

            // If ConvertToInt gives 0 for paymentsuccess, 12 for userid and 0 for Restrorentid,
            // the user goes to QRscan. A userid result of 0 or less starts no screen, and the form
            // stays.
            if (Common.ConvertToInt(Common.getsession("paymentsuccess")) <= 0)
            {
                if (Common.ConvertToInt(Common.getsession("userid")) > 0)
                {

                    if (Common.ConvertToInt(Common.getsession("Restrorentid")) > 0)
                    {
                        Intent nextpage = new Intent(this, typeof(Welcome));
                        StartActivity(nextpage);
                        OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
                    }
                    else
                    {
                        Intent nextpage = new Intent(this, typeof(QRscan));
                        StartActivity(nextpage);
                        OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
                    }
                }
            }
            else
            {
                Intent nextpage = new Intent(this, typeof(paymentsuccess));
                StartActivity(nextpage);
                OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
            }

        }

        private void Lmainley_Click(object sender, EventArgs e)
        {
            InputMethodManager im = (InputMethodManager)GetSystemService(InputMethodService);
            im.HideSoftInputFromWindow(CurrentFocus?.WindowToken, HideSoftInputFlags.ImplicitOnly);
        }

        private async void Lnksignup_Click(object sender, EventArgs e)
        {
            // The spinner is shown before validation, so each failed check below must dismiss it
            // before showing its alert.
            progress.Show();
            if (Common.isNetworkAvailable(this))
            {


                EditText txtname = FindViewById<EditText>(Resource.Id.txtname);
                EditText txtemail = FindViewById<EditText>(Resource.Id.txtemail);
                EditText txtcode = FindViewById<EditText>(Resource.Id.txtcode);
                EditText txtnumber = FindViewById<EditText>(Resource.Id.txtnumber);
                CheckBox cbtc = FindViewById<CheckBox>(Resource.Id.cbtc);

                // Checks run in order: name, email presence, email format, code, number, then the
                // terms box. The first failure ends the handler.
                if (Common.ConvertToString(txtname.Text) == string.Empty)
                {
                    progress.Dismiss();
                    AlertDialog("Required field missing", "please enter a valid name.", "Ok");
                    return;
                }

                if (Common.ConvertToString(txtemail.Text) == string.Empty)
                {
                    progress.Dismiss();
                    AlertDialog("Email not valid", "Please enter a valid email", "Ok");
                    return;
                }

                else if (!Common.isValidEmail(Common.ConvertToString(txtemail.Text)))
                {
                    progress.Dismiss();
                    AlertDialog("Email not valid", "Please enter a valid email", "Ok");
                    return;
                }

                if (Common.ConvertToString(txtcode.Text) == string.Empty)
                {
                    progress.Dismiss();
                    AlertDialog("Required field missing", "Enter code", "Ok");
                    return;
                }
                

                if (Common.ConvertToString(txtnumber.Text) == string.Empty)
                {
                    progress.Dismiss();
                    AlertDialog("Required field missing", "Please enter a valid mobile number", "Ok");
                    return;
                }
                
                if (!cbtc.Checked)
                {
                    progress.Dismiss();
                    AlertDialog("Required field missing", "Kindly click the check box and agree with our terms and conditions.", "Ok");
                    return;
                }


                try
                {
                    // The code field and the number are joined before escaping; for example, "+91"
                    // and "9876543210" become number=%2B919876543210.
                    string url = Common.getServiceURL() + "send_sms.php?" + "number=" + Uri.EscapeDataString(txtcode.Text + "" + txtnumber.Text);
                    using System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
                    // The client declared above with using is disposed when this try block ends.
                    string Url = await client.GetStringAsync(url);
                    string jsonstring = "" + Url + "";
                    string jsonstring2 = "[" + jsonstring + "]";
                    Newtonsoft.Json.Linq.JArray accountDetails1 = Newtonsoft.Json.Linq.JArray.Parse(jsonstring2);
                    // Here First is the parsed body itself, so the service must answer with an
                    // object holding a getMessageCode array.
                    var logindetail1 = (Newtonsoft.Json.Linq.JArray)accountDetails1.First["getMessageCode"];
                    if (logindetail1.Count > 0)
                    {
                        var messagecode = logindetail1[0]["verify_code"].ToString();
                        // Packs five values into one comma-separated extra: the verify code first,
                        // then name, email, code and number, e.g.
                        // "1234,name,email,+91,9876543210".
                        messagecode = messagecode + "," + txtname.Text + "," + txtemail.Text + "," + txtcode.Text + "," + txtnumber.Text;
                        // Only the email goes into the session here; the other details travel in
                        // the extra.
                        Common.setsession("email", txtemail.Text.ToString());
                        progress.Dismiss();
                        Intent nextpage = new Intent(this, typeof(OTPscreen));
                        nextpage.PutExtra("Code", messagecode);
                        StartActivity(nextpage);
                        OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
                    }
                    else
                    {
                        // An empty getMessageCode array is reported as a connectivity problem, the
                        // same as a failed request.
                        progress.Dismiss();
                        AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                    }
                }
                catch (Exception ex)
                {
                    progress.Dismiss();
                    AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
                }
            }
            else
            {
                progress.Dismiss();
                AlertDialog("Check internet connectivity", "It seems internet is not working and we are unable to connect with our server", "Ok");
            }


        }

        /// <summary>
        /// FinishAffinity closes this activity and those below it in the task that share its
        /// affinity, so Back leaves the app instead of returning to an earlier screen.
        /// </summary>
        public override void OnBackPressed()
        {
            FinishAffinity();
        }

        /// <summary>
        /// Builds a centered, themed dialog whose single button is wired to handllerNotingButton.
        /// </summary>
        private void AlertDialog(string maintitle, string message, string btntext)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
            AlertDialog alert = builder.Create();
            alert.Window.SetGravity(GravityFlags.Center);
            alert.SetMessage(message);
            alert.SetTitle(maintitle);
            alert.SetButton(btntext, handllerNotingButton);
            alert.Show();
        }
        /// <summary>
        /// Only resolves the clicked button and takes no other action.
        /// </summary>
        void handllerNotingButton(object sender, DialogClickEventArgs e)
        {
            AlertDialog dialog = sender as AlertDialog;
            var button = dialog.GetButton((int)e.Which);
            ;
        }
    }
}
