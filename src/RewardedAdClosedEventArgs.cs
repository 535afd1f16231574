/*
 * Event data holding the ad unit ID of a closed rewarded ad, fixed at construction.
 */
using System;

namespace Com.Mopub.Mobileads
{
	public class RewardedAdClosedEventArgs : EventArgs
	{
		private string adUnitId;
		public RewardedAdClosedEventArgs(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}
        public string AdUnitId
        {
            get { return adUnitId; }
        }
    }

}
