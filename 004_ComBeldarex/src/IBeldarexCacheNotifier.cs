using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>Handles notifications from the cache loading service.</summary>
	[Register ("com/beldarex/BeldarexCacheNotifier", "", "Com.Beldarex.IBeldarexCacheNotifierInvoker")]
	public interface IBeldarexCacheNotifier : IJavaObject {
		/// <summary>
		/// The single Java int from (I)V arrives as p0. Nothing here checks its range.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("cachingComplete", "(I)V", "GetCachingComplete_IHandler:Com.Beldarex.IBeldarexCacheNotifierInvoker, beldarexBinding")]
		/// <summary>
        ///<para>Called when the cache loading service has finished.</para>
        /// </summary>
		void CachingComplete (int p0);
	}
}
