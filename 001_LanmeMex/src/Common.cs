/*
 * Gathers process-wide helpers for the app: a service base URL taken from the environment with a
 * built-in fallback, a server check of whether the stored table and user still have an open order,
 * forgiving type conversions, string storage in the default shared preferences, a network check,
 * and small time and date formatters. getcheckorder relies on the session helpers, reading the
 * stored table and user ids through ConvertToInt and setting the "Restrorentid" entry to "0" when
 * no order comes back. The public static fields are mutable state shared by every caller in the
 * process.
 */
using System;
using Android.Net;
using Android.Runtime;
using Android.Text;
using Android.Widget;
using Android.Content;


using Java.Security;

using Android.Support.V4.App;
using Android.Support.V7.Widget;

using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using Android.Util;
using Android.Views;
using Android.Graphics;
using Android.App;
using Newtonsoft.Json;
using System.Net.Http;

using Android.Graphics.Drawables;
using Android.Preferences;
using Android.Locations;
using System.Text;
using Android.Graphics;
using System.Text.RegularExpressions;
using Android.OS;

using Android.Preferences;
using Android.Provider;
using Android.Graphics.Drawables;

using Android.Content;
using Android.Content.Res;
using Android.Database;
using Android.Preferences;
using Android.Support.V4.Content;
using AlertDialog = Android.App.AlertDialog;
using Java.Lang.Reflect;
using Java.Util;
using System.Threading.Tasks;

namespace LanmeMex
{
    public static class Common
    {
        /// <summary>
        /// Day, month and four-digit year pattern in .NET custom format notation; when used with
        /// DateTime formatting the '/' stands for the culture's date separator.
        /// </summary>
        public static string dateformate = "dd/MM/yyyy";
        /// <summary>
        /// Returns the SERVICE_URL environment variable when it is set, otherwise a built-in base;
        /// getcheckorder appends a script name straight after it, so the value needs a trailing
        /// slash.
        /// </summary>
        public static string getServiceURL()
        {

        return System.Environment.GetEnvironmentVariable("SERVICE_URL") ?? "https://orders.example/app/webservice/"; 
        }
        
        #region Check Order Time
        /// <summary>
        /// Asks the server whether the stored table and user have an open order. It returns 1 when
        /// the reply's getCustomerDetail array has entries, and 0 when that array is empty, after
        /// resetting "Restrorentid" to "0". Any exception also returns 1, so a network or parse
        /// failure reads the same as an open order.
        /// </summary>
        public static async Task<int> getcheckorder()
        {
            int count = 1;
            try
            {
                // Missing or non-numeric session values become 0 through ConvertToInt, so in that
                // case the request still goes out as table_id=0&user_id=0.
                string addressbook_url = Common.getServiceURL() + "checkOrder.php?" + "table_id=" + ConvertToInt(Common.getsession("tableid")) + "&user_id=" + ConvertToInt(Common.getsession("userid"));
                using HttpClient http = new HttpClient();

                var response = await http.GetStringAsync(addressbook_url);
                string json = response;
                // The reply is one JSON object; wrapping it in brackets lets JArray.Parse read it,
                // and First then gives that object back.
                string s_brand = "[" + json + "]";
                JArray jArray_arch_brand = JArray.Parse(s_brand);
                // If the key is absent the cast yields null and the Count check throws, which
                // lands in the catch and returns 1.
                JArray jArray = (JArray)jArray_arch_brand.First["getCustomerDetail"];
                if (jArray.Count > 0)
                {
                    count = 1;
                    return count;
                }
                Common.setsession("Restrorentid", "0");

                return 0;
            }
            catch (Exception)
            {
                return count;
            }


        }
        #endregion

        public static string prodcut_name = "";

        #region Email Validation function

        public static bool isValidEmail(string inputEmail)
        {
            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" + @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            Regex re = new Regex(strRegex);
            if (re.IsMatch(inputEmail))
            {
                return true;
            }

            return false;
        }


        #endregion

        #region Convert to function
        /// <summary>
        /// Null gives an empty string instead of a thrown exception; other values go through
        /// Convert.ToString with the current culture, so 1.5 may come out as "1,5".
        /// </summary>
        public static string ConvertToString(object obj)
        {
            try
            {
                if (obj == null)
                    return string.Empty;
                else
                    return System.Convert.ToString(obj);
            }
            catch (Exception)
            {

                return string.Empty;
            }

        }

        public static double ConvertToDouble(object obj)
        {
            try
            {
                if (obj == null)
                    return 0;
                else
                    return System.Convert.ToDouble(obj);
            }
            catch (Exception)
            {
                return 0;
            }
        }


