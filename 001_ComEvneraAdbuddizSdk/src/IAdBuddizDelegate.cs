using System;
using Android.Runtime;

namespace Com.Evnera.Adbuddiz.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/AdBuddizDelegate", "", "Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegateInvoker")]
	public interface IAdBuddizDelegate : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didCacheAd' and count(parameter)=0]"
		[Register ("didCacheAd", "()V", "GetDidCacheAdHandler:Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegateInvoker, adBuddizBindings")]
		void DidCacheAd ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didClick' and count(parameter)=0]"
		[Register ("didClick", "()V", "GetDidClickHandler:Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegateInvoker, adBuddizBindings")]
		void DidClick ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didFailToShowAd' and count(parameter)=1 and parameter[1][@type='com.evnera.adbuddiz.sdk.AdBuddizError']]"
		[Register ("didFailToShowAd", "(Lcom/evnera/adbuddiz/sdk/AdBuddizError;)V", "GetDidFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_Handler:Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegateInvoker, adBuddizBindings")]
		void DidFailToShowAd (global::Com.Evnera.Adbuddiz.Sdk.AdBuddizError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didHideAd' and count(parameter)=0]"
		[Register ("didHideAd", "()V", "GetDidHideAdHandler:Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegateInvoker, adBuddizBindings")]
		void DidHideAd ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didShowAd' and count(parameter)=0]"
		[Register ("didShowAd", "()V", "GetDidShowAdHandler:Com.Evnera.Adbuddiz.Sdk.IAdBuddizDelegateInvoker, adBuddizBindings")]
		void DidShowAd ();
	}

}
