using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
	/// Neither callback takes arguments, so the outcome is known only by which method is invoked.
	/// </summary>
	[Register ("com/beldarex/BeldarexConnectNotifier", "", "Com.Beldarex.IBeldarexConnectNotifierInvoker")]
	public interface IBeldarexConnectNotifier : IJavaObject {
		[global::Android.Runtime.RegisterAttribute("connectFail", "()V", "GetConnectFailHandler:Com.Beldarex.IBeldarexConnectNotifierInvoker, beldarexBinding")]
		/// <summary>
        ///<para>Called when the connection call to Beldarex has failed.</para>
        /// </summary>
		void ConnectFail ();

		[global::Android.Runtime.RegisterAttribute("connectSuccess", "()V", "GetConnectSuccessHandler:Com.Beldarex.IBeldarexConnectNotifierInvoker, beldarexBinding")]
		/// <summary>
        ///<para>Called when the connection call to Beldarex has succeeded.</para>
        /// </summary>
		void ConnectSuccess ();
	}
}