        /// <summary>
        /// Only values Convert.ToBoolean accepts give true, such as "true", "True" or a nonzero
        /// number; the string "1" throws inside and so returns false, as null does.
        /// </summary>
        public static bool COnvertToBool(object obj)
        {
            try
            {
                if (obj == null)
                    return false;
                else
                    return System.Convert.ToBoolean(obj);
            }
            catch (Exception)
            {

                return false;
            }

        }

        /// <summary>
        /// Null, empty, non-numeric or out-of-range input returns 0. Fractions round to the nearest
        /// integer with ties to even: 3.6 gives 4, and 2.5 gives 2.
        /// </summary>
        public static int ConvertToInt(object obj)
        {
            try
            {
                if (obj == null)
                    return 0;
                else
                    return System.Convert.ToInt32(obj);
            }
            catch (Exception)
            {

                return 0;
            }
        }
        #endregion

        #region Sesion function
        /// <summary>
        /// Reads from the app's default shared preferences through the application context, so no
        /// Activity is needed. A missing key gives "", and a key stored as a non-string type throws
        /// inside and also gives "".
        /// </summary>
        public static string getsession(string key)
        {
            try
            {
                Android.Content.Context context = Android.App.Application.Context;
                ISharedPreferences mPrefs =
                    PreferenceManager.GetDefaultSharedPreferences(context);
                string val = mPrefs.GetString(key, "");
                return val;
            }
            catch (Exception)
            {
                return "";
            }

        }

        public static void setsession(string key, string val)
        {

            Android.Content.Context context = Android.App.Application.Context;
            ISharedPreferences mPrefs =
                PreferenceManager.GetDefaultSharedPreferences(context);
            ISharedPreferencesEditor mEditor = mPrefs.Edit();
            mEditor.PutString(key, val);
            // Apply updates the in-memory preferences at once and writes to disk in the
            // background, so a getsession call right after already sees the new value.
            mEditor.Apply();
        }

        //clear shared preferance data
        public static void clearsession()
        {
            Android.Content.Context context = Android.App.Application.Context;
            ISharedPreferences mPrefs =
                PreferenceManager.GetDefaultSharedPreferences(context);
            // Commit removes every key at once and blocks until the write is done; this includes
            // the table and user ids that getcheckorder sends.
            mPrefs.Edit().Clear().Commit();
        }

        #endregion

        public static bool isConnect()
        {
            return false;
        }

        public static string Appemail()
        {
            return "support@helpdesk.example";
        }

        public static bool isNetworkAvailable(Context context)
        {
            ConnectivityManager connectivityManager
                  = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            // ActiveNetworkInfo is null when no network is active, and the first check turns that
            // into false before IsConnected is read.
            return connectivityManager.ActiveNetworkInfo != null && connectivityManager.ActiveNetworkInfo.IsConnected;
        }

        public static string nointernettitle()
        {
            return "Check internet connectivity";
        }

        public static string nointernetdesc()
        {
            return "It seems internet is not working and we are unable to connect with our server";
        }

        public static bool isconnected = false;

        public static int isonboarding = 1;


        public static string menulogo = "";
        public static string Mainmenulogo = "";

        public static string mobilenumber = "";
        public static string email = "";

        /// <summary>
        /// Pads hours and minutes to two digits: "9:5" gives "09:05" and "14:30:00" gives "14:30",
        /// dropping anything after the minutes. Input with no ':' makes arrtime[1] throw
        /// IndexOutOfRangeException.
        /// </summary>
        public static string timeformat(string time)
        {
            string new_time = "";
            string strhh = "";
            string strmm = "";
            
            String[] arrtime = time.Split(':');
            
            strhh = arrtime[0].Length == 1 ? "0" + arrtime[0] : arrtime[0];
            strmm = arrtime[1].Length == 1 ? "0" + arrtime[1] : arrtime[1];

            new_time = strhh + ":" + strmm;

            return new_time;

        }


        /// <summary>
        /// Turns '-' or '.' separators into '/' and leaves input that already has a '/' unchanged,
        /// so "1-2-3" gives "1/2/3". '-' is checked before '.', so "1-2.3" gives "1/2.3". Input
        /// with none of the three separators gives an empty string.
        /// </summary>
        public static string replaceDate(string date)
        {
            string new_date = "";
            if (date.IndexOf('/') == -1)
            {
                if (date.IndexOf('-') >= 0)
                {
                    new_date = date.Replace("-", "/");
                }
                else if(date.IndexOf('.') >= 0)
                {
                    new_date = date.Replace(".", "/");
                }
                
            }
            else
            {
                new_date = date;
            }
            return new_date;
        }

    }
}
