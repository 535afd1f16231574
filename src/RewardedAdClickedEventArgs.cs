/*
 * Event data holding the ad unit ID of a clicked rewarded ad, fixed at construction.
 */
using System;

namespace Com.Mopub.Mobileads
{
	public class RewardedAdClickedEventArgs : EventArgs
	{
		private string adUnitId;
		public RewardedAdClickedEventArgs(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}
        public string AdUnitId
        {
            get { return adUnitId; }
        }
    }
}
