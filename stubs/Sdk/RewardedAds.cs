// Stand-in for the Java side of the ad SDK's rewarded ads (an ad service, not rebuilt): the rewarded-ad
// manager, MoPubRewardedAds, the adapter factory and adapter, rewards and error codes. Plain: ads come
// from AdServer, and every callback to an app's listener is a Java call through the stand-in Java VM.
using System;
using System.Collections.Generic;
using System.Linq;

using Stubs.Framework;
using Stubs.Runtime;

namespace Stubs.Sdk
{
	/// <summary>
	/// Keeps each ad unit's state in the rewarded-ad manager's static tables. LoadAd takes rewards
	/// from AdServer, gets an adapter from the factory's current instance through a Java call, maps
	/// that adapter to its ad unit, and reports success or no fill to the last listener set. ShowAd
	/// acts only on a loaded, unshown unit: it marks the unit shown and has the adapter play, and
	/// the adapter's started, completed and closed reports reach the listener through the
	/// adapter-to-unit map. Unlike the SDK, which loads and shows asynchronously, both finish
	/// before the call returns.
	/// </summary>
	[JavaClass ("com/mopub/common/MoPubReward")]
	sealed class MoPubReward : JavaObject {
		/// <summary>
		/// The stub has no getLabel or getAmount member, which the SDK's reward has, so Java calls
		/// for them end in FindMember's MissingMemberException.
		/// </summary>
		readonly string label;
		readonly int amount;

		internal MoPubReward (string label, int amount)
		{
			this.label = label;
			this.amount = amount;
		}

		public override string JavaToString ()
		{
			return amount + " " + label;
		}
	}

	[JavaClass ("com/mopub/mobileads/MoPubErrorCode")]
	sealed class MoPubErrorCode : JavaObject {
		[JniId ("NETWORK_NO_FILL.Lcom/mopub/mobileads/MoPubErrorCode;")]
		public static readonly MoPubErrorCode NetworkNoFill = new MoPubErrorCode ("NETWORK_NO_FILL");

		[JniId ("AD_SHOW_ERROR.Lcom/mopub/mobileads/MoPubErrorCode;")]
		public static readonly MoPubErrorCode AdShowError = new MoPubErrorCode ("AD_SHOW_ERROR");

		readonly string name;

		MoPubErrorCode (string name)
		{
			this.name = name;
		}

		public override string JavaToString ()
		{
			return name;
		}
	}

	[JavaClass ("com/mopub/mobileads/AdData")]
	sealed class AdData : JavaObject {
	}

	[JavaClass ("com/mopub/mobileads/AdAdapter")]
	class AdAdapter : JavaObject {
	}

	[JavaClass ("com/mopub/mobileads/FullscreenAdAdapter")]
	class FullscreenAdAdapter : AdAdapter {
		// The stand-in plays no creative, so it keeps nothing of what it is made from.
		[JniId ("(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)V")]
		public FullscreenAdAdapter (Context? context, string? className, AdData? adData)
		{
		}

		/// <summary>
		/// Plays the ad: the adapter reports its start, completion and close, as adapters do.
		/// </summary>
		internal void Play ()
		{
			MoPubRewardedAdManager.OnRewardedAdStarted (this, null);
			MoPubRewardedAdManager.OnRewardedAdCompleted (this, null, null);
			MoPubRewardedAdManager.OnRewardedAdClosed (this, null);
		}
	}

	[JavaClass ("com/mopub/mobileads/factories/FullscreenAdAdapterFactory")]
	class FullscreenAdAdapterFactory : JavaObject {
		const string InternalCreateId = "internalCreate.(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)Lcom/mopub/mobileads/FullscreenAdAdapter;";

		[JniId ("instance.Lcom/mopub/mobileads/factories/FullscreenAdAdapterFactory;")]
		public static FullscreenAdAdapterFactory? Instance = new FullscreenAdAdapterFactory ();

		[JniId ("()V")]
		public FullscreenAdAdapterFactory ()
		{
		}

		// A virtual call, so a C# factory's override of internalCreate runs.
		[JniId ("create.(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)Lcom/mopub/mobileads/FullscreenAdAdapter;")]
		public static FullscreenAdAdapter? Create (Context? context, string? className, AdData? adData)
		{
			return (FullscreenAdAdapter?) Jvm.Call (Instance!, InternalCreateId, context, className, adData);
		}

		[JniId (InternalCreateId)]
		public FullscreenAdAdapter InternalCreate (Context? context, string? className, AdData? adData)
		{
			return new FullscreenAdAdapter (context, className, adData);
		}

