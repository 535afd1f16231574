/*
 * Event data holding the ad unit ID of a successfully loaded rewarded ad, fixed at construction.
 */
using System;

namespace Com.Mopub.Mobileads
{
	public class RewardedAdLoadSuccessEventArgs : EventArgs
	{
		private string adUnitId;
		public RewardedAdLoadSuccessEventArgs(string adUnitId)
		{
            this.adUnitId = adUnitId;
        }
        public string AdUnitId
        {
            get { return adUnitId; }
        }
    }

}
