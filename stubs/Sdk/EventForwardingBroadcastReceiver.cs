// Stand-in for the Java side of the ad SDK's EventForwardingBroadcastReceiver (an ad service class, not
// rebuilt): it forwards the show, click and dismiss broadcasts of its own fullscreen ad to its
// interaction listener, through Java calls of the stand-in Java VM.
using Stubs.Framework;
using Stubs.Runtime;

namespace Stubs.Sdk
{
	[JavaClass ("com/mopub/mobileads/BaseBroadcastReceiver")]
	class BaseBroadcastReceiver : JavaObject {
	}

	[JavaClass ("com/mopub/mobileads/EventForwardingBroadcastReceiver")]
	sealed class EventForwardingBroadcastReceiver : BaseBroadcastReceiver {
		const string ActionShow = "fullscreen.show";
		const string ActionClick = "fullscreen.click";
		const string ActionDismiss = "fullscreen.dismiss";

		readonly JavaObject? interaction_listener;
		readonly long broadcast_identifier;

		[JniId ("(Lcom/mopub/mobileads/AdLifecycleListener$InteractionListener;J)V")]
		public EventForwardingBroadcastReceiver (JavaObject? interactionListener, long broadcastIdentifier)
		{
			interaction_listener = interactionListener;
			broadcast_identifier = broadcastIdentifier;
		}

		[JniId ("getIntentFilter.()Landroid/content/IntentFilter;")]
		public IntentFilter GetIntentFilter ()
		{
			return new IntentFilter (ActionShow, ActionClick, ActionDismiss);
		}

		// Only intents that carry this receiver's broadcast identifier are forwarded.
		[JniId ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V")]
		public void OnReceive (Context? context, Intent? intent)
		{
			if (interaction_listener == null || intent == null || intent.LongExtra ("broadcastIdentifier") != broadcast_identifier)
				return;
			var id = intent.Action switch {
				ActionShow => "onAdShown.()V",
				ActionClick => "onAdClicked.()V",
				ActionDismiss => "onAdDismissed.()V",
				_ => null,
			};
			if (id != null)
				Jvm.Call (interaction_listener, id);
		}
	}
}
