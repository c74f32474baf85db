/*
 * Event arguments holding a message for an ad that failed to load.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;


namespace GoogleMobileAds.Api
{
    public class AdFailedToLoadEventArgs :System.EventArgs
    {
        public string Message
        {
            get;
            set;
        }
    }

}
