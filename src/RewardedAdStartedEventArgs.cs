/*
 * Event data holding the ad unit ID of a started rewarded ad, fixed at construction.
 */
using System;

namespace Com.Mopub.Mobileads
{
	public class RewardedAdStartedEventArgs : EventArgs
	{
		private string adUnitId;
		public RewardedAdStartedEventArgs(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}
        public string AdUnitId
        {
            get { return adUnitId; }
        }
    }

}
