using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads
{
	/// <summary>
	/// <para>Obsolete callback interface for rewarded videos.</para></summary>
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/mopub/mobileads/MoPubRewardedVideoListener", "", "Com.Mopub.Mobileads.IMoPubRewardedVideoListenerInvoker")]
	public interface IMoPubRewardedVideoListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>Called when a rewarded video is clicked</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the rewarded video that was clicked</param>
		/// <java-name>
		/// onRewardedVideoClicked
		/// </java-name>
		[Obsolete ("deprecated")]
		[Register ("onRewardedVideoClicked", "(Ljava/lang/String;)V", "GetOnRewardedVideoClicked_Ljava_lang_String_Handler:Com.Mopub.Mobileads.IMoPubRewardedVideoListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedVideoClicked (string adUnitId);

		/// <summary>
		/// <para>Called when a rewarded video is closed</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the rewarded video that was closed</param>
		/// <java-name>
		/// onRewardedVideoClosed
		/// </java-name>
		[Obsolete ("deprecated")]
		[Register ("onRewardedVideoClosed", "(Ljava/lang/String;)V", "GetOnRewardedVideoClosed_Ljava_lang_String_Handler:Com.Mopub.Mobileads.IMoPubRewardedVideoListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedVideoClosed (string adUnitId);

		/// <summary>
		/// <para>Called when a rewarded video is completed.</para>
		/// </summary>
		/// <param name="adUnitIds">The adUnitIds of the rewarded video that was completed</param>
		/// <param name="reward">The reward for the completed video</param>
		/// <java-name>
		/// onRewardedVideoCompleted
		/// </java-name>
		[Obsolete ("deprecated")]
		[Register ("onRewardedVideoCompleted", "(Ljava/util/Set;Lcom/mopub/common/MoPubReward;)V", "GetOnRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_Handler:Com.Mopub.Mobileads.IMoPubRewardedVideoListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedVideoCompleted (global::System.Collections.Generic.ICollection<string> adUnitIds, global::MoPub.Common.MoPubReward reward);

		/// <summary>
		/// <para>Called when the rewarded video fails to load</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the rewarded video that failed to load</param>
		/// <param name="errorCode">The error code corresponding why the video failed to load.</param>
		/// <java-name>
		/// onRewardedVideoLoadFailure
		/// </java-name>
		[Obsolete ("deprecated")]
		[Register ("onRewardedVideoLoadFailure", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", "GetOnRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_Handler:Com.Mopub.Mobileads.IMoPubRewardedVideoListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedVideoLoadFailure (string adUnitId, global::MoPub.MobileAds.MoPubErrorCode errorCode);

		/// <summary>
		/// <para>Called when the rewarded video is successfully loaded.</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the rewarded video that was loaded successfully</param>
		/// <java-name>
		/// onRewardedVideoLoadSuccess
		/// </java-name>
		[Obsolete ("deprecated")]
		[Register ("onRewardedVideoLoadSuccess", "(Ljava/lang/String;)V", "GetOnRewardedVideoLoadSuccess_Ljava_lang_String_Handler:Com.Mopub.Mobileads.IMoPubRewardedVideoListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedVideoLoadSuccess (string adUnitId);

		/// <summary>
		/// <para>Called when the rewarded video fails to play</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the rewarded video that failed to play</param>
		/// <param name="errorCode">The error code corresponding why the video failed to play.</param>
		/// <java-name>
		/// onRewardedVideoPlaybackError
		/// </java-name>
		[Obsolete ("deprecated")]
		[Register ("onRewardedVideoPlaybackError", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", "GetOnRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_Handler:Com.Mopub.Mobileads.IMoPubRewardedVideoListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedVideoPlaybackError (string adUnitId, global::MoPub.MobileAds.MoPubErrorCode errorCode);

		/// <summary>
		/// <para>Called when the rewarded video starts playing</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the rewarded video that started</param>
		/// <java-name>
		/// onRewardedVideoStarted
		/// </java-name>
		[Obsolete ("deprecated")]
		[Register ("onRewardedVideoStarted", "(Ljava/lang/String;)V", "GetOnRewardedVideoStarted_Ljava_lang_String_Handler:Com.Mopub.Mobileads.IMoPubRewardedVideoListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedVideoStarted (string adUnitId);
	}
}
