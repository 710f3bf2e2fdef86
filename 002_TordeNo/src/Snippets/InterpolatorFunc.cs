using Microsoft.Xna.Framework;

namespace Snippets // The name space in which we are added
{
    public static class InterpolatorFunc
    {
        private static float sqr(float v)
        {
            return v * v;
        }


        /*
         * Calculate interpolator between 0% and 100%, using a simple planar funcion
         */

        public static float linear(float t)
        {
            return t;
        }

        /*
         * Calculate interpolator between 0% and 100%, using an accelerated function. Faster sooner, then lowers its increment
         */

        public static float fastStartStep(float t)
        {
            if (t < 0.0f) return 0.0f;
            if (t >= 1.0f) return 1.0f;
            // Inverted square: t = 0.5 gives 0.75, so three quarters of the distance is covered in
            // the first half of the time.
            return 1 - (1 - t) * (1 - t);
        }

        /*
         * Calculate interpolator between 0% and 100%, using an soft funcion. Slower sooner, then hightens its increment
         */

        public static float slowStartStep(float t)
        {
            if (t < 0.0f) return 0.0f;
            if (t >= 1.0f) return 1.0f;
            // t = 0.5 gives 0.25, so most of the movement happens near the end.
            return t * t;
        }

        /*
         * Calculate interpolator between 0% and 100%, emulating a spring movement
         */

        public static float spring(float t)
        {
            // Four parabola pieces on the scaled time give bounces that meet at 1: for example
            // t = 0.3535 / 1.1226 gives 8 × 0.3535² ≈ 1.0, and t = 1 ends the last piece at 1.0.
            t *= 1.1226f;
            if (t < 0.3535f) return 8.0f * sqr(t);
            if (t < 0.7408f) return 8.0f * sqr(t - 0.54719f) + 0.7f;
            if (t < 0.9644f) return 8.0f * sqr(t - 0.8526f) + 0.9f;
            return 8.0f * sqr(t - 1.0435f) + 0.95f;
        }
    }
}
