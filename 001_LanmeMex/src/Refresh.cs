/*
 * Lists eleven fixed strings in a ListView inside a SwipeRefreshLayout. Pulling down runs a
 * BackgroundWorker that only waits five seconds, after which the spinner is stopped. A refresh
 * never changes the list itself.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.Graphics;
using System.ComponentModel;
using Java.Lang;

namespace LanmeMex
{
    [Activity(Label = "Refresh")]
    public class Refresh : Activity
    {
        SwipeRefreshLayout refreshLayout;
        ListView listitem;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Refresh);
            listitem = FindViewById<ListView>(Resource.Id.listitem);
            List<string> lidata = new List<string>();
            lidata.Add("C#");
            lidata.Add("ASP.NET");
            lidata.Add("JAVA");
            lidata.Add("MVC");
            lidata.Add("Swift");
            lidata.Add("JQuery");
            lidata.Add("ASP");
            lidata.Add("JSP");
            lidata.Add("C");
            lidata.Add("PHP");
            lidata.Add("Ruby");
            ArrayAdapter<string> arrayAdapter1 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleExpandableListItem1, lidata);
            listitem.Adapter = arrayAdapter1;
            
             refreshLayout =
               FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);
            // The spinner cycles through these four colours while refreshing.
            refreshLayout.SetColorSchemeColors(Color.Blue, Color.Yellow, Color.Red, Color.Green);
            refreshLayout.Refresh += RefreshLayout_Refresh;
        }
        void RefreshLayout_Refresh(object sender, EventArgs e)
        {
            var work = new BackgroundWorker();
            work.DoWork += Work_DoWork;
            work.RunWorkerCompleted += Work_RunWorkerCompleted;
            // DoWork runs on a worker thread, so the five-second sleep does not block the screen.
            work.RunWorkerAsync();
        }

        void Work_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The layout keeps spinning until Refreshing is set back to false.
            refreshLayout.Refreshing = false;
        }

        void Work_DoWork(object sender, DoWorkEventArgs e)
        {
            Java.Lang.Thread.Sleep(5000);
        }

    }
}
