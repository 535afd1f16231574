using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads
{
	/// <summary>
	/// <para>Callback interface for rewarded ads.</para></summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/MoPubRewardedAdListener", "", "Com.Mopub.Mobileads.IMoPubRewardedAdListenerInvoker")]
	public interface IMoPubRewardedAdListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>Called when a rewarded ad is clicked</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the ad that was clicked</param>
		/// <java-name>
		/// onRewardedAdClicked
		/// </java-name>
		[Register ("onRewardedAdClicked", "(Ljava/lang/String;)V", "GetOnRewardedAdClicked_Ljava_lang_String_Handler:Com.Mopub.Mobileads.IMoPubRewardedAdListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedAdClicked (string adUnitId);

		/// <summary>
		/// <para>Called when a rewarded ad is closed</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the ad that was closed</param>
		/// <java-name>
		/// onRewardedAdClosed
		/// </java-name>
		[Register ("onRewardedAdClosed", "(Ljava/lang/String;)V", "GetOnRewardedAdClosed_Ljava_lang_String_Handler:Com.Mopub.Mobileads.IMoPubRewardedAdListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedAdClosed (string adUnitId);

		/// <summary>
		/// <para>Called when a rewarded ad is completed.</para>
		/// </summary>
		/// <param name="adUnitIds">The adUnitIds of the ad that was completed</param>
		/// <param name="reward">The reward for the completed ad</param>
		/// <java-name>
		/// onRewardedAdCompleted
		/// </java-name>
		[Register ("onRewardedAdCompleted", "(Ljava/util/Set;Lcom/mopub/common/MoPubReward;)V", "GetOnRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_Handler:Com.Mopub.Mobileads.IMoPubRewardedAdListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedAdCompleted (global::System.Collections.Generic.ICollection<string> adUnitIds, global::MoPub.Common.MoPubReward reward);

		/// <summary>
		/// <para>Called when the rewarded ad fails to load</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the ad that failed to load</param>
		/// <param name="errorCode">The error code corresponding why the ad failed to load.</param>
		/// <java-name>
		/// onRewardedAdLoadFailure
		/// </java-name>
		[Register ("onRewardedAdLoadFailure", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", "GetOnRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_Handler:Com.Mopub.Mobileads.IMoPubRewardedAdListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedAdLoadFailure (string adUnitId, global::MoPub.MobileAds.MoPubErrorCode errorCode);

		/// <summary>
		/// <para>Called when the rewarded ad is successfully loaded.</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the ad that was loaded successfully</param>
		/// <java-name>
		/// onRewardedAdLoadSuccess
		/// </java-name>
		[Register ("onRewardedAdLoadSuccess", "(Ljava/lang/String;)V", "GetOnRewardedAdLoadSuccess_Ljava_lang_String_Handler:Com.Mopub.Mobileads.IMoPubRewardedAdListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedAdLoadSuccess (string adUnitId);

		/// <summary>
		/// <para>Called when the rewarded ad fails to show</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the ad that failed to show</param>
		/// <param name="errorCode">The error code corresponding why the ad failed to show.</param>
		/// <java-name>
		/// onRewardedAdShowError
		/// </java-name>
		[Register ("onRewardedAdShowError", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", "GetOnRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_Handler:Com.Mopub.Mobileads.IMoPubRewardedAdListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedAdShowError (string adUnitId, global::MoPub.MobileAds.MoPubErrorCode errorCode);

		/// <summary>
		/// <para>Called when the rewarded ad starts playing</para>
		/// </summary>
		/// <param name="adUnitId">The adUnitId of the ad that started</param>
		/// <java-name>
		/// onRewardedAdStarted
		/// </java-name>
		[Register ("onRewardedAdStarted", "(Ljava/lang/String;)V", "GetOnRewardedAdStarted_Ljava_lang_String_Handler:Com.Mopub.Mobileads.IMoPubRewardedAdListenerInvoker, MopubSDKFullscreen")]
		void OnRewardedAdStarted (string adUnitId);
	}
}
