/*
 * Exposes a Java completion callback with no arguments to managed code; it shares its base
 * interface with the V2 variant, which adds a status code.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefenderMobile {
	[Register ("com/threatmetrix/TrustDefenderMobile/ProfileNotify", "", "Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyInvoker")]
	public interface IProfileNotify : global::Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyBase, IJavaObject {
		/// <summary>
		/// The JNI signature ()V means the method takes no arguments and returns void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("complete", "()V", "GetCompleteHandler:Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyInvoker, beldarexBinding")]
		void Complete ();
	}
}
