using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
        /// 
        ///     Notifier interface to be notified when a video is viewed.
        /// </summary>
	[Register ("com/beldarex/BeldarexVideoNotifier", "", "Com.Beldarex.IBeldarexVideoNotifierInvoker")]
	public interface IBeldarexVideoNotifier : IJavaObject {
		/// <summary>
		/// VideoComplete and VideoStart are ()V, so they carry no data.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("videoComplete", "()V", "GetVideoCompleteHandler:Com.Beldarex.IBeldarexVideoNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     This is called when the video has completed play.
        /// </summary>
		void VideoComplete ();

		/// <summary>
		/// This is the only video callback with data, a Java int from (I)V.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("videoError", "(I)V", "GetVideoError_IHandler:Com.Beldarex.IBeldarexVideoNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     This is called when there was an issue with the video.
        /// </summary>
		void VideoError (int p0);

		[global::Android.Runtime.RegisterAttribute("videoStart", "()V", "GetVideoStartHandler:Com.Beldarex.IBeldarexVideoNotifierInvoker, beldarexBinding")]
		/// <summary>
        /// 
        ///     This is called when the video has started.
        /// </summary>
		void VideoStart ();
	}
}
