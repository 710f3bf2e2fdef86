using System.Linq;
using Microsoft.Xna.Framework;

namespace Snippets
{
    /*
     * Auxiliar class to interpolate a Vector2 with timing using a fast start function. 
     * 
     * Functions:
     * setNewTarget: Change where is the object now. It should went to the provided position
     * isAtTarget: Get if the current position of the object is the same as the Target Pos (returns a boolean)
     * update: Advances the time and moves the object towards the Target Position
     * getTarget: Get the target position as a Vector2
     */
    class VectorInterpolator
    {
        public Vector2 currentPosition = new Vector2(0, 0);

        private Vector2 targetPosition = new Vector2(0, 0);
        private Vector2 startPosition = new Vector2(0, 0);

        private int currentTime = 0;
        private int totalTime = 0;

        /*
         * Set a new target for interpolation, starting from the current position.
         */ 
        public void setNewTarget(Vector2 newPos, int totalTime)
        {
            // The new move starts from wherever the object is now, so retargeting halfway through
            // continues smoothly.
            startPosition = currentPosition;
            targetPosition = newPos;
            currentTime = 0;
            this.totalTime = totalTime;
        }

        /*
         * Returns if the current position is the same as the target
         */ 
        public bool isAtTarget()
        {
            // Exact Vector2 equality; during interpolation this is only reliably true once update
            // has snapped to the target.
            return currentPosition == targetPosition;
        }

        /*
         * Returns target
         */
        public Vector2 getTarget()
        {
            return targetPosition;
        }


        /*
         * Update timers and compute next position using totalTime and currentTime and a fast start interpolator function
         */
        public void update(int milisThisFrame)
        {
            currentTime += milisThisFrame;
            // Once time runs out the position is set exactly to the target, so isAtTarget becomes
            // true; a totalTime of 0 snaps on the first update.
            if (currentTime >= totalTime)
            {
                currentPosition = targetPosition;
            }
            else
            {
                // Fraction of elapsed time, for example 150 ms of 600 ms gives 0.25, which
                // fastStartStep turns into 0.4375 of the distance.
                float timeFraction = (float)currentTime / (float)totalTime;
                float interp = InterpolatorFunc.fastStartStep(timeFraction);
                float interpX = Tools.lerp(startPosition.X, targetPosition.X, interp);
                float interpY = Tools.lerp(startPosition.Y, targetPosition.Y, interp);
                currentPosition = new Vector2(interpX, interpY);
            }
        }
    }
}
