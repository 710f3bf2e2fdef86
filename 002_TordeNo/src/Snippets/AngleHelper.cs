using System;
using Microsoft.Xna.Framework;

namespace Snippets
{
    static class AngleHelper
    {
        // Normalizes an angle to zero to two PI
        public static float normalizeAngle_0_2PI(float angle)
        {
            // Make positive
            if (angle < 0)
            {
                angle += (float)(System.Math.PI * 2);
            }// if (angle < 0)
            // Normalize cannot be 2xpi
            if (angle >= System.Math.PI * 2)
            {
                angle -= (float)(System.Math.PI * 2);
            }// if (angle >= 2PI)
            return angle;
        }

        // Normalizes an angle to -PI to PI
        public static float normalizeAngle_mPI_PI(float angle)
        {
            angle = normalizeAngle_0_2PI(angle);
            // Maps (π, 2π) to (-π, 0), so 3π/2 becomes -π/2 while π itself is kept.
            if (angle > System.Math.PI)
            {
                angle -= (float)(System.Math.PI * 2);
            }// if (angle > PI)
            return angle;
        }

        // Compares to angles and returns true if rot is greater than tgtRot rotating on the node from 0 to 360° in right
        public static bool mustRotateRight(float rot,
                                           float tgtRot)
        {
            bool finalValue=false;
            rot = MathHelper.ToDegrees(rot);
            tgtRot = MathHelper.ToDegrees(tgtRot);
            float val;
                val = rot - tgtRot;

            // A positive difference means rot is ahead of tgtRot. When the gap is above 180
            // degrees, the shorter way is the opposite direction, e.g. 350-10=340 gives false.
            if (val > 0) {
                finalValue = true;
            }
            else {
                finalValue = false;
            }

            if (val > 180 || val < -180) {
                finalValue = !finalValue;
            }

            return finalValue;
        }

        // Gets the angle between two vectors
        public static float getSignedAngleBetweenVector2AsRadians(Vector2 v1,
                                                                  Vector2 v2)
        {
            // Cross product over dot product gives the signed angle in (-π, π], positive when
            // counter-clockwise from v1 to v2.
            return (float)(System.Math.Atan2(v1.X * v2.Y - v1.Y * v2.X,
                                         v1.X * v2.X + v1.Y * v2.Y));
        }
        public static float getSignedAngleBetweenVector2AsDegrees(Vector2 v1,
                                                                  Vector2 v2)
        {
            return MathHelper.ToDegrees((float)(System.Math.Atan2(v1.X * v2.Y - v1.Y * v2.X,
                                                       v1.X * v2.X + v1.Y * v2.Y)));
        }

        // Rotates two-dimensional angle.
        public static Vector2 rotate2DAngle(Vector2 v,
            float angle)
        {
            // This is not a pure rotation because Y is mirrored: (1,0) with angle 0 gives (1,0),
            // and (0,1) gives (0,-1).
            return new Vector2()
            {
                X = (float)(v.X * System.Math.Cos(angle) + v.Y * System.Math.Sin(angle)),
                Y = (float)(v.X * System.Math.Sin(angle) - v.Y * System.Math.Cos(angle))
            };
        }

        public static Vector2 rotate2DAngle(float x, float y,
            float angle) {
            return rotate2DAngle(new Vector2(x, y), angle);
        }

        /// <summary>
        /// wall must be a unit normal; for example (1,-1) against (0,1) gives (1,1).
        /// </summary>
        public static Vector2 reflectVector(Vector2 vector,
            Vector2 wall) {
            float factor = -2f * Vector2.Dot(vector, wall);

            return factor * wall + vector;
        }
    }
}
