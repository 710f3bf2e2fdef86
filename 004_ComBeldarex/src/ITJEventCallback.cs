using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// <para>Implement this interface with your callbacks and flow logic for events.</para>
        /// </summary>
	[Register ("com/beldarex/TJEventCallback", "", "Com.Beldarex.ITJEventCallbackInvoker")]
	public interface ITJEventCallback : IJavaObject {
		/// <summary>
		/// Each handler string names a static member of ITJEventCallbackInvoker in the
		/// beldarexBinding assembly. Renaming the member or the assembly breaks that lookup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("contentDidDisappear", "(Lcom/beldarex/TJEvent;)V", "GetContentDidDisappear_Lcom_beldarex_TJEvent_Handler:Com.Beldarex.ITJEventCallbackInvoker, beldarexBinding")]
		/// <summary>
        /// <para>Called when the display (or dismiss call) of the event content finishes and yields control back to the app.</para>
        /// </summary>
		void ContentDidDisappear (TJEvent p0);

		[global::Android.Runtime.RegisterAttribute("contentDidShow", "(Lcom/beldarex/TJEvent;)V", "GetContentDidShow_Lcom_beldarex_TJEvent_Handler:Com.Beldarex.ITJEventCallbackInvoker, beldarexBinding")]
		/// <summary>
        /// <para>Called when the event content is displayed to the user in the app. </para>
        /// </summary>
		void ContentDidShow (TJEvent p0);

		[global::Android.Runtime.RegisterAttribute("contentIsReady", "(Lcom/beldarex/TJEvent;I)V", "GetContentIsReady_Lcom_beldarex_TJEvent_IHandler:Com.Beldarex.ITJEventCallbackInvoker, beldarexBinding")]
		/// <summary>
        /// <para>Called when this event is available to be presented to the user.</para>
        /// </summary>
		void ContentIsReady (TJEvent p0, int p1);

		/// <summary>
		/// Both arguments are Java objects that reach .NET as TJEvent and TJEventRequest wrappers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("didRequestAction", "(Lcom/beldarex/TJEvent;Lcom/beldarex/TJEventRequest;)V", "GetDidRequestAction_Lcom_beldarex_TJEvent_Lcom_beldarex_TJEventRequest_Handler:Com.Beldarex.ITJEventCallbackInvoker, beldarexBinding")]
		/// <summary>
        /// <para>Called when the event has requested that the app perform some action.</para>
        /// </summary>
		void DidRequestAction (TJEvent p0, TJEventRequest p1);

		/// <summary>
		/// The Z in the signature is a Java boolean, passed to .NET as p1.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("sendEventCompleted", "(Lcom/beldarex/TJEvent;Z)V", "GetSendEventCompleted_Lcom_beldarex_TJEvent_ZHandler:Com.Beldarex.ITJEventCallbackInvoker, beldarexBinding")]
		/// <summary>
        /// <para>Called upon receiving the completion response for a sent event. </para>
        /// </summary>
		void SendEventCompleted (TJEvent p0, bool p1);

		/// <summary>
		/// The error arrives as a TJError object, not as a string or a code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("sendEventFail", "(Lcom/beldarex/TJEvent;Lcom/beldarex/TJError;)V", "GetSendEventFail_Lcom_beldarex_TJEvent_Lcom_beldarex_TJError_Handler:Com.Beldarex.ITJEventCallbackInvoker, beldarexBinding")]
		/// <summary>
        /// <para>Called when an event fails to be sent to the server.</para>
        /// </summary>
		void SendEventFail (TJEvent p0, TJError p1);
	}
}