		[JniId ("setInstance.(Lcom/mopub/mobileads/factories/FullscreenAdAdapterFactory;)V")]
		public static void SetInstance (FullscreenAdAdapterFactory? factory)
		{
			Instance = factory;
		}
	}

	[JavaClass ("com/mopub/mobileads/MoPubRewardedAdManager")]
	sealed class MoPubRewardedAdManager : JavaObject {
		const string ShowErrorId = "onRewardedAdShowError.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V";

		// What the manager knows of one ad unit.
		sealed class AdUnit {
			public object?[] MediationSettings = Array.Empty<object?> ();
			public FullscreenAdAdapter? Adapter;
			public List<MoPubReward> Rewards = new List<MoPubReward> ();
			public MoPubReward? Selected;
			public bool Shown;
		}

		static readonly Dictionary<string, AdUnit> ad_units = new Dictionary<string, AdUnit> ();
		static readonly Dictionary<JavaObject, string> adapter_ad_units = new Dictionary<JavaObject, string> ();
		static Activity? activity;
		static object?[] global_mediation_settings = Array.Empty<object?> ();
		static JavaObject? listener;

		[JavaClass ("com/mopub/mobileads/MoPubRewardedAdManager$RequestParameters")]
		internal sealed class RequestParameters : JavaObject {
			[JniId ("mKeywords.Ljava/lang/String;")]
			public string? Keywords;
			[JniId ("mUserDataKeywords.Ljava/lang/String;")]
			public string? UserDataKeywords;
			[JniId ("mLocation.Landroid/location/Location;")]
			public Location? Location;
			[JniId ("mCustomerId.Ljava/lang/String;")]
			public string? CustomerId;

			[JniId ("(Ljava/lang/String;)V")]
			public RequestParameters (string? keywords) : this (keywords, null)
			{
			}

			[JniId ("(Ljava/lang/String;Ljava/lang/String;)V")]
			public RequestParameters (string? keywords, string? userDataKeywords) : this (keywords, userDataKeywords, null)
			{
			}

			[JniId ("(Ljava/lang/String;Ljava/lang/String;Landroid/location/Location;)V")]
			public RequestParameters (string? keywords, string? userDataKeywords, Location? location) : this (keywords, userDataKeywords, location, null)
			{
			}

			[JniId ("(Ljava/lang/String;Ljava/lang/String;Landroid/location/Location;Ljava/lang/String;)V")]
			public RequestParameters (string? keywords, string? userDataKeywords, Location? location, string? customerId)
			{
				Keywords = keywords;
				UserDataKeywords = userDataKeywords;
				Location = location;
				CustomerId = customerId;
			}
		}

		static AdUnit AdUnitOf (string adUnitId)
		{
			if (!ad_units.TryGetValue (adUnitId, out var adUnit))
				ad_units [adUnitId] = adUnit = new AdUnit ();
			return adUnit;
		}

		// The ad unit when its ad is loaded and not yet shown.
		static AdUnit? Ready (string? adUnitId)
		{
			return adUnitId != null && ad_units.TryGetValue (adUnitId, out var adUnit) && adUnit.Adapter != null && !adUnit.Shown ? adUnit : null;
		}

		static void Report (string id, params object?[] args)
		{
			if (listener != null)
				Jvm.Call (listener, id, args);
		}

		// A report of an adapter is for the ad unit that it serves; an unknown adapter is ignored.
		static void ReportFor (JavaObject? adapter, string id, params object?[] args)
		{
			if (adapter != null && adapter_ad_units.TryGetValue (adapter, out var adUnitId))
				Report (id, args.Prepend (adUnitId).ToArray ());
		}

		static object? FirstOf (object?[] mediationSettings, JavaClass settingsClass)
		{
			return mediationSettings.FirstOrDefault (s => s != null && Jvm.IsInstanceOf (s, settingsClass));
		}

		[JniId ("init.(Landroid/app/Activity;[Lcom/mopub/common/MediationSettings;)V")]
		public static void Init (Activity? mainActivity, object?[]? mediationSettings)
		{
			activity = mainActivity;
			global_mediation_settings = mediationSettings ?? Array.Empty<object?> ();
		}

		[JniId ("updateActivity.(Landroid/app/Activity;)V")]
		public static void UpdateActivity (Activity? newActivity)
		{
			activity = newActivity;
		}

		[JniId ("setRewardedAdListener.(Lcom/mopub/mobileads/MoPubRewardedAdListener;)V")]
		public static void SetRewardedAdListener (JavaObject? newListener)
		{
			listener = newListener;
		}

