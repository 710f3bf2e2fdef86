/*
 * Gives managed code the string and integer values of the Java class
 * com/beldarex/TJAdUnitConstants and of its nested class TJAdUnitConstants$String, so both sides
 * can share the same keys, paths and type codes. Each class is a thin peer over Java.Lang.Object.
 * It looks up its Java class handle lazily and caches it, reports that handle and its managed type
 * to the binding runtime, and creates its Java instance in two steps in its public constructor.
 * The nested class needs an enclosing TJAdUnitConstants instance to be built. None of the
 * constants needs a Java object, because they are compile-time values.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class named here, so no new Java
	/// wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJAdUnitConstants", DoNotGenerateAcw=true)]
	public class TJAdUnitConstants : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref first runs, then holds the cached Java class reference; new
		/// hides the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass with the ref argument does the JNI lookup only while java_class_handle is
		/// zero, so later reads reuse the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJAdUnitConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding runtime which Java class this peer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass; a managed subclass still reports TJAdUnitConstants here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TJAdUnitConstants); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected TJAdUnitConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI id of the no-argument Java constructor, filled on the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public TJAdUnitConstants () 
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the runtime built the Java object first and is
			// activating this managed peer, so no second Java object must be made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java type instantiated, so creation goes by runtime
			// type with the "()V" signature instead of the fixed class_ref.
			if (GetType () != typeof (TJAdUnitConstants)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looks up the constructor id only once and reuses it on later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split: StartCreateInstance allocates the Java object and SetHandle takes
			// ownership of its local reference. Only then does FinishCreateInstance run the Java
			// constructor, so the handle is already bound if the constructor calls back into
			// managed code.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Because this and every other member below is const, its value is compiled into calling
		/// assemblies. Changing it here does not change the Java field named in Register, and
		/// callers keep the old value until they are rebuilt. Plain String would mean the nested
		/// class, so System.String is written in full.
		/// </summary>
		[global::Android.Runtime.Register ("ADUNIT_CALLBACK_METHOD")]
		public const global::System.String AdunitCallbackMethod = "if(window.AndroidWebViewJavascriptBridge) AndroidWebViewJavascriptBridge._handleMessageFromAndroid";

		[global::Android.Runtime.Register ("CUSTOM_CLOSE_TIMEOUT")]
		public const int CustomCloseTimeout = 1000;

		/// <summary>
		/// Both paths end in '?', so query parameters go directly after them; for example
		/// EventsPath + "a=b" gives "events?a=b".
		/// </summary>
		[global::Android.Runtime.Register ("EVENTS_PATH")]
		public const global::System.String EventsPath = "events?";

		[global::Android.Runtime.Register ("EVENTS_PROXY_PATH")]
		public const global::System.String EventsProxyPath = "events/proxy?";

		[global::Android.Runtime.Register ("EVENT_OPTIMIZATION_TIMEOUT")]
		public const int EventOptimizationTimeout = 2000;

		/// <summary>
		/// Key names in snake_case; within this outer class no two of these keys share a value.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_BASE_URL")]
		public const global::System.String ExtraBaseUrl = "base_url";

		[global::Android.Runtime.Register ("EXTRA_CALLBACK_ID")]
		public const global::System.String ExtraCallbackId = "callback_id";

		[global::Android.Runtime.Register ("EXTRA_HTML")]
		public const global::System.String ExtraHtml = "html";

		[global::Android.Runtime.Register ("EXTRA_LEGACY_VIEW")]
		public const global::System.String ExtraLegacyView = "legacy_view";

		[global::Android.Runtime.Register ("EXTRA_METHOD_NAME")]
		public const global::System.String ExtraMethodName = "method_name";

		[global::Android.Runtime.Register ("EXTRA_RESULT")]
		public const global::System.String ExtraResult = "result";

		[global::Android.Runtime.Register ("EXTRA_RESULT_STRING1")]
		public const global::System.String ExtraResultString1 = "result_string1";

		[global::Android.Runtime.Register ("EXTRA_RESULT_STRING2")]
		public const global::System.String ExtraResultString2 = "result_string2";

		[global::Android.Runtime.Register ("EXTRA_TJEVENT")]
		public const global::System.String ExtraTjevent = "tjevent";

		[global::Android.Runtime.Register ("EXTRA_URL")]
		public const global::System.String ExtraUrl = "url";

		[global::Android.Runtime.Register ("EXTRA_VIEW_TYPE")]
		public const global::System.String ExtraViewType = "view_type";

		/// <summary>
		/// Name under which an interface object is exposed to page script; it has to match exactly
		/// what that script refers to.
		/// </summary>
		[global::Android.Runtime.Register ("JAVASCRIPT_INTERFACE_ID")]
		public const global::System.String JavascriptInterfaceId = "AndroidJavascriptInterface";

		[global::Android.Runtime.Register ("LEGACY_EVENT_NAME_FEATURED_AD")]
		public const global::System.String LegacyEventNameFeaturedAd = "tj_legacy_featured_ad";

		/// <summary>
		/// These use snake_case, such as event_name, while the nested class uses camelCase, such as
		/// eventName in TriggeredEventName, so the two sets of keys cannot be swapped.
		/// </summary>
		[global::Android.Runtime.Register ("PARAM_EVENT_NAME")]
		public const global::System.String ParamEventName = "event_name";

		[global::Android.Runtime.Register ("PARAM_EVENT_PRELOAD")]
		public const global::System.String ParamEventPreload = "event_preload";

		[global::Android.Runtime.Register ("PARAM_EVENT_VALUE")]
		public const global::System.String ParamEventValue = "event_value";

		[global::Android.Runtime.Register ("SHARE_CHOOSE_TITLE")]
		public const global::System.String ShareChooseTitle = "Select";

		[global::Android.Runtime.Register ("SHARE_FILENAME")]
		public const global::System.String ShareFilename = "share_temp";

		[global::Android.Runtime.Register ("SPINNER_TITLE")]
		public const global::System.String SpinnerTitle = "Loading...";

		/// <summary>
		/// View type codes 1 to 4 are distinct, but they are not declared in numeric order:
		/// OfferWall is 2 and Mraid is 3.
		/// </summary>
		[global::Android.Runtime.Register ("VIEW_TYPE_EVENT_CONTENT")]
		public const int ViewTypeEventContent = 1;

		[global::Android.Runtime.Register ("VIEW_TYPE_MRAID")]
		public const int ViewTypeMraid = 3;

		[global::Android.Runtime.Register ("VIEW_TYPE_OFFER_WALL")]
		public const int ViewTypeOfferWall = 2;

		[global::Android.Runtime.Register ("VIEW_TYPE_VIDEO_COMPLETION_SCREEN")]
		public const int ViewTypeVideoCompletionScreen = 4;

		/// <summary>
		/// The constructor signature takes the outer class, so on the Java side this is an inner
		/// class that needs an enclosing instance. Its name hides System.String everywhere inside
		/// TJAdUnitConstants.
		/// </summary>
		[global::Android.Runtime.Register ("com/beldarex/TJAdUnitConstants$String", DoNotGenerateAcw=true)]
		public class String : global::Java.Lang.Object {
			/// <summary>
			/// A cache separate from the outer class, filled on first use of this class_ref with
			/// the $String class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/beldarex/TJAdUnitConstants$String", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (String); }
			}

			/// <summary>
			/// Wraps an existing Java instance; no enclosing instance is passed on this path.
			/// </summary>
			protected String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached id of the constructor that takes the enclosing TJAdUnitConstants.
			/// </summary>
			static IntPtr id_ctor_Lcom_beldarex_TJAdUnitConstants_;

			[Register (".ctor", "(Lcom/beldarex/TJAdUnitConstants;)V", "")]
			public String(TJAdUnitConstants __self) 
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// For a subclass, the signature is built from the JNI name of the runtime type's
				// declaring type, not from the fixed outer class name, and __self is passed both
				// when the object is allocated and when its constructor runs.
				if (GetType () != typeof (String)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", new JValue (__self)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", new JValue (__self));
					return;
				}

				// Same two-step creation as the outer class; __self becomes the Java enclosing
				// instance.
				if (id_ctor_Lcom_beldarex_TJAdUnitConstants_ == IntPtr.Zero)
					id_ctor_Lcom_beldarex_TJAdUnitConstants_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/TJAdUnitConstants;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_TJAdUnitConstants_, new JValue (__self)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_TJAdUnitConstants_, new JValue (__self));
			}

			/// <summary>
			/// Most of these values are camelCase property names; several differ from their bound
			/// field names, so callers must use the value and not the name.
			/// </summary>
			[global::Android.Runtime.Register ("ALLOW_BACK_BUTTON")]
			public const global::System.String AllowBackButton = "allowBackButton";

			[global::Android.Runtime.Register ("ALTITUDE")]
			public const global::System.String Altitude = "altitude";

			[global::Android.Runtime.Register ("ARGUMENTS")]
			public const global::System.String Arguments = "arguments";

			[global::Android.Runtime.Register ("BUNDLE")]
			public const global::System.String Bundle = "bundle";

			[global::Android.Runtime.Register ("BUTTONS")]
			public const global::System.String Buttons = "buttons";

			[global::Android.Runtime.Register ("CALLBACK_ID")]
			public const global::System.String CallbackId = "callbackId";

			[global::Android.Runtime.Register ("CANCEL_MESSAGE")]
			public const global::System.String CancelMessage = "cancelMessage";

			[global::Android.Runtime.Register ("CLOSE")]
			public const global::System.String Close = "close";

			[global::Android.Runtime.Register ("CLOSE_REQUESTED")]
			public const global::System.String CloseRequested = "closeRequested";

			[global::Android.Runtime.Register ("COMMAND")]
			public const global::System.String Command = "command";

			[global::Android.Runtime.Register ("COURSE")]
			public const global::System.String Course = "course";

			[global::Android.Runtime.Register ("CURRENCY")]
			public const global::System.String Currency = "currency";

			[global::Android.Runtime.Register ("CURRENCY_ID")]
			public const global::System.String CurrencyId = "currencyId";

			[global::Android.Runtime.Register ("CURRENCY_SELECTOR")]
			public const global::System.String CurrencySelector = "currencySelector";

			[global::Android.Runtime.Register ("CUSTOM_CLOSE")]
			public const global::System.String CustomClose = "customClose";

			[global::Android.Runtime.Register ("DATA")]
			public const global::System.String Data = "data";

			[global::Android.Runtime.Register ("DISPLAY")]
			public const global::System.String Display = "display";

			[global::Android.Runtime.Register ("ENABLED")]
			public const global::System.String Enabled = "enabled";

			/// <summary>
			/// Holds "result", the same text as ExtraResult in the outer class, although the field
			/// names differ.
			/// </summary>
			[global::Android.Runtime.Register ("EVENT_RESULT")]
			public const global::System.String EventResult = "result";

			[global::Android.Runtime.Register ("EVENT_TOKEN")]
			public const global::System.String EventToken = "token";

			[global::Android.Runtime.Register ("FACEBOOK")]
			public const global::System.String Facebook = "facebook";

			/// <summary>
			/// True and False are the strings "true" and "false", not booleans, so they are
			/// compared as text.
			/// </summary>
			[global::Android.Runtime.Register ("FALSE")]
			public const global::System.String False = "false";

			[global::Android.Runtime.Register ("GPS_ACCURACY")]
			public const global::System.String GpsAccuracy = "gpsAccuracy";

			[global::Android.Runtime.Register ("HTML")]
			public const global::System.String Html = "html";

			[global::Android.Runtime.Register ("IDENTIFIER")]
			public const global::System.String Identifier = "identifier";

			[global::Android.Runtime.Register ("IMAGE_URL")]
			public const global::System.String ImageUrl = "imageURL";

			[global::Android.Runtime.Register ("INLINE")]
			public const global::System.String Inline = "inline";

			[global::Android.Runtime.Register ("IN_APP_PURCHASE")]
			public const global::System.String InAppPurchase = "inAppPurchase";

			[global::Android.Runtime.Register ("LAT")]
			public const global::System.String Lat = "lat";

			[global::Android.Runtime.Register ("LINK_URL")]
			public const global::System.String LinkUrl = "linkURL";

			[global::Android.Runtime.Register ("LOCATION_UPDATED")]
			public const global::System.String LocationUpdated = "locationUpdated";

			[global::Android.Runtime.Register ("LONG")]
			public const global::System.String Long = "long";

			[global::Android.Runtime.Register ("MESSAGE")]
			public const global::System.String Message = "message";

			[global::Android.Runtime.Register ("METHOD")]
			public const global::System.String Method = "method";

			[global::Android.Runtime.Register ("NAVIGATION")]
			public const global::System.String Navigation = "navigation";

			[global::Android.Runtime.Register ("NETWORK")]
			public const global::System.String Network = "network";

			[global::Android.Runtime.Register ("QUANTITY")]
			public const global::System.String Quantity = "quantity";

			[global::Android.Runtime.Register ("SPEED")]
			public const global::System.String Speed = "speed";

			[global::Android.Runtime.Register ("TIMESTAMP")]
			public const global::System.String Timestamp = "timestamp";

			[global::Android.Runtime.Register ("TITLE")]
			public const global::System.String Title = "title";

			/// <summary>
			/// Holds "eventPreloadLimit", which carries no part of the TJC_CACHE prefix of its
			/// bound name.
			/// </summary>
			[global::Android.Runtime.Register ("TJC_CACHE_EVENT_PRELOAD_LIMIT")]
			public const global::System.String TjcCacheEventPreloadLimit = "eventPreloadLimit";

			[global::Android.Runtime.Register ("TRANSPARENT")]
			public const global::System.String Transparent = "transparent";

			[global::Android.Runtime.Register ("TRIGGERED_EVENT_NAME")]
			public const global::System.String TriggeredEventName = "eventName";

			[global::Android.Runtime.Register ("TRUE")]
			public const global::System.String True = "true";

			[global::Android.Runtime.Register ("TWITTER")]
			public const global::System.String Twitter = "twitter";

			[global::Android.Runtime.Register ("TYPE")]
			public const global::System.String Type = "type";

			[global::Android.Runtime.Register ("URL")]
			public const global::System.String Url = "url";

			/// <summary>
			/// The VIDEO_ values drop the video prefix, as in "complete" and "start", except
			/// VideoMessage, which keeps it as "videoMessage".
			/// </summary>
			[global::Android.Runtime.Register ("VIDEO_COMPLETE")]
			public const global::System.String VideoComplete = "complete";

			[global::Android.Runtime.Register ("VIDEO_ERROR")]
			public const global::System.String VideoError = "error";

			[global::Android.Runtime.Register ("VIDEO_FIRST_QUARTILE")]
			public const global::System.String VideoFirstQuartile = "firstQuartile";

			[global::Android.Runtime.Register ("VIDEO_MESSAGE")]
			public const global::System.String VideoMessage = "videoMessage";

			[global::Android.Runtime.Register ("VIDEO_MIDPOINT")]
			public const global::System.String VideoMidpoint = "midpoint";

			[global::Android.Runtime.Register ("VIDEO_RESUME")]
			public const global::System.String VideoResume = "resume";

			[global::Android.Runtime.Register ("VIDEO_STALL")]
			public const global::System.String VideoStall = "stall";

			[global::Android.Runtime.Register ("VIDEO_START")]
			public const global::System.String VideoStart = "start";

			[global::Android.Runtime.Register ("VIDEO_THIRD_QUARTILE")]
			public const global::System.String VideoThirdQuartile = "thirdQuartile";

			[global::Android.Runtime.Register ("VIDEO_TRACKING_URLS")]
			public const global::System.String VideoTrackingUrls = "trackingUrls";

			/// <summary>
			/// The bound name is VirgualGood while the value sent is "virtualGood"; callers refer
			/// to it by the name as it stands.
			/// </summary>
			[global::Android.Runtime.Register ("VIRGUAL_GOOD")]
			public const global::System.String VirgualGood = "virtualGood";

			/// <summary>
			/// Visible holds "visible" and is the last of the camelCase keys in the nested class.
			/// </summary>
			[global::Android.Runtime.Register ("VISIBLE")]
			public const global::System.String Visible = "visible";
		}

	}
}
