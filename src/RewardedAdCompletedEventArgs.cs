/*
 * Event data for a completed rewarded ad: the collection of ad unit IDs and the reward. Both
 * references are stored exactly as passed, without a null check, and are exposed read-only.
 */
using System;
using System.Collections.Generic;
using MoPub.Common;

namespace Com.Mopub.Mobileads
{
	public class RewardedAdCompletedEventArgs : EventArgs
	{
        private ICollection<string> adUnitIds;
		private MoPubReward reward;
		public RewardedAdCompletedEventArgs(ICollection<string> adUnitIds, MoPubReward reward)
		{
            this.adUnitIds = adUnitIds;
            this.reward = reward;
        }
        public ICollection<string> AdUnitIds
        {
            get { return adUnitIds; }
        }
        public MoPubReward Reward
        {
            get { return reward; }
        }
    }

}