		/// <summary>
		/// In this stub, requestParameters is taken but never read; the SDK puts its keywords,
		/// location and customer id into the ad request.
		/// </summary>
		[JniId ("loadAd.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubRewardedAdManager$RequestParameters;[Lcom/mopub/common/MediationSettings;)V")]
		public static void LoadAd (string? adUnitId, RequestParameters? requestParameters, object?[]? mediationSettings)
		{
			if (adUnitId != null)
				AdUnitOf (adUnitId).MediationSettings = mediationSettings ?? Array.Empty<object?> ();
			var rewards = AdServer.Serve (adUnitId);
			if (rewards == null) {
				Report ("onRewardedAdLoadFailure.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", adUnitId, MoPubErrorCode.NetworkNoFill);
				return;
			}
			var adUnit = AdUnitOf (adUnitId!);
			var adapter = FullscreenAdAdapterFactory.Create (activity, AdServer.AdapterClassName, new AdData ())!;
			adapter_ad_units [adapter] = adUnitId!;
			adUnit.Adapter = adapter;
			adUnit.Rewards = rewards;
			adUnit.Selected = null;
			adUnit.Shown = false;
			Report ("onRewardedAdLoadSuccess.(Ljava/lang/String;)V", adUnitId);
		}

		[JniId ("hasAd.(Ljava/lang/String;)Z")]
		public static bool HasAd (string? adUnitId)
		{
			return Ready (adUnitId) != null;
		}

		[JniId ("getAvailableRewards.(Ljava/lang/String;)Ljava/util/Set;")]
		public static JavaSetObject GetAvailableRewards (string? adUnitId)
		{
			var rewards = new JavaSetObject ();
			foreach (var reward in Ready (adUnitId)?.Rewards ?? new List<MoPubReward> ())
				rewards.Add (reward);
			return rewards;
		}

		// A reward that the ad does not offer is ignored.
		[JniId ("selectReward.(Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V")]
		public static void SelectReward (string? adUnitId, MoPubReward? selectedReward)
		{
			var adUnit = Ready (adUnitId);
			if (adUnit != null && selectedReward != null && adUnit.Rewards.Contains (selectedReward))
				adUnit.Selected = selectedReward;
		}

		[JniId ("showAd.(Ljava/lang/String;)V")]
		public static void ShowAd (string? adUnitId)
		{
			ShowAd (adUnitId, null);
		}

		/// <summary>
		/// In this stub, customData is ignored; the SDK passes it on with the server-side reward
		/// callback.
		/// </summary>
		[JniId ("showAd.(Ljava/lang/String;Ljava/lang/String;)V")]
		public static void ShowAd (string? adUnitId, string? customData)
		{
			var adUnit = Ready (adUnitId);
			if (adUnit == null) {
				Report (ShowErrorId, adUnitId, MoPubErrorCode.AdShowError);
				return;
			}
			adUnit.Shown = true;
			adUnit.Adapter!.Play ();
		}

		[JniId ("getGlobalMediationSettings.(Ljava/lang/Class;)Lcom/mopub/common/MediationSettings;")]
		public static object? GetGlobalMediationSettings (JavaClass clazz)
		{
			return FirstOf (global_mediation_settings, clazz);
		}

		[JniId ("getInstanceMediationSettings.(Ljava/lang/Class;Ljava/lang/String;)Lcom/mopub/common/MediationSettings;")]
		public static object? GetInstanceMediationSettings (JavaClass clazz, string? adUnitId)
		{
			return adUnitId != null && ad_units.TryGetValue (adUnitId, out var adUnit) ? FirstOf (adUnit.MediationSettings, clazz) : null;
		}

		[JniId ("onRewardedAdLoadSuccess.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V")]
		public static void OnRewardedAdLoadSuccess (JavaObject? adAdapter, string? thirdPartyId)
		{
			ReportFor (adAdapter, "onRewardedAdLoadSuccess.(Ljava/lang/String;)V");
		}

		[JniId ("onRewardedAdLoadFailure.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V")]
		public static void OnRewardedAdLoadFailure (JavaObject? adAdapter, string? thirdPartyId, MoPubErrorCode? errorCode)
		{
			ReportFor (adAdapter, "onRewardedAdLoadFailure.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", errorCode);
		}

		[JniId ("onRewardedAdStarted.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V")]
		public static void OnRewardedAdStarted (JavaObject? adAdapter, string? thirdPartyId)
		{
			ReportFor (adAdapter, "onRewardedAdStarted.(Ljava/lang/String;)V");
		}

