/*
 * Event data for a rewarded ad that failed to show: the ad unit ID and error code, stored as
 * passed and exposed read-only.
 */
using System;
using MoPub.MobileAds;

namespace Com.Mopub.Mobileads
{
	public class RewardedAdShowErrorEventArgs : EventArgs
	{
		private string adUnitId;
		private MoPubErrorCode errorCode;
		public RewardedAdShowErrorEventArgs(string adUnitId, MoPubErrorCode errorCode)
		{
            this.adUnitId = adUnitId;
            this.errorCode = errorCode;
        }
        public string AdUnitId
        {
            get { return adUnitId; }
        }
        public MoPubErrorCode ErrorCode
        {
            get { return errorCode; }
        }
    }

}
