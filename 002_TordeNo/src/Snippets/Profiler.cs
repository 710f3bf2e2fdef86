/*
 * Offers a profiling interface whose every method does nothing. The timing calls have empty bodies
 * and the getters return zero, so calls to it can remain in the code at no measurable cost.
 */
using System;
using Microsoft.Xna.Framework;

namespace Snippets {
	public static class Profiler {

		/*******************************************************************/
		public static void startStopwatch (int id) {
		}

		/*******************************************************************/
		public static void stopStopwatch (int id) {
		}

		/*******************************************************************/
		public static void stopStopwatch (int id, bool optimize) {
		}

		/*******************************************************************/
		public static void diagnostics (int dummyValue=0) {
		}

		/*******************************************************************/
		public static void diagnosticsPerStopwatch (int x=256) {
		}

		/*******************************************************************/
		public static int getStopwatchValue (int index) {
			// Returns 0 for any index, including a negative or very large one.
			return 0;
		}

		/*******************************************************************/
		public static TimeSpan getGlobalStopwatchValue () {
			// default(TimeSpan) is a zero duration.
			return default(TimeSpan);
		}
	}
}
