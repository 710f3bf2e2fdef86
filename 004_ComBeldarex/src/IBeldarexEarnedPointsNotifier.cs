using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Awarded Points Notifier interface.
        /// </summary>
	[Register ("com/beldarex/BeldarexEarnedPointsNotifier", "", "Com.Beldarex.IBeldarexEarnedPointsNotifierInvoker")]
	public interface IBeldarexEarnedPointsNotifier : IJavaObject {
		/// <summary>
		/// The awarded amount is a Java int, so it stays within the 32-bit signed range.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("earnedTapPoints", "(I)V", "GetEarnedTapPoints_IHandler:Com.Beldarex.IBeldarexEarnedPointsNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when points are awarded.
        /// </summary>
		void EarnedTapPoints (int p0);
	}
}
