using System;
using System.Diagnostics;
using System.Globalization;
namespace Snippets {
//!-- Server time. Because device time can be changed by the user,
//we build our own custom time with the date of the device.
//The goal here is to know the server time and then use phone
//incrementing showing it to the user. We want to make
//time changing impossible.
public static class ServerTime {
    /// <summary>
    /// Until a server time parses successfully, every getter falls back to the device clock.
    /// </summary>
    private static bool initialized = false;


    private static DateTime serverStartTime;
    private static long phoneRelativeStartTime;
    public static bool isServerTimeSet() {
        return initialized;
    }

    public static void setServerTime(string serverTime) {
        try {
            serverStartTime = DateTime.ParseExact(serverTime, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        } catch (System.Exception) {
            return;
        }
        // Anchor pair: later readings are serverStartTime plus the device time elapsed since this
        // moment, measured on a clock that a clock or time zone change does not move.
        phoneRelativeStartTime = Stopwatch.GetTimestamp();
        initialized = true;
    }

    //updates the time if the new serverTime is greater
    //than the local one
    public static void updateTimeIfNeeded(string serverTime) {
        if (initialized == false) {
            setServerTime(serverTime);
            return;
        }
        DateTime newTime;
        try {
            newTime = DateTime.ParseExact(serverTime, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        } catch (System.Exception) {
            return;
        }
        DateTime currentTime = getServerTime();
        // Only moves forward, so an older server time cannot pull the shown time back.
        if (newTime > currentTime) {
            serverStartTime = newTime;
            phoneRelativeStartTime = Stopwatch.GetTimestamp();
        }
    }

    public static DateTime getServerTime() {
        if (initialized == false) {
            return DateTime.Now;
        }
        // E.g. the server said 12:00:00 and 90 s of device time passed, giving 12:01:30.
        TimeSpan elapsedTime = Stopwatch.GetElapsedTime(phoneRelativeStartTime);

        return serverStartTime.Add(elapsedTime);
    }

    public static string getServerTimeAsSQLString() {
        DateTime serverNow = getServerTime();
        // Uses slashes rather than the dashes setServerTime parses, so this text cannot be fed
        // back into it.
        return String.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}",
            serverNow.Year,
            serverNow.Month,
            serverNow.Day,
            serverNow.Hour,
            serverNow.Minute,
            serverNow.Second
            );
    }

    public static int getSecondsSinceMidnight() {
        DateTime st = ServerTime.getServerTime();
        // E.g. 01:02:03 gives 3723.
        return st.Hour * 60 * 60 + st.Minute * 60 + st.Second;
    }
}

//end namespace
}
