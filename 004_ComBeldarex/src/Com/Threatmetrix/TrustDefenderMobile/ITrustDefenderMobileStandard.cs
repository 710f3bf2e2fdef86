/*
 * Declares the managed interface for a Java class so that C# code on Android can call into that
 * class and Java can call back into managed implementations. Every member carries a Register
 * attribute with three parts: the Java method name, its JNI type descriptor, and the handler
 * method on ITrustDefenderMobileStandardInvoker that bridges the call. Calls from managed code go
 * through the invoker to the Java object. Calls from Java reach managed code through the handler
 * that each attribute names. Because the interface extends IJavaObject and IDisposable, each
 * implementation wraps a Java-side object reference, and disposing the implementation ends its use
 * of that reference. The C# properties map to Java getter and setter pairs, and overloads such as
 * DoProfileRequest are told apart only by their descriptors.
 */
using System;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefenderMobile
{
	/// <java-name>
	/// com/threatmetrix/TrustDefenderMobile/TrustDefenderMobileStandard
	/// </java-name>
	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefenderMobile/TrustDefenderMobileStandard", "", "Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker")]
	public interface ITrustDefenderMobileStandard : global::Android.Runtime.IJavaObject, IDisposable
	{
		/// <java-name>
		/// getApiKey
		/// </java-name>
		string ApiKey {
			// The third Register argument names the static method on the invoker, in the beldarexBinding
			// assembly, that builds the JNI callback for this getter. A rename of that method or
			// assembly breaks Java-to-managed dispatch at runtime.
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
			get;
			// The descriptor "(Ljava/lang/String;)V" means one java.lang.String argument and a
			// void return. The handler name encodes that parameter list: slashes and the closing
			// semicolon in "Ljava/lang/String;" become underscores, giving "Ljava_lang_String_"
			// inside GetSetApiKey_Ljava_lang_String_Handler. The getter and setter are registered
			// separately, so the two Java names can change independently. If the Java method name
			// or descriptor here stops matching the Java class, the lookup at binding time fails
			// for that accessor only.
			[Register ("setApiKey", "(Ljava/lang/String;)V", "GetSetApiKey_Ljava_lang_String_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
			set;
		}
		/// <java-name>
		/// getSessionID
		/// </java-name>
		string SessionID {
			// This getter has the same shape as the ApiKey getter. "()Ljava/lang/String;" takes no
			// arguments and returns a Java string, which is exposed as a C# string. It is
			// registered under getSessionID, so any rename of the C# property must leave the Java
			// name and the handler reference unchanged.
			[Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
			get;
			// This setter follows the naming rule shown for setApiKey: the String parameter
			// becomes the "_Ljava_lang_String_" part of the handler name. Get and set are separate
			// registrations, so an implementation must provide both for the property to satisfy
			// this interface.
			[Register ("setSessionID", "(Ljava/lang/String;)V", "GetSetSessionID_Ljava_lang_String_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
			set;
		}
		/// <java-name>
		/// getStatus
		/// </java-name>
		global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode Status {
			// In the descriptor, the "$" in "TrustDefenderMobile$THMStatusCode" marks a nested
			// Java type, matching the nested C# type TrustDefenderMobile.THMStatusCode. No setter
			// is declared, so code holding only this interface can read the status but not assign
			// it. Every DoProfileRequest overload returns the same type. If that nested Java type
			// moves or is renamed, this descriptor and all six DoProfileRequest descriptors must
			// change together.
			[Register ("getStatus", "()Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;", "GetGetStatusHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
			get;
		}
		/// <java-name>
		/// getTimeout
		/// </java-name>
		int Timeout {
			// "()I" returns a Java int. That is a signed 32-bit value, the same size as a C# int,
			// so the value keeps its range between the two runtimes. The shown code does not state
			// what unit the number is in.
			[Register ("getTimeout", "()I", "GetGetTimeoutHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
			get;
			// "(I)V" takes one Java int and returns nothing. The handler suffix "_I" before
			// "Handler" is the JNI code for that int parameter, following the same encoding as the
			// string setters, where "Ljava/lang/String;" gives "_Ljava_lang_String_". A change to
			// a long would need "(J)V" and a handler name with "_J".
			[Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
			set;
		}
		/// <java-name>
		/// cancel
		/// </java-name>
		[Register ("cancel", "()V", "GetCancelHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		void Cancel ();
		
		/// <java-name>
		/// doProfileRequest
		/// </java-name>
		[Register ("doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;", "GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1);
		
		
		/// <java-name>
		/// doProfileRequest
		/// </java-name>
		[Register ("doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;", "GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2);
		
		
		/// <java-name>
		/// doProfileRequest
		/// </java-name>
		[Register ("doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;I)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;", "GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2, int p3);
		
		
		/// <java-name>
		/// doProfileRequest
		/// </java-name>
		[Register ("doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;", "GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2, string p3);
		
		
		/// <java-name>
		/// doProfileRequest
		/// </java-name>
		[Register ("doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;", "GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2, string p3, bool p4);
		
		
		/// <java-name>
		/// doProfileRequest
		/// </java-name>
		[Register ("doProfileRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Lcom/threatmetrix/TrustDefenderMobile/TrustDefenderMobile$THMStatusCode;", "GetDoProfileRequest_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		global::Com.Threatmetrix.TrustDefenderMobile.TrustDefenderMobile.THMStatusCode DoProfileRequest (global::Android.Content.Context p0, string p1, string p2, string p3, int p4);
		
		/// <java-name>
		/// init
		/// </java-name>
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		void Init (global::Android.Content.Context p0);
		
		/// <java-name>
		/// initWithoutWebView
		/// </java-name>
		[Register ("initWithoutWebView", "(Landroid/content/Context;)V", "GetInitWithoutWebView_Landroid_content_Context_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		void InitWithoutWebView (global::Android.Content.Context p0);
		
		/// <java-name>
		/// pauseLocationServices
		/// </java-name>
		[Register ("pauseLocationServices", "(Z)V", "GetPauseLocationServices_ZHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		void PauseLocationServices (bool p0);
		
		/// <java-name>
		/// registerLocationServices
		/// </java-name>
		[Register ("registerLocationServices", "(Landroid/content/Context;)Z", "GetRegisterLocationServices_Landroid_content_Context_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		bool RegisterLocationServices (global::Android.Content.Context p0);
		
		/// <java-name>
		/// registerLocationServices
		/// </java-name>
		[Register ("registerLocationServices", "(Landroid/content/Context;JJI)Z", "GetRegisterLocationServices_Landroid_content_Context_JJIHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		bool RegisterLocationServices (global::Android.Content.Context p0, long p1, long p2, int p3);
		
		/// <java-name>
		/// setCompletionNotifier
		/// </java-name>
		[Register ("setCompletionNotifier", "(Lcom/threatmetrix/TrustDefenderMobile/ProfileNotifyBase;)V", "GetSetCompletionNotifier_Lcom_threatmetrix_TrustDefenderMobile_ProfileNotifyBase_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		void SetCompletionNotifier (global::Com.Threatmetrix.TrustDefenderMobile.IProfileNotifyBase p0);
		
		/// <java-name>
		/// setCustomAttributes
		/// </java-name>
		[Register ("setCustomAttributes", "(Ljava/util/List;)V", "GetSetCustomAttributes_Ljava_util_List_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		void SetCustomAttributes (global::System.Collections.Generic.IList<string> p0);
		
		/// <java-name>
		/// setLocation
		/// </java-name>
		[Register ("setLocation", "(Landroid/location/Location;)V", "GetSetLocation_Landroid_location_Location_Handler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		void SetLocation (global::Android.Locations.Location p0);
		
		/// <java-name>
		/// tidyUp
		/// </java-name>
		[Register ("tidyUp", "()V", "GetTidyUpHandler:Com.Threatmetrix.TrustDefenderMobile.ITrustDefenderMobileStandardInvoker, beldarexBinding")]
		void TidyUp ();
	}
}
