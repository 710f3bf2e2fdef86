/*
 * Measures frames per second with shared static counters. Callers invoke newFrame once per frame
 * with the current time, and every 50 frames the rate over that window is stored for getFramerate.
 */
namespace Snippets
{
    static public class FramerateCalculator
    {
        static int nFrame = 0;
        static double frameRateLastFrames = -1;
        static double startCountingTime = 0;
        static int framerateCounts = 0;
        static double framerateAccumulate = 0;

        static FramerateCalculator()
        {
            nFrame = 0;
            frameRateLastFrames = -1;
            startCountingTime = 0;
            framerateCounts = 0;
            framerateAccumulate = 0;

            reset();
        }

        public static void reset()
        {
            nFrame = 0;
            frameRateLastFrames = -1;
            startCountingTime = 0;
            framerateCounts = 0;
            framerateAccumulate = 0;
        }

        // NOTTA: aquesta és una implementació que calcula el framerate cada n frames, i el calcula en base només als darrers n frames, NO TASTE!!!
        public static void newFrame(TordeNoTime kgt)
        {
            if (nFrame == 0)
            {
                startCountingTime = kgt.totalMilis;
            }
            nFrame++;
            // The rate is 50 divided by the seconds between the window's first and fiftieth call,
            // so 50 frames over 2000 ms gives 25.
            if (nFrame >= 50)
            {
                double dif = kgt.totalMilis - startCountingTime;
                dif = dif / 1000;

                frameRateLastFrames = (nFrame / dif);

                nFrame = 0;

                framerateCounts++;
                framerateAccumulate += frameRateLastFrames;
            }
        }

        static public float getFramerate()
        {
            // Returns -1 until the first 50-frame window completes, including after reset.
            return (float)frameRateLastFrames;
        }
    }
}
