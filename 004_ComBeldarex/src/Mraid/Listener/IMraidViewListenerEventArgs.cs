/*
 * Event-argument classes, one for each listener callback, each holding that callback's values.
 * Classes for callbacks that return a boolean keep a Handled flag that can be read and changed
 * after construction. Every other property has a private setter, so it is fixed once the
 * constructor has run. Classes for callbacks with no result, such as PageFinishedEventArgs,
 * PageStartedEventArgs and ReceivedErrorEventArgs, carry only their fixed values and have no flag.
 */
#pragma warning disable 1591

using System;

namespace Com.Beldarex.Mraid.Listener {
	public class CloseEventArgs : System.EventArgs {
	
		
		/// <summary>
		/// Backing field for Handled. It starts at the constructor's value and changes only through
		/// the public setter, so any code holding the object can overwrite it.
		/// </summary>
		bool handled;
		public CloseEventArgs (bool handled)
		{
			this.handled = handled;
		}
	
		public bool Handled {
			set { 
				handled = value;
			}
			get {
				return handled;
			}
		}
	}

	public class ConsoleMessageEventArgs : System.EventArgs {
	
		
		bool handled;
		public ConsoleMessageEventArgs (bool handled, global::Android.Webkit.ConsoleMessage p0)
		{
			this.handled = handled;
			this.P0 = p0;
		}
	
		public bool Handled {
			set { 
				handled = value;
			}
			get {
				return handled;
			}
		}

		/// <summary>
		/// Holds the constructor's p0 as given, including null.
		/// </summary>
		public global::Android.Webkit.ConsoleMessage P0 { get; private set; }
	}

	public class EventFiredEventArgs : System.EventArgs {
	
		
		bool handled;
		public EventFiredEventArgs (bool handled)
		{
			this.handled = handled;
		}
	
		public bool Handled {
			set { 
				handled = value;
			}
			get {
				return handled;
			}
		}
	}

	public class ExpandEventArgs : System.EventArgs {
	
		
		bool handled;
		public ExpandEventArgs (bool handled)
		{
			this.handled = handled;
		}
	
		public bool Handled {
			set { 
				handled = value;
			}
			get {
				return handled;
			}
		}
	}

	public class ExpandCloseEventArgs : System.EventArgs {
	
		
		bool handled;
		public ExpandCloseEventArgs (bool handled)
		{
			this.handled = handled;
		}
	
		public bool Handled {
			set { 
				handled = value;
			}
			get {
				return handled;
			}
		}
	}

	/// <summary>
	/// Has no Handled flag, and all its values are fixed at construction, so a subscriber cannot
	/// change anything through this object.
	/// </summary>
	public class PageFinishedEventArgs : System.EventArgs {
	
		
		public PageFinishedEventArgs (global::Android.Webkit.WebView p0, string p1)
		{
			this.P0 = p0;
			this.P1 = p1;
		}
	
		public global::Android.Webkit.WebView P0 { get; private set; }
		public string P1 { get; private set; }
	}

	public class PageStartedEventArgs : System.EventArgs {
	
		
		public PageStartedEventArgs (global::Android.Webkit.WebView p0, string p1, global::Android.Graphics.Bitmap p2)
		{
			this.P0 = p0;
			this.P1 = p1;
			this.P2 = p2;
		}
	
		public global::Android.Webkit.WebView P0 { get; private set; }

		public string P1 { get; private set; }

		public global::Android.Graphics.Bitmap P2 { get; private set; }
	}

	public class ReadyEventArgs : System.EventArgs {
	
		
		bool handled;
		public ReadyEventArgs (bool handled)
		{
			this.handled = handled;
		}
	
		public bool Handled {
			set { 
				handled = value;
			}
			get {
				return handled;
			}
		}
	}

	/// <summary>
	/// P1 is an int placed between the view and the two strings. The properties follow the
	/// constructor's parameter order exactly.
	/// </summary>
	public class ReceivedErrorEventArgs : System.EventArgs {
	
		
		public ReceivedErrorEventArgs (global::Android.Webkit.WebView p0, int p1, string p2, string p3)
		{
			this.P0 = p0;
			this.P1 = p1;
			this.P2 = p2;
			this.P3 = p3;
		}
	
		public global::Android.Webkit.WebView P0 { get; private set; }

		public int P1 { get; private set; }

		public string P2 { get; private set; }

		public string P3 { get; private set; }
	}

	public class ResizeEventArgs : System.EventArgs {
	
		
		bool handled;
		public ResizeEventArgs (bool handled)
		{
			this.handled = handled;
		}
	
		public bool Handled {
			set { 
				handled = value;
			}
			get {
				return handled;
			}
		}
	}

	public class ResizeCloseEventArgs : System.EventArgs {
	
		
		bool handled;
		public ResizeCloseEventArgs (bool handled)
		{
			this.handled = handled;
		}
	
		public bool Handled {
			set { 
				handled = value;
			}
			get {
				return handled;
			}
		}
	}

	/// <summary>
	/// Along with ConsoleMessageEventArgs, this is the only class here that pairs the settable
	/// Handled flag with fixed values. The others have either the flag alone or the values alone.
	/// </summary>
	public class ShouldOverrideUrlLoadingEventArgs : System.EventArgs {
	
		
		bool handled;
		public ShouldOverrideUrlLoadingEventArgs (bool handled, global::Android.Webkit.WebView p0, string p1)
		{
			this.handled = handled;
			this.P0 = p0;
			this.P1 = p1;
		}
	
		public bool Handled {
			set { 
				handled = value;
			}
			get {
				return handled;
			}
		}

		public global::Android.Webkit.WebView P0 { get; private set; }

		public string P1 { get; private set; }
	}
}
