using System;
using Android.Runtime;

namespace Com.Beldarex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']"
	[global::Android.Runtime.Register ("com/beldarex/BeldarexConstants", DoNotGenerateAcw=true)]
	public class BeldarexConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='ACTIVITY_RESULT_NON_ADUNIT_ACTIVITY_CODE']"
		[Register ("ACTIVITY_RESULT_NON_ADUNIT_ACTIVITY_CODE")]
		public const int ActivityResultNonAdunitActivityCode = 999;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='BANNER_AD_REFERSH_TIME']"
		[Register ("BANNER_AD_REFERSH_TIME")]
		public const long BannerAdRefershTime = 60000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='DATABASE_NAME']"
		[Register ("DATABASE_NAME")]
		public const string DatabaseName = "BeldarexLocalDB.sql";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='DATABASE_VERSION']"
		[Register ("DATABASE_VERSION")]
		public const int DatabaseVersion = 720;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_AD_UNIT_CALLBACK_ID']"
		[Register ("EXTRA_AD_UNIT_CALLBACK_ID")]
		public const string ExtraAdUnitCallbackId = "AD_UNIT_CALLBACK_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_CACHED_VIDEO_LOCATION']"
		[Register ("EXTRA_CACHED_VIDEO_LOCATION")]
		public const string ExtraCachedVideoLocation = "CACHED_VIDEO_LOCATION";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_DISPLAY_AD_URL']"
		[Register ("EXTRA_DISPLAY_AD_URL")]
		public const string ExtraDisplayAdUrl = "DISPLAY_AD_URL";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_FEATURED_APP_FULLSCREEN_AD_URL']"
		[Register ("EXTRA_FEATURED_APP_FULLSCREEN_AD_URL")]
		public const string ExtraFeaturedAppFullscreenAdUrl = "FULLSCREEN_AD_URL";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_FULLSCREEN_HTML_DATA']"
		[Register ("EXTRA_FULLSCREEN_HTML_DATA")]
		public const string ExtraFullscreenHtmlData = "FULLSCREEN_HTML_DATA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_URL_BASE']"
		[Register ("EXTRA_URL_BASE")]
		public const string ExtraUrlBase = "URL_BASE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_URL_PARAMS']"
		[Register ("EXTRA_URL_PARAMS")]
		public const string ExtraUrlParams = "URL_PARAMS";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_USER_ID']"
		[Register ("EXTRA_USER_ID")]
		public const string ExtraUserId = "USER_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_VIDEO_ALLOW_BACK_BUTTON']"
		[Register ("EXTRA_VIDEO_ALLOW_BACK_BUTTON")]
		public const string ExtraVideoAllowBackButton = "VIDEO_ALLOW_BACK_BUTTON";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_VIDEO_CANCEL_MESSAGE']"
		[Register ("EXTRA_VIDEO_CANCEL_MESSAGE")]
		public const string ExtraVideoCancelMessage = "VIDEO_CANCEL_MESSAGE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_VIDEO_DATA']"
		[Register ("EXTRA_VIDEO_DATA")]
		public const string ExtraVideoData = "VIDEO_DATA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_VIDEO_MESSAGE']"
		[Register ("EXTRA_VIDEO_MESSAGE")]
		public const string ExtraVideoMessage = "VIDEO_MESSAGE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_VIDEO_SHOULD_DISMISS']"
		[Register ("EXTRA_VIDEO_SHOULD_DISMISS")]
		public const string ExtraVideoShouldDismiss = "VIDEO_SHOULD_DISMISS";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_VIDEO_TRACKING_URLS']"
		[Register ("EXTRA_VIDEO_TRACKING_URLS")]
		public const string ExtraVideoTrackingUrls = "VIDEO_TRACKING_URLS";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='EXTRA_VIDEO_URL']"
		[Register ("EXTRA_VIDEO_URL")]
		public const string ExtraVideoUrl = "VIDEO_URL";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='FEATURED_APP_LEGACY']"
		[Register ("FEATURED_APP_LEGACY")]
		public const string FeaturedAppLegacy = "featured_app_legacy";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='PAID_APP_TIME']"
		[Register ("PAID_APP_TIME")]
		public const long PaidAppTime = 900000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='PREF_CONTAINS_EXTERNAL_DATA']"
		[Register ("PREF_CONTAINS_EXTERNAL_DATA")]
		public const string PrefContainsExternalData = "containsExternalData";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='PREF_ELAPSED_TIME']"
		[Register ("PREF_ELAPSED_TIME")]
		public const string PrefElapsedTime = "beldarex_elapsed_time";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='PREF_INSTALL_ID']"
		[Register ("PREF_INSTALL_ID")]
		public const string PrefInstallId = "beldarexInstallId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='PREF_LAST_TAP_POINTS']"
		[Register ("PREF_LAST_TAP_POINTS")]
		public const string PrefLastTapPoints = "last_tap_points";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='PREF_OFFLINE_LOG']"
		[Register ("PREF_OFFLINE_LOG")]
		public const string PrefOfflineLog = "beldarexOfflineLog";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='PREF_PRIMARY_COLOR']"
		[Register ("PREF_PRIMARY_COLOR")]
		public const string PrefPrimaryColor = "beldarexPrimaryColor";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='PREF_BELDAREX_CACHE']"
		[Register ("PREF_BELDAREX_CACHE")]
		public const string PrefBeldarexCache = "beldarexCacheData";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='RESUME_TIMER_INCREMENT']"
		[Register ("RESUME_TIMER_INCREMENT")]
		public const long ResumeTimerIncrement = 10000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='RESUME_TOTAL_TIME']"
		[Register ("RESUME_TOTAL_TIME")]
		public const long ResumeTotalTime = 1200000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='SESSION_ID_INACTIVITY_TIME']"
		[Register ("SESSION_ID_INACTIVITY_TIME")]
		public const long SessionIdInactivityTime = 1800000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='BELDAREX_CACHE_HEADER']"
		[Register ("BELDAREX_CACHE_HEADER")]
		public const string BeldarexCacheHeader = "x-beldarex-cacheable-assets";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='BELDAREX_EVENT_DEBUG_HEADER']"
		[Register ("BELDAREX_EVENT_DEBUG_HEADER")]
		public const string BeldarexEventDebugHeader = "X-Beldarex-Debug";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='THREATMETRIX_CONNECT_OPTIONS']"
		[Register ("THREATMETRIX_CONNECT_OPTIONS")]
		public const int ThreatmetrixConnectOptions = 3097;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='THROTTLE_GET_TAP_POINTS_INTERVAL']"
		[Register ("THROTTLE_GET_TAP_POINTS_INTERVAL")]
		public const long ThrottleGetTapPointsInterval = 60000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TIMER_INCREMENT']"
		[Register ("TIMER_INCREMENT")]
		public const long TimerIncrement = 10000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_ADVERTISING_ID']"
		[Register ("TJC_ADVERTISING_ID")]
		public const string TjcAdvertisingId = "advertising_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_ADVERTISING_ID_CHECK_DISABLED']"
		[Register ("TJC_ADVERTISING_ID_CHECK_DISABLED")]
		public const string TjcAdvertisingIdCheckDisabled = "ad_id_check_disabled";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_AD_TRACKING_ENABLED']"
		[Register ("TJC_AD_TRACKING_ENABLED")]
		public const string TjcAdTrackingEnabled = "ad_tracking_enabled";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_ALL_VIDEO_OFFERS']"
		[Register ("TJC_ALL_VIDEO_OFFERS")]
		public const string TjcAllVideoOffers = "all_videos";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_AMOUNT']"
		[Register ("TJC_AMOUNT")]
		public const string TjcAmount = "amount";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_ANDROID_ID']"
		[Register ("TJC_ANDROID_ID")]
		public const string TjcAndroidId = "android_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_APP_ID_NAME']"
		[Register ("TJC_APP_ID_NAME")]
		public const string TjcAppIdName = "app_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_APP_VERSION_NAME']"
		[Register ("TJC_APP_VERSION_NAME")]
		public const string TjcAppVersionName = "app_version";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_AWARD_POINTS_URL_PATH']"
		[Register ("TJC_AWARD_POINTS_URL_PATH")]
		public const string TjcAwardPointsUrlPath = "points/award?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_BRIDGE_VERSION_NUMBER']"
		[Register ("TJC_BRIDGE_VERSION_NUMBER")]
		public const string TjcBridgeVersionNumber = "1.0.6";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CACHED_OFFERS']"
		[Register ("TJC_CACHED_OFFERS")]
		public const string TjcCachedOffers = "cached_ids";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CARRIER_COUNTRY_CODE']"
		[Register ("TJC_CARRIER_COUNTRY_CODE")]
		public const string TjcCarrierCountryCode = "carrier_country_code";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CARRIER_NAME']"
		[Register ("TJC_CARRIER_NAME")]
		public const string TjcCarrierName = "carrier_name";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CLICK_URL']"
		[Register ("TJC_CLICK_URL")]
		public const string TjcClickUrl = "click_url";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CONNECTION_SUBTYPE']"
		[Register ("TJC_CONNECTION_SUBTYPE")]
		public const string TjcConnectionSubtype = "connection_subtype";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CONNECTION_TYPE']"
		[Register ("TJC_CONNECTION_TYPE")]
		public const string TjcConnectionType = "connection_type";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CONNECTION_TYPE_MOBILE']"
		[Register ("TJC_CONNECTION_TYPE_MOBILE")]
		public const string TjcConnectionTypeMobile = "mobile";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CONNECTION_TYPE_WIFI']"
		[Register ("TJC_CONNECTION_TYPE_WIFI")]
		public const string TjcConnectionTypeWifi = "wifi";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CONNECT_BRIDGE_VERSION_NAME']"
		[Register ("TJC_CONNECT_BRIDGE_VERSION_NAME")]
		public const string TjcConnectBridgeVersionName = "bridge_version";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CONNECT_LIBRARY_REVISION_NAME']"
		[Register ("TJC_CONNECT_LIBRARY_REVISION_NAME")]
		public const string TjcConnectLibraryRevisionName = "library_revision";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CONNECT_LIBRARY_VERSION_NAME']"
		[Register ("TJC_CONNECT_LIBRARY_VERSION_NAME")]
		public const string TjcConnectLibraryVersionName = "library_version";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CONNECT_URL_PATH']"
		[Register ("TJC_CONNECT_URL_PATH")]
		public const string TjcConnectUrlPath = "connect?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CURRENCY_ID']"
		[Register ("TJC_CURRENCY_ID")]
		public const string TjcCurrencyId = "currency_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CURRENCY_MULTIPLIER']"
		[Register ("TJC_CURRENCY_MULTIPLIER")]
		public const string TjcCurrencyMultiplier = "display_multiplier";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_CURRENCY_NAME']"
		[Register ("TJC_CURRENCY_NAME")]
		public const string TjcCurrencyName = "currency_name";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_COUNTRY_CODE']"
		[Register ("TJC_DEVICE_COUNTRY_CODE")]
		public const string TjcDeviceCountryCode = "country_code";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_GOOGLE_PLAY_SERVICES_VERSION']"
		[Register ("TJC_DEVICE_GOOGLE_PLAY_SERVICES_VERSION")]
		public const string TjcDeviceGooglePlayServicesVersion = "device_gps_version";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_ID_NAME']"
		[Register ("TJC_DEVICE_ID_NAME")]
		public const string TjcDeviceIdName = "udid";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_LANGUAGE']"
		[Register ("TJC_DEVICE_LANGUAGE")]
		public const string TjcDeviceLanguage = "language_code";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_LOCATION']"
		[Register ("TJC_DEVICE_LOCATION")]
		public const string TjcDeviceLocation = "device_location";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_MAC_ADDRESS']"
		[Register ("TJC_DEVICE_MAC_ADDRESS")]
		public const string TjcDeviceMacAddress = "mac_address";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_MANUFACTURER']"
		[Register ("TJC_DEVICE_MANUFACTURER")]
		public const string TjcDeviceManufacturer = "device_manufacturer";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_NAME']"
		[Register ("TJC_DEVICE_NAME")]
		public const string TjcDeviceName = "device_name";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_OS_VERSION_NAME']"
		[Register ("TJC_DEVICE_OS_VERSION_NAME")]
		public const string TjcDeviceOsVersionName = "os_version";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_PLATFORM_TYPE']"
		[Register ("TJC_DEVICE_PLATFORM_TYPE")]
		public const string TjcDevicePlatformType = "android";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_SCREEN_DENSITY']"
		[Register ("TJC_DEVICE_SCREEN_DENSITY")]
		public const string TjcDeviceScreenDensity = "screen_density";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_SCREEN_LAYOUT_SIZE']"
		[Register ("TJC_DEVICE_SCREEN_LAYOUT_SIZE")]
		public const string TjcDeviceScreenLayoutSize = "screen_layout_size";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_SERIAL_ID']"
		[Register ("TJC_DEVICE_SERIAL_ID")]
		public const string TjcDeviceSerialId = "serial_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_SHA1_MAC_ADDRESS']"
		[Register ("TJC_DEVICE_SHA1_MAC_ADDRESS")]
		public const string TjcDeviceSha1MacAddress = "sha1_mac_address";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DEVICE_TYPE_NAME']"
		[Register ("TJC_DEVICE_TYPE_NAME")]
		public const string TjcDeviceTypeName = "device_type";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DISPLAY_AD_SIZE']"
		[Register ("TJC_DISPLAY_AD_SIZE")]
		public const string TjcDisplayAdSize = "size";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_DISPLAY_AD_URL_PATH']"
		[Register ("TJC_DISPLAY_AD_URL_PATH")]
		public const string TjcDisplayAdUrlPath = "display_ad.html?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_EVENT_DATA_PREFIX']"
		[Register ("TJC_EVENT_DATA_PREFIX")]
		public const string TjcEventDataPrefix = "ue";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_EVENT_DEBUGGING']"
		[Register ("TJC_EVENT_DEBUGGING")]
		public const string TjcEventDebugging = "tjdebug";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_EVENT_IAP_CURRENCY_ID']"
		[Register ("TJC_EVENT_IAP_CURRENCY_ID")]
		public const string TjcEventIapCurrencyId = "currency_code";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_EVENT_IAP_NAME']"
		[Register ("TJC_EVENT_IAP_NAME")]
		public const string TjcEventIapName = "name";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_EVENT_IAP_PRICE']"
		[Register ("TJC_EVENT_IAP_PRICE")]
		public const string TjcEventIapPrice = "price";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_EVENT_IAP_QUANTITY']"
		[Register ("TJC_EVENT_IAP_QUANTITY")]
		public const string TjcEventIapQuantity = "quantity";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_EVENT_OFFER_ID']"
		[Register ("TJC_EVENT_OFFER_ID")]
		public const string TjcEventOfferId = "offerId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_EVENT_TYPE_ID']"
		[Register ("TJC_EVENT_TYPE_ID")]
		public const string TjcEventTypeId = "event_type_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_EVENT_URL_PATH']"
		[Register ("TJC_EVENT_URL_PATH")]
		public const string TjcEventUrlPath = "user_events?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_FALSE']"
		[Register ("TJC_FALSE")]
		public const string TjcFalse = "false";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_FEATURED_APP_URL_PATH']"
		[Register ("TJC_FEATURED_APP_URL_PATH")]
		public const string TjcFeaturedAppUrlPath = "get_offers/featured.html?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_FULLSCREEN_AD_DISMISS_URL']"
		[Register ("TJC_FULLSCREEN_AD_DISMISS_URL")]
		public const string TjcFullscreenAdDismissUrl = "dismiss";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_FULLSCREEN_AD_SHOW_OFFERS_URL']"
		[Register ("TJC_FULLSCREEN_AD_SHOW_OFFERS_URL")]
		public const string TjcFullscreenAdShowOffersUrl = "showOffers";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_GAMESTATE_LOAD_URL_PATH']"
		[Register ("TJC_GAMESTATE_LOAD_URL_PATH")]
		public const string TjcGamestateLoadUrlPath = "game_state/load?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_GAMESTATE_SAVE_URL_PATH']"
		[Register ("TJC_GAMESTATE_SAVE_URL_PATH")]
		public const string TjcGamestateSaveUrlPath = "game_state/save?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_GET_VIDEOS_URL_PATH']"
		[Register ("TJC_GET_VIDEOS_URL_PATH")]
		public const string TjcGetVideosUrlPath = "videos?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_GUID']"
		[Register ("TJC_GUID")]
		public const string TjcGuid = "guid";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_HIDE_VIDEOS']"
		[Register ("TJC_HIDE_VIDEOS")]
		public const string TjcHideVideos = "hide_videos";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_INSTALL_ID']"
		[Register ("TJC_INSTALL_ID")]
		public const string TjcInstallId = "install_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_LIBRARY_VERSION_INT']"
		[Register ("TJC_LIBRARY_VERSION_INT")]
		public const int TjcLibraryVersionInt = 1020;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_LIBRARY_VERSION_NUMBER']"
		[Register ("TJC_LIBRARY_VERSION_NUMBER")]
		public const string TjcLibraryVersionNumber = "10.2.0";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_MOBILE_COUNTRY_CODE']"
		[Register ("TJC_MOBILE_COUNTRY_CODE")]
		public const string TjcMobileCountryCode = "mobile_country_code";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_MOBILE_NETWORK_CODE']"
		[Register ("TJC_MOBILE_NETWORK_CODE")]
		public const string TjcMobileNetworkCode = "mobile_network_code";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_MULTIPLE_CURRENCY_SELECTOR_FLAG']"
		[Register ("TJC_MULTIPLE_CURRENCY_SELECTOR_FLAG")]
		public const string TjcMultipleCurrencySelectorFlag = "currency_selector";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_ALIASES']"
		[Register ("TJC_NOTIFICATION_ALIASES")]
		public const string TjcNotificationAliases = "[aliases]";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_DEVICE_ALIASES_PREFIX']"
		[Register ("TJC_NOTIFICATION_DEVICE_ALIASES_PREFIX")]
		public const string TjcNotificationDeviceAliasesPrefix = "device_aliases";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_DEVICE_ANDROID_ID']"
		[Register ("TJC_NOTIFICATION_DEVICE_ANDROID_ID")]
		public const string TjcNotificationDeviceAndroidId = "[android_id]";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_DEVICE_DEFAULT']"
		[Register ("TJC_NOTIFICATION_DEVICE_DEFAULT")]
		public const string TjcNotificationDeviceDefault = "[default]";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_DEVICE_MAC_ADDRESS']"
		[Register ("TJC_NOTIFICATION_DEVICE_MAC_ADDRESS")]
		public const string TjcNotificationDeviceMacAddress = "[mac_address]";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_DEVICE_PREFIX']"
		[Register ("TJC_NOTIFICATION_DEVICE_PREFIX")]
		public const string TjcNotificationDevicePrefix = "device";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_DEVICE_SHA1_MAC']"
		[Register ("TJC_NOTIFICATION_DEVICE_SHA1_MAC")]
		public const string TjcNotificationDeviceSha1Mac = "[mac_sha1]";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_DEVICE_TAG_NAMES']"
		[Register ("TJC_NOTIFICATION_DEVICE_TAG_NAMES")]
		public const string TjcNotificationDeviceTagNames = "[tag_names]";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_DEVICE_TIMEZONE']"
		[Register ("TJC_NOTIFICATION_DEVICE_TIMEZONE")]
		public const string TjcNotificationDeviceTimezone = "[timezone]";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_DEVICE_TOKEN']"
		[Register ("TJC_NOTIFICATION_DEVICE_TOKEN")]
		public const string TjcNotificationDeviceToken = "[token]";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_ID']"
		[Register ("TJC_NOTIFICATION_ID")]
		public const string TjcNotificationId = "notification_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_OAUTH_SIGNATURE']"
		[Register ("TJC_NOTIFICATION_OAUTH_SIGNATURE")]
		public const string TjcNotificationOauthSignature = "oauth_signature";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_NOTIFICATION_OAUTH_SIGNATURE_METHOD']"
		[Register ("TJC_NOTIFICATION_OAUTH_SIGNATURE_METHOD")]
		public const string TjcNotificationOauthSignatureMethod = "oauth_signature_method";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_OFFLINE']"
		[Register ("TJC_OFFLINE")]
		public const string TjcOffline = "offline";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_OPTION_THREATMETRIX_SESSION_ID']"
		[Register ("TJC_OPTION_THREATMETRIX_SESSION_ID")]
		public const string TjcOptionThreatmetrixSessionId = "threatmetrix_session_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_ORIGINAL_TIMESTAMP']"
		[Register ("TJC_ORIGINAL_TIMESTAMP")]
		public const string TjcOriginalTimestamp = "original_timestamp";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PACKAGED_GOOGLE_PLAY_SERVICES_VERSION']"
		[Register ("TJC_PACKAGED_GOOGLE_PLAY_SERVICES_VERSION")]
		public const string TjcPackagedGooglePlayServicesVersion = "packaged_gps_version";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PACKAGE_NAMES']"
		[Register ("TJC_PACKAGE_NAMES")]
		public const string TjcPackageNames = "package_names";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PERSISTENT_ID_DISABLED']"
		[Register ("TJC_PERSISTENT_ID_DISABLED")]
		public const string TjcPersistentIdDisabled = "persistent_ids_disabled";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PLATFORM']"
		[Register ("TJC_PLATFORM")]
		public const string TjcPlatform = "platform";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PLUGIN']"
		[Register ("TJC_PLUGIN")]
		public const string TjcPlugin = "plugin";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PLUGIN_ADOBE_AIR']"
		[Register ("TJC_PLUGIN_ADOBE_AIR")]
		public const string TjcPluginAdobeAir = "adobeair";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PLUGIN_MARMALADE']"
		[Register ("TJC_PLUGIN_MARMALADE")]
		public const string TjcPluginMarmalade = "marmalade";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PLUGIN_NATIVE']"
		[Register ("TJC_PLUGIN_NATIVE")]
		public const string TjcPluginNative = "native";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PLUGIN_PHONEGAP']"
		[Register ("TJC_PLUGIN_PHONEGAP")]
		public const string TjcPluginPhonegap = "phonegap";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PLUGIN_UNITY']"
		[Register ("TJC_PLUGIN_UNITY")]
		public const string TjcPluginUnity = "unity";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_PREFERENCE']"
		[Register ("TJC_PREFERENCE")]
		public const string TjcPreference = "tjcPrefrences";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_SDK_LESS_CONNECT']"
		[Register ("TJC_SDK_LESS_CONNECT")]
		public const string TjcSdkLessConnect = "apps_installed?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_SDK_TYPE']"
		[Register ("TJC_SDK_TYPE")]
		public const string TjcSdkType = "sdk_type";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_SDK_TYPE_CONNECT']"
		[Register ("TJC_SDK_TYPE_CONNECT")]
		public const string TjcSdkTypeConnect = "connect";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_SDK_TYPE_DEFAULT']"
		[Register ("TJC_SDK_TYPE_DEFAULT")]
		public const string TjcSdkTypeDefault = "event";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_SEGMENTATION_DATA_PREFIX']"
		[Register ("TJC_SEGMENTATION_DATA_PREFIX")]
		public const string TjcSegmentationDataPrefix = "segments";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_SESSION_ID']"
		[Register ("TJC_SESSION_ID")]
		public const string TjcSessionId = "session_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_SHA2_DEVICE_ID_NAME']"
		[Register ("TJC_SHA2_DEVICE_ID_NAME")]
		public const string TjcSha2DeviceIdName = "sha2_udid";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_SHOW_OFFERS_URL_PATH']"
		[Register ("TJC_SHOW_OFFERS_URL_PATH")]
		public const string TjcShowOffersUrlPath = "get_offers/webpage?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_SPEND_POINTS_URL_PATH']"
		[Register ("TJC_SPEND_POINTS_URL_PATH")]
		public const string TjcSpendPointsUrlPath = "points/spend?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_STORE_NAME']"
		[Register ("TJC_STORE_NAME")]
		public const string TjcStoreName = "store_name";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_STORE_VIEW']"
		[Register ("TJC_STORE_VIEW")]
		public const string TjcStoreView = "store_view";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_TAP_POINTS']"
		[Register ("TJC_TAP_POINTS")]
		public const string TjcTapPoints = "tap_points";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_THREATMETRIX_ID']"
		[Register ("TJC_THREATMETRIX_ID")]
		public const string TjcThreatmetrixId = "YOUR_THREATMETRIX_ORG_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_THREATMETRIX_SERVER_URL']"
		[Register ("TJC_THREATMETRIX_SERVER_URL")]
		public const string TjcThreatmetrixServerUrl = "h.online-metrix.net";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_THREATMETRIX_BELDAREX_URL']"
		[Register ("TJC_THREATMETRIX_BELDAREX_URL")]
		public const string TjcThreatmetrixBeldarexUrl = "http://content-js.beldarex.com";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_TIMESTAMP']"
		[Register ("TJC_TIMESTAMP")]
		public const string TjcTimestamp = "timestamp";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_TIME_TO_LIVE']"
		[Register ("TJC_TIME_TO_LIVE")]
		public const string TjcTimeToLive = "timeToLive";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_TRUE']"
		[Register ("TJC_TRUE")]
		public const string TjcTrue = "true";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_USERDATA_URL_PATH']"
		[Register ("TJC_USERDATA_URL_PATH")]
		public const string TjcUserdataUrlPath = "get_vg_store_items/user_account?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_USER_ID']"
		[Register ("TJC_USER_ID")]
		public const string TjcUserId = "publisher_user_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_USER_ID_URL_PATH']"
		[Register ("TJC_USER_ID_URL_PATH")]
		public const string TjcUserIdUrlPath = "set_publisher_user_id?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VERIFIER']"
		[Register ("TJC_VERIFIER")]
		public const string TjcVerifier = "verifier";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VG_GET_ALL_URL_PATH']"
		[Register ("TJC_VG_GET_ALL_URL_PATH")]
		public const string TjcVgGetAllUrlPath = "get_vg_store_items/all?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VG_GET_PURCHASED_URL_PATH']"
		[Register ("TJC_VG_GET_PURCHASED_URL_PATH")]
		public const string TjcVgGetPurchasedUrlPath = "get_vg_store_items/purchased?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VG_PURCHASE_WITH_CURRENCY_URL_PATH']"
		[Register ("TJC_VG_PURCHASE_WITH_CURRENCY_URL_PATH")]
		public const string TjcVgPurchaseWithCurrencyUrlPath = "points/purchase_vg?";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VIDEO_AD_URL']"
		[Register ("TJC_VIDEO_AD_URL")]
		public const string TjcVideoAdUrl = "tjvideo://";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VIDEO_COMPLETE_URL']"
		[Register ("TJC_VIDEO_COMPLETE_URL")]
		public const string TjcVideoCompleteUrl = "video_complete_url";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VIDEO_ID']"
		[Register ("TJC_VIDEO_ID")]
		public const string TjcVideoId = "video_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VIDEO_OFFER_IDS']"
		[Register ("TJC_VIDEO_OFFER_IDS")]
		public const string TjcVideoOfferIds = "video_offer_ids";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VIDEO_OFFER_WALL_URL']"
		[Register ("TJC_VIDEO_OFFER_WALL_URL")]
		public const string TjcVideoOfferWallUrl = "offer_wall";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VIDEO_TJVIDEO_URL']"
		[Register ("TJC_VIDEO_TJVIDEO_URL")]
		public const string TjcVideoTjvideoUrl = "tjvideo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_VIDEO_URL']"
		[Register ("TJC_VIDEO_URL")]
		public const string TjcVideoUrl = "video_url";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='TJC_YOUTUBE_AD_PARAM']"
		[Register ("TJC_YOUTUBE_AD_PARAM")]
		public const string TjcYoutubeAdParam = "tjyoutubevideo=true";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='VIDEO_ATTRIBUTE_CACHE_AUTO']"
		[Register ("VIDEO_ATTRIBUTE_CACHE_AUTO")]
		public const string VideoAttributeCacheAuto = "cache_auto";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='VIDEO_ATTRIBUTE_CACHE_MOBILE']"
		[Register ("VIDEO_ATTRIBUTE_CACHE_MOBILE")]
		public const string VideoAttributeCacheMobile = "cache_mobile";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='VIDEO_ATTRIBUTE_CACHE_WIFI']"
		[Register ("VIDEO_ATTRIBUTE_CACHE_WIFI")]
		public const string VideoAttributeCacheWifi = "cache_wifi";
		/// <summary>
		/// The field ID is looked up once, on the first get or set, and reused after that. JNI
		/// field IDs stay valid while the class is loaded, so a second lookup from a concurrent
		/// first access gives the same value and overwrites it harmlessly.
		/// </summary>
		static IntPtr dependencyClassNames_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='dependencyClassNames']"
		[Register ("dependencyClassNames")]
		public static global::System.Collections.Generic.IList<string> DependencyClassNames {
			// Each read crosses into Java and builds a new managed list from the current static
			// array. Editing the returned list does not write back; assign the property to change
			// the Java field.
			get {
				if (dependencyClassNames_jfieldId == IntPtr.Zero)
					dependencyClassNames_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dependencyClassNames", "[Ljava/lang/String;");
				// The signature "[Ljava/lang/String;" must match the Java field's declared type
				// exactly, or the field lookup fails. TransferLocalRef hands the local reference
				// from GetStaticObjectField to the conversion, so it is released there and not
				// leaked into the JNI local reference table.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, dependencyClassNames_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (dependencyClassNames_jfieldId == IntPtr.Zero)
					dependencyClassNames_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dependencyClassNames", "[Ljava/lang/String;");
				// A new local reference is made for the Java array on every set. After
				// SetStaticField the static field holds its own reference to the array, so the
				// local one is deleted right away. Deleting it before the set would store a dead
				// reference. Never deleting it would use up a local reference slot on each call.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, dependencyClassNames_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This is the cached JNI field ID for dependencyPermissions. It is zero until the first
		/// get or set, and it is shared by both accessors.
		/// </summary>
		static IntPtr dependencyPermissions_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='dependencyPermissions']"
		[Register ("dependencyPermissions")]
		public static global::System.Collections.Generic.IList<string> DependencyPermissions {
			// Each read crosses into Java and builds a new managed list from the current Java
			// array. Assign the property to change the field.
			get {
				if (dependencyPermissions_jfieldId == IntPtr.Zero)
					dependencyPermissions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dependencyPermissions", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, dependencyPermissions_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (dependencyPermissions_jfieldId == IntPtr.Zero)
					dependencyPermissions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dependencyPermissions", "[Ljava/lang/String;");
				// The same rule as for DependencyClassNames applies: the local array reference is
				// only needed until SetStaticField has run, and is deleted afterwards.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, dependencyPermissions_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This is the cached JNI field ID for optionalPermissions. It is zero until the first get
		/// or set, and it is shared by both accessors.
		/// </summary>
		static IntPtr optionalPermissions_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/field[@name='optionalPermissions']"
		[Register ("optionalPermissions")]
		public static global::System.Collections.Generic.IList<string> OptionalPermissions {
			// Each read crosses into Java and builds a new managed list from the current Java
			// array. Assign the property to change the field.
			get {
				if (optionalPermissions_jfieldId == IntPtr.Zero)
					optionalPermissions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "optionalPermissions", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, optionalPermissions_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (optionalPermissions_jfieldId == IntPtr.Zero)
					optionalPermissions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "optionalPermissions", "[Ljava/lang/String;");
				// The same rule as for DependencyClassNames applies: the local array reference is
				// only needed until SetStaticField has run, and is deleted afterwards.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, optionalPermissions_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This holds the class handle that FindClass fills in through the ref argument. Later
		/// calls reuse it instead of resolving "com/beldarex/BeldarexConstants" again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static field access and constructor lookup in this type goes through this class
		/// reference, so the Java class must be loadable when any of them first runs.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/beldarex/BeldarexConstants", ref java_class_handle); }
		}

		/// <summary>
		/// This tells the binding base class which Java class this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This is paired with ThresholdClass. It lets the base class tell an exact BeldarexConstants
		/// from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexConstants); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference. The transfer value
		/// decides whether this wrapper takes over the reference or makes its own.
		/// </summary>
		protected BeldarexConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConstants']/constructor[@name='BeldarexConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BeldarexConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime created this object as the peer of an
			// existing Java instance. Going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own generated Java type, so that
				// Java calls reach the subclass's overrides. Only the exact type uses the cached
				// BeldarexConstants constructor below.
				if (GetType () != typeof (BeldarexConstants)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The no-argument constructor ID is looked up once and cached. It is only used
				// when the managed type is exactly BeldarexConstants.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split into two steps. The handle is attached to this managed object
				// first, and then the Java constructor runs through FinishCreateInstance. That way
				// the Java object has its managed peer before its constructor body executes.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