		[JniId ("onRewardedAdClicked.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V")]
		public static void OnRewardedAdClicked (JavaObject? adAdapter, string? thirdPartyId)
		{
			ReportFor (adAdapter, "onRewardedAdClicked.(Ljava/lang/String;)V");
		}

		[JniId ("onRewardedAdClosed.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V")]
		public static void OnRewardedAdClosed (JavaObject? adAdapter, string? thirdPartyId)
		{
			ReportFor (adAdapter, "onRewardedAdClosed.(Ljava/lang/String;)V");
		}

		[JniId ("onRewardedAdShowError.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V")]
		public static void OnRewardedAdShowError (JavaObject? adAdapter, string? thirdPartyId, MoPubErrorCode? errorCode)
		{
			ReportFor (adAdapter, ShowErrorId, errorCode);
		}

		/// <summary>
		/// Reports the completion of the adapter's ad unit with the given reward or, without one, the
		/// selected reward, else the first that the ad offers.
		/// </summary>
		[JniId ("onRewardedAdCompleted.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V")]
		public static void OnRewardedAdCompleted (JavaObject? adAdapter, string? thirdPartyId, MoPubReward? moPubReward)
		{
			if (adAdapter == null || !adapter_ad_units.TryGetValue (adAdapter, out var adUnitId))
				return;
			var adUnit = ad_units [adUnitId];
			var adUnitIds = new JavaSetObject ();
			adUnitIds.Add (adUnitId);
			Report ("onRewardedAdCompleted.(Ljava/util/Set;Lcom/mopub/common/MoPubReward;)V", adUnitIds, moPubReward ?? adUnit.Selected ?? adUnit.Rewards.FirstOrDefault ());
		}
	}

	/// <summary>
	/// The Java singleton of rewarded ads: each call passes on to the rewarded-ad manager.
	/// </summary>
	[JavaClass ("com/mopub/mobileads/MoPubRewardedAds")]
	sealed class MoPubRewardedAds : JavaObject {
		[JniId ("INSTANCE.Lcom/mopub/mobileads/MoPubRewardedAds;")]
		public static readonly MoPubRewardedAds Instance = new MoPubRewardedAds ();

		[JniId ("getAvailableRewards.(Ljava/lang/String;)Ljava/util/Set;")]
		public static JavaSetObject GetAvailableRewards (string? adUnitId)
		{
			return MoPubRewardedAdManager.GetAvailableRewards (adUnitId);
		}

		[JniId ("hasRewardedAd.(Ljava/lang/String;)Z")]
		public static bool HasRewardedAd (string? adUnitId)
		{
			return MoPubRewardedAdManager.HasAd (adUnitId);
		}

		[JniId ("loadRewardedAd.(Ljava/lang/String;[Lcom/mopub/common/MediationSettings;)V")]
		public static void LoadRewardedAd (string? adUnitId, object?[]? mediationSettings)
		{
			MoPubRewardedAdManager.LoadAd (adUnitId, null, mediationSettings);
		}

		[JniId ("loadRewardedAd.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubRewardedAdManager$RequestParameters;[Lcom/mopub/common/MediationSettings;)V")]
		public static void LoadRewardedAd (string? adUnitId, MoPubRewardedAdManager.RequestParameters? requestParameters, object?[]? mediationSettings)
		{
			MoPubRewardedAdManager.LoadAd (adUnitId, requestParameters, mediationSettings);
		}

		[JniId ("selectReward.(Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V")]
		public static void SelectReward (string? adUnitId, MoPubReward? selectedReward)
		{
			MoPubRewardedAdManager.SelectReward (adUnitId, selectedReward);
		}

		[JniId ("setRewardedAdListener.(Lcom/mopub/mobileads/MoPubRewardedAdListener;)V")]
		public static void SetRewardedAdListener (JavaObject? listener)
		{
			MoPubRewardedAdManager.SetRewardedAdListener (listener);
		}

		[JniId ("showRewardedAd.(Ljava/lang/String;)V")]
		public static void ShowRewardedAd (string? adUnitId)
		{
			MoPubRewardedAdManager.ShowAd (adUnitId);
		}

		[JniId ("showRewardedAd.(Ljava/lang/String;Ljava/lang/String;)V")]
		public static void ShowRewardedAd (string? adUnitId, string? customData)
		{
			MoPubRewardedAdManager.ShowAd (adUnitId, customData);
		}
	}
}
