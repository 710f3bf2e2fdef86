using System;

namespace Snippets
{
	public class AdvertManagerConfiguration
	{
		//Read from local file or string and updated by network
		public string defaultAdvertString;
		public string advertString;
		
		public AdvertManagerConfiguration()
		{
			//Nothing to do, the configuration is filled by the Advert 
		}
		
		public void setDefaultAdvertString(string _defaultAdvertString)
		{
			defaultAdvertString = _defaultAdvertString;
		}
		
		/// <summary>
		/// Returns true only when the stored string changed. Blank input, or input equal to the
		/// effective value including the default, leaves it as is.
		/// </summary>
		public bool setAdvertString(string _adString)
		{
			if (string.IsNullOrWhiteSpace(_adString))
				return false;
			
			if (_adString == getAdvertString())
				return false;
			
			advertString = _adString;
			return true;
		}
		
		/// <summary>
		/// An unset or empty advertString falls back to the default.
		/// </summary>
		public string getAdvertString()
		{
			if (string.IsNullOrEmpty(advertString))
				return defaultAdvertString;
			
			return advertString;
		}
	}
	
	public class AdvertProviderChangedEventArgs : EventArgs
	{
		public string providerID { get; set; }
		public AdvertProviderChangedEventArgs(string newProviderID)
		{
			providerID = newProviderID;
		}
	}
}
