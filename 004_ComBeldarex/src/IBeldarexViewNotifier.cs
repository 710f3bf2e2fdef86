using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Notifier interface to be notified when a view has opened or closed.
        /// </summary>
	[Register ("com/beldarex/BeldarexViewNotifier", "", "Com.Beldarex.IBeldarexViewNotifierInvoker")]
	public interface IBeldarexViewNotifier : IJavaObject {
		/// <summary>
		/// All four view callbacks take one Java int with the signature (I)V. Their C# parameter
		/// must stay int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("viewDidClose", "(I)V", "GetViewDidClose_IHandler:Com.Beldarex.IBeldarexViewNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when the view has closed and returns to your app.
        /// </summary>
		void ViewDidClose (int p0);

		[global::Android.Runtime.RegisterAttribute("viewDidOpen", "(I)V", "GetViewDidOpen_IHandler:Com.Beldarex.IBeldarexViewNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when the view has opened.
        /// </summary>
		void ViewDidOpen (int p0);

		[global::Android.Runtime.RegisterAttribute("viewWillClose", "(I)V", "GetViewWillClose_IHandler:Com.Beldarex.IBeldarexViewNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when the view is about to close and return to your app.
        /// </summary>
		void ViewWillClose (int p0);

		/// <summary>
		/// Each of the four names binds to its own Java method, so an implementer must supply all
		/// four.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("viewWillOpen", "(I)V", "GetViewWillOpen_IHandler:Com.Beldarex.IBeldarexViewNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     Called when the view will open.
        /// </summary>
		void ViewWillOpen (int p0);
	}
}
