/*
 * Holds the arguments of rewarded-video events. Each type stores its constructor arguments
 * unchanged in private fields and exposes them through read-only P0 and P1 properties. P0 holds an
 * ad unit ID string, or a collection of them for completion. P1, where present, holds the reward
 * or an error code.
 */
using System;
using System.Collections.Generic;

using MoPub.Common;
using MoPub.MobileAds;

namespace Com.Mopub.Mobileads
{
	public class RewardedVideoClickedEventArgs : EventArgs {
		/// <summary>
		/// Stored exactly as passed, so a null ID stays null and nothing is validated.
		/// </summary>
		string p0;

		public RewardedVideoClickedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	public class RewardedVideoClosedEventArgs : EventArgs {
		string p0;

		public RewardedVideoClosedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	public class RewardedVideoCompletedEventArgs : EventArgs {
		/// <summary>
		/// Only the reference is stored, so changes the caller later makes to the collection are
		/// visible through P0.
		/// </summary>
		ICollection<string> p0;
		MoPubReward p1;

		public RewardedVideoCompletedEventArgs (ICollection<string> p0, MoPubReward p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public ICollection<string> P0 {
			get { return p0; }
		}

		public MoPubReward P1 {
			get { return p1; }
		}
	}

	public class RewardedVideoLoadFailureEventArgs : EventArgs {
		string p0;
		/// <summary>
		/// Error code for a failed load, kept next to the ID of the ad unit that failed.
		/// </summary>
		MoPubErrorCode p1;

		public RewardedVideoLoadFailureEventArgs (string p0, MoPubErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string P0 {
			get { return p0; }
		}

		public MoPubErrorCode P1 {
			get { return p1; }
		}
	}

	public class RewardedVideoLoadSuccessEventArgs : EventArgs {
		string p0;

		public RewardedVideoLoadSuccessEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	public class RewardedVideoPlaybackErrorEventArgs : EventArgs {
		string p0;
		/// <summary>
		/// Error code for playback, mirroring the load-failure pair of string and code.
		/// </summary>
		MoPubErrorCode p1;

		public RewardedVideoPlaybackErrorEventArgs (string p0, MoPubErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string P0 {
			get { return p0; }
		}

		public MoPubErrorCode P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Single-string form, the same as the clicked, closed and load-success types.
	/// </summary>
	public class RewardedVideoStartedEventArgs : EventArgs {
		string p0;

		public RewardedVideoStartedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}
}
