/*
 * Holds per-frame timing taken from a pair of TimeSpans. It keeps separate histories for update
 * and draw calls, so interval checks compare against the previous call of the same kind.
 */
using System;


namespace Snippets
{
    // this class returns basic playing information
    public class TordeNoTime
    {
        public float secondsThisFrame;
        public int totalMilis;
        public int milisThisFrame;

        bool runningOnUpdate;
        int totalMilisLastUpdate;
        int totalMilisLastDraw;
        int totalMilisCurrentUpdate;
        int totalMilisCurrentDraw;

        public TordeNoTime()
        {
            secondsThisFrame = 0;
        }

        // DO NOT use TotalMilisecons as it overflows very very often
        // always use the 'totalMilis' property, as it refers to a single-per-game global timer
        // although we don't use this value that often!!!
        public void getDataFromTimespans(TimeSpan elapsedTime, TimeSpan totalTime, bool runningOnUpdate)
        {
            this.secondsThisFrame = (float)elapsedTime.TotalSeconds;
            // Truncated to whole milliseconds, and everyNthMili works only with these int values.
            this.totalMilis = (int)totalTime.TotalMilliseconds;
            this.milisThisFrame = (int)elapsedTime.TotalMilliseconds;
            this.runningOnUpdate = runningOnUpdate;

            // Shifts current into last only for the matching kind of call, so a draw call does not
            // disturb the update history.
            if (runningOnUpdate)
            {
                totalMilisLastUpdate = totalMilisCurrentUpdate;
                totalMilisCurrentUpdate = totalMilis;
            }
            else
            {
                totalMilisLastDraw = totalMilisCurrentDraw;
                totalMilisCurrentDraw = totalMilis;
            }
        }

        public void limitTo(int maxMilis)
        {
            if (milisThisFrame > maxMilis)
            {
                milisThisFrame = maxMilis;
                // Keeps both fields consistent: a 250 ms frame limited to 100 becomes 100 ms and
                // 0.1 seconds.
                secondsThisFrame = maxMilis / 1000f;
            }
        }

        public bool everyNthMili(int milis)
        {
            if (milis <= 0)
                return false;

            int totalMilisLast;
        
            if (runningOnUpdate)
                totalMilisLast= totalMilisLastUpdate;
            else
                totalMilisLast = totalMilisLastDraw;

            // True when a multiple of milis fell between the previous same-kind call and now: with
            // milis 1000, last 1980 and now 2010, the quotient 1 differs from 2.
            if (totalMilis / milis != totalMilisLast / milis)
                return true;
            else
                return false;
        }
    }
}
