// Stand-in for the ad server behind the Java ad SDK (an ad service, not rebuilt): the caller stocks it
// with the rewards of each ad unit, and the SDK stand-in's loads are served from that stock. No network.
using System.Collections.Generic;
using System.Linq;

namespace Stubs.Sdk
{
	public static class AdServer {
		/// <summary>
		/// The one adapter class that this ad server names for its ads.
		/// </summary>
		public const string AdapterClassName = "stubs.sdk.RewardedAdAdapter";

		static readonly Dictionary<string, (string Label, int Amount)[]> stock = new Dictionary<string, (string Label, int Amount)[]> ();

		/// <summary>
		/// Stocks an ad for the ad unit, offering these rewards; an ad unit never filled gets no fill.
		/// </summary>
		public static void Fill (string adUnitId, params (string Label, int Amount)[] rewards)
		{
			lock (stock)
				stock [adUnitId] = rewards;
		}

		// The rewards of a new ad for the ad unit, as Java objects; null when there is no fill.
		internal static List<MoPubReward>? Serve (string? adUnitId)
		{
			lock (stock) {
				if (string.IsNullOrEmpty (adUnitId) || !stock.TryGetValue (adUnitId, out var rewards))
					return null;
				return rewards.Select (r => new MoPubReward (r.Label, r.Amount)).ToList ();
			}
		}
	}
}
