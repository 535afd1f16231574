// Stand-in for the Java side of the ad SDK's obsolete rewarded-video API (an ad service, not rebuilt):
// its calls pass on to the rewarded ads, and a video listener hears the rewarded-ad callbacks through a
// Java-side listener that forwards each one to the video listener's method of the same meaning.
using Stubs.Runtime;

namespace Stubs.Sdk
{
	[JavaClass ("com/mopub/mobileads/MoPubRewardedVideoManager$RequestParameters")]
	sealed class VideoRequestParameters : JavaObject {
		[JniId ("(Ljava/lang/String;)V")]
		public VideoRequestParameters (string? keywords)
		{
			Keywords = keywords;
		}

		internal string? Keywords { get; }
	}

	[JavaClass ("com/mopub/mobileads/MoPubRewardedVideos")]
	sealed class MoPubRewardedVideos : JavaObject {
		[JniId ("()V")]
		public MoPubRewardedVideos ()
		{
		}

		[JniId ("getAvailableRewards.(Ljava/lang/String;)Ljava/util/Set;")]
		public static JavaSetObject GetAvailableRewards (string? adUnitId)
		{
			return MoPubRewardedAds.GetAvailableRewards (adUnitId);
		}

		[JniId ("hasRewardedVideo.(Ljava/lang/String;)Z")]
		public static bool HasRewardedVideo (string? adUnitId)
		{
			return MoPubRewardedAds.HasRewardedAd (adUnitId);
		}

		[JniId ("loadRewardedVideo.(Ljava/lang/String;[Lcom/mopub/common/MediationSettings;)V")]
		public static void LoadRewardedVideo (string? adUnitId, object?[]? mediationSettings)
		{
			MoPubRewardedAds.LoadRewardedAd (adUnitId, mediationSettings);
		}

		[JniId ("loadRewardedVideo.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubRewardedVideoManager$RequestParameters;[Lcom/mopub/common/MediationSettings;)V")]
		public static void LoadRewardedVideo (string? adUnitId, VideoRequestParameters? requestParameters, object?[]? mediationSettings)
		{
			// This stub's request parameters keep only keywords, unlike the SDK's, whose
			// constructors also take user-data keywords, a location and a customer id; so only
			// keywords ever reach the rewarded-ad request here.
			var adRequestParameters = requestParameters == null ? null : new MoPubRewardedAdManager.RequestParameters (requestParameters.Keywords);
			MoPubRewardedAds.LoadRewardedAd (adUnitId, adRequestParameters, mediationSettings);
		}

		[JniId ("selectReward.(Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V")]
		public static void SelectReward (string? adUnitId, MoPubReward? selectedReward)
		{
			MoPubRewardedAds.SelectReward (adUnitId, selectedReward);
		}

		[JniId ("setRewardedVideoListener.(Lcom/mopub/mobileads/MoPubRewardedVideoListener;)V")]
		public static void SetRewardedVideoListener (JavaObject? listener)
		{
			MoPubRewardedAds.SetRewardedAdListener (listener == null ? null : new VideoListenerForwarder (listener));
		}

		[JniId ("showRewardedVideo.(Ljava/lang/String;)V")]
		public static void ShowRewardedVideo (string? adUnitId)
		{
			MoPubRewardedAds.ShowRewardedAd (adUnitId);
		}

		[JniId ("showRewardedVideo.(Ljava/lang/String;Ljava/lang/String;)V")]
		public static void ShowRewardedVideo (string? adUnitId, string? customData)
		{
			MoPubRewardedAds.ShowRewardedAd (adUnitId, customData);
		}
	}

	/// <summary>
	/// A rewarded-ad listener that calls the video listener's method of the same meaning; a show
	/// error becomes a playback error.
	/// </summary>
	[JavaClass ("com/mopub/mobileads/MoPubRewardedVideos$VideoListenerForwarder", "com/mopub/mobileads/MoPubRewardedAdListener")]
	sealed class VideoListenerForwarder : JavaObject {
		readonly JavaObject video_listener;

		internal VideoListenerForwarder (JavaObject videoListener)
		{
			video_listener = videoListener;
		}

		[JniId ("onRewardedAdClicked.(Ljava/lang/String;)V")]
		public void OnRewardedAdClicked (string? adUnitId)
		{
			Jvm.Call (video_listener, "onRewardedVideoClicked.(Ljava/lang/String;)V", adUnitId);
		}

		[JniId ("onRewardedAdClosed.(Ljava/lang/String;)V")]
		public void OnRewardedAdClosed (string? adUnitId)
		{
			Jvm.Call (video_listener, "onRewardedVideoClosed.(Ljava/lang/String;)V", adUnitId);
		}

		[JniId ("onRewardedAdCompleted.(Ljava/util/Set;Lcom/mopub/common/MoPubReward;)V")]
		public void OnRewardedAdCompleted (JavaSetObject? adUnitIds, MoPubReward? reward)
		{
			Jvm.Call (video_listener, "onRewardedVideoCompleted.(Ljava/util/Set;Lcom/mopub/common/MoPubReward;)V", adUnitIds, reward);
		}

		[JniId ("onRewardedAdLoadFailure.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V")]
		public void OnRewardedAdLoadFailure (string? adUnitId, MoPubErrorCode? errorCode)
		{
			Jvm.Call (video_listener, "onRewardedVideoLoadFailure.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", adUnitId, errorCode);
		}

		[JniId ("onRewardedAdLoadSuccess.(Ljava/lang/String;)V")]
		public void OnRewardedAdLoadSuccess (string? adUnitId)
		{
			Jvm.Call (video_listener, "onRewardedVideoLoadSuccess.(Ljava/lang/String;)V", adUnitId);
		}

		[JniId ("onRewardedAdShowError.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V")]
		public void OnRewardedAdShowError (string? adUnitId, MoPubErrorCode? errorCode)
		{
			Jvm.Call (video_listener, "onRewardedVideoPlaybackError.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", adUnitId, errorCode);
		}

		[JniId ("onRewardedAdStarted.(Ljava/lang/String;)V")]
		public void OnRewardedAdStarted (string? adUnitId)
		{
			Jvm.Call (video_listener, "onRewardedVideoStarted.(Ljava/lang/String;)V", adUnitId);
		}
	}
}
