/*
 * Builds crash reports and sends them to the server. initialize hooks the AppDomain
 * unhandled-exception event once; its handler reports the exception and then saves the game
 * status. reportUnhandledException writes device, version and timing properties with KMLWriter
 * into memory, then appends the message and stack trace. It sends the text through
 * NetSend.logCrash only when g.loadPassed is set, so reports made before loading finishes are
 * dropped.
 */
using System;
using System.Text;
using System.IO;
using TordeNo;
using System.Diagnostics;
using System.Reflection;
using Android.Content;

namespace Snippets
{
	/// <summary>
	/// Crash report helper.
	/// It gathers a lot of information from the client, and sends it to the server for helping
	/// discover what is happening.
	/// </summary>
	static class CrashReportHelper
	{
		public delegate void AddExtraDataToCrashReport (KMLWriter kml);

		static int handledExceptionCount = 0;
		static bool initialized = false;
		
		public static void initialize ()
		{
			// The flag keeps repeated calls from adding the handler twice, which would report each
			// crash more than once.
			if (initialized)
				return;
			initialized = true;
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler (CurrentDomain_UnhandledException);
		}
		
		static void CurrentDomain_UnhandledException (object sender, UnhandledExceptionEventArgs e)
		{
			// ExceptionObject need not be an Exception; then the cast yields null and only the
			// message line is reported.
			Exception exceptionObject = e.ExceptionObject as Exception;
			reportUnhandledException (exceptionObject);
			
			g.mainFSM.saveGameStatus ();
		}
		
		static bool handleException (Exception e, string str = "")
		{
			// Under a debugger it breaks and returns true without counting or reporting.
			if (Debugger.IsAttached) {
                Debugger.Break();
				return true;
			}
			handledExceptionCount++;
			// The first four handled exceptions are reported and return true. From the fifth on,
			// the report says QUITTING, OnExiting runs and false is returned.
			if (handledExceptionCount < 5) {
				reportUnhandledException (e, str + string.Format (":: EXCEPTION #{0} (HANDLED )", handledExceptionCount));
				return true;
			}
			reportUnhandledException (e, str + string.Format (":: EXCEPTION #{0} (QUITTING)", handledExceptionCount));
			g.mainFSM.OnExiting();
			return false;
		}

		public static void reportUnhandledException (Exception ex, string message = "", AddExtraDataToCrashReport extraReportFunc = null)
		{
			var reportMs = new MemoryStream ();
			var reportWriter = new KMLWriter (reportMs);
			reportWriter.writeProperty("versio",Tools.getGameExtendedVersion());
			reportWriter.writeProperty ("hw", PlatformInfo.getPlatform().ToString());
			reportWriter.writeProperty ("uid", g.anonymousUserId);
			reportWriter.writeProperty ("timestamp", ServerTime.getServerTimeAsSQLString());
			reportWriter.writeProperty ("customAppString",MainFSM.getCrashAppString());
			reportWriter.writeProperty ("secondsRunning",g.tordeNoTime.totalMilis/1000);
			reportWriter.writeProperty ("activations",XNAMain.instance.activations);
			reportWriter.writeProperty ("lastAct", XNAMain.instance.lastActivationTimestamp/1000);
			reportWriter.writeProperty ("man", PlatformInfo.getPhoneManufacturer());
			reportWriter.writeProperty ("dev", PlatformInfo.getPhoneModel());
			reportWriter.writeProperty ("os", PlatformInfo.getOSVersion());
            // The caller's extra properties go after the fixed ones and before the stack trace.
            if (extraReportFunc != null)
                extraReportFunc(reportWriter);

			string s = message + "\n";
			if (ex != null)
				s += getStackTrace (ex);
			// Text over 20000 characters is cut to its first 19999.
			if (s.Length > 20000) {
				s = s.Substring (0, 19999);
			}
			reportWriter.writeBinaryProperty ("stackTrace",Encoding.UTF8.GetBytes(s));
			var data = reportMs.ToArray ();
			string rep = Encoding.UTF8.GetString (data, 0, data.Length);
			if (g.loadPassed) {
				TordeNo.Networking.NetSend.logCrash (rep);
			}
		}

		public static string getStackTrace (Exception e)
		{
			// Gives the message, a CRLF, then the stack trace; a null exception gives an empty
			// string.
			string str = "";
			if (e != null) {
				str += e.Message + "\r\n";
			}
			if (e != null) {
				str += e.StackTrace;
			}
			return str;
		}
		
		// Stack trace from exception + current location. Not 100% sure it gives all exception information, but we cannot get direct access from the exception itself for
		// some reason.
		static string getStackTraceFromExceptionOrCurrentLocation (Exception e)
		{
			string buf = "";
			string location_buf = "";
			StackTrace stackTrace;

			if (e == null) {
				// Without an exception, skipping one frame leaves this method out, so the trace
				// starts at its caller.
				stackTrace = new System.Diagnostics.StackTrace (1);
			} else {
				stackTrace = new System.Diagnostics.StackTrace (e);
			}

			var frames = stackTrace.GetFrames ();
			foreach (StackFrame item in frames) {
				location_buf = "at " + item.GetMethod ().Module.Name + "." +
					item.GetMethod ().ReflectedType.Name + "." +
					item.GetMethod ().Name;
				// GetILOffset returns -1 when the offset is unknown, so the hex offset is only
				// added when there is one.
				if (item.GetILOffset () != -1) {
					location_buf = location_buf + "  (0x" + item.GetILOffset ().ToString ("x") + ")";
				}

				buf = buf + location_buf + "\r\n";
			}
		
			return buf;
		}

	}
}
