/*
 * Event data for a failed rewarded-ad load: the ad unit ID and error code, both stored as passed
 * and exposed read-only.
 */
using System;
using MoPub.MobileAds;

namespace Com.Mopub.Mobileads
{
	public class RewardedAdLoadFailureEventArgs : EventArgs
	{
		private string adUnitId;
        private MoPubErrorCode errorCode;
		public RewardedAdLoadFailureEventArgs(string adUnitId, MoPubErrorCode errorCode)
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
