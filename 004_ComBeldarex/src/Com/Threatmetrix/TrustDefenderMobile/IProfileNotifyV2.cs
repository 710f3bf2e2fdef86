/*
 * Binds a Java completion callback that, unlike IProfileNotify, passes the handler a
 * TrustDefenderMobile.THMStatusCode argument.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefenderMobile {
	[Register ("com/threatmetrix/TrustDefenderMobile/ProfileNotifyV2", "", "Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyV2Invoker")]
	public interface IProfileNotifyV2 : global::Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyBase, IJavaObject {
		/// <summary>
		/// In the JNI signature, $ marks THMStatusCode as a class nested in TrustDefenderMobile;
		/// the handler string must match a static member of IProfileNotifyV2Invoker in
		/// beldarexBinding.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("complete", "(Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;)V", "GetComplete_Lcom_threatmetrix_TrustDefenderMobile_TrustDefenderMobile_THMStatusCode_Handler:Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyV2Invoker, beldarexBinding")]
		void Complete (TrustDefenderMobile.THMStatusCode p0);
	}
}
