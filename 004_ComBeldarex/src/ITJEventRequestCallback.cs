using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// <para>Implement this interface with your callbacks and flow logic to handle responding to individual </para>
        ///  event requests of type TJEventRequest.
        /// </summary>
	[Register ("com/beldarex/TJEventRequestCallback", "", "Com.Beldarex.ITJEventRequestCallbackInvoker")]
	public interface ITJEventRequestCallback : IJavaObject {
		/// <summary>
		/// Both methods here have the signature ()V, with no arguments and no result. A C#
		/// implementer must supply both.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("cancelled", "()V", "GetCancelledHandler:Com.Beldarex.ITJEventRequestCallbackInvoker, beldarexBinding")]
		/// <summary>
        /// <para>Called if the event request was not completed.</para>
        /// </summary>
		void Cancelled ();

		[global::Android.Runtime.RegisterAttribute("completed", "()V", "GetCompletedHandler:Com.Beldarex.ITJEventRequestCallbackInvoker, beldarexBinding")]
		/// <summary>
        /// <para>Called if the event request was completed.</para>
        /// </summary>
		void Completed ();
	}
}
