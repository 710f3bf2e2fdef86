using System;
using Microsoft.Xna.Framework;

namespace Snippets
{
    /// <summary>
    /// Helper functions for geometry
    /// </summary>
    public class Geom
    {

        /// <summary>
        /// Returns the distance between a 3D point and a 3D ray.
        /// </summary>
        public static float? pointRayDistance(Vector3 point, Ray ray) {
            // Find the plane containing the point, with the normal
            // being parallel to the ray
            float?result;
            // Find intersection of ray with that plane and find distance
            Vector3 ray_dir = ray.Direction;
            ray_dir.Normalize();
            // This plane goes through the point and is perpendicular to the ray, so the hit is the
            // closest point on the ray line.
            Plane pl=new Plane(-ray_dir,Vector3.Dot(ray_dir, point));
            result=ray.Intersects(pl);
            // Returns null when the point lies behind the ray origin.
            if (!result.HasValue)
                return null;
            // result is in units of ray.Direction, as Intersects measures it.
            Vector3 ray_projectedPoint = ray.Position+(ray.Direction*result.Value);
            Vector3 distanceVector=point - (ray_projectedPoint);
            return distanceVector.Length();
        }
        
        // http://en.wikipedia.org/wiki/Line-plane_intersection
        public static Vector3? linePlaneCollision(Vector3 puntPla0,
                                               Vector3 puntPla1,
                                               Vector3 puntPla2,
                                               Vector3 puntRecta,
                                               Vector3 vectorRecta,
                                               out float lambda) {
            lambda = -1;
            Vector3 vectorPlaA = puntPla1 - puntPla0;
            Vector3 vectorPlaB = puntPla2 - puntPla0;
            Vector3 normalPla = Vector3.Cross(vectorPlaA, vectorPlaB);
            float divisor = Vector3.Dot(normalPla, vectorRecta); // sumatori eix
            // A zero divisor means the line is parallel to the plane, and then lambda stays -1.
            if (divisor == 0)
                return null;
            float divident = Vector3.Dot(normalPla, puntPla2 - puntRecta); // sumatori eix
            // lambda is the position along vectorRecta, so a value of 1 means
            // puntRecta+vectorRecta.
            lambda = divident / divisor;
            return puntRecta + (lambda * vectorRecta);
        }


        // Test some point P = pt1+(pt2-pt1)*coefU+(pt3-pt1)*coefV
        // Triangle pt1,pt2,pt3 DOES NOT have to have it's points in clockwise order
        // Output parameters are in coefu,coefv
        // There are 3 facets on a triangle. The check for a tetra is:
        // coefu>=0 && coefv>=0 && (coefu+coefv)<1
        // If we know that the triangle IS in front of the screen :
        // coefu>=0 && coefv>=0 && (coefu+coefv)<1 <-- facet 1
        // coefu+coefv>=1 && coefu<=1 && coefv<=1 <-- facet 2 (slash)
        // coefu<=1 && coefv>=0 && coefv<=1 <-- facet 3 (side)
        // Beware of the speed of this function, it's little bit high
        // This algorithm writes IntesrectionPoint = Vector2d(I1-I3,I2-I3)
        // and www=Vector2d(x-I3,y-I3) and then solves for www=a*IV1+b*IV2 with
        // a=coefU , b=coefV . This is solved by using dot product of both sides and then solving
        // a 2x2 determinant by using cramer.
        public static bool isPointInsideTriangle(Vector3 point,
                                                 Vector3 pt1,
                                                 Vector3 pt2,
                                                 Vector3 pt3,
                                                 out float coefU,
                                                 out float coefV) {
            coefU = 0;
            coefV = 0;
            Vector3 v1 = pt3 - pt1;
            Vector3 v2 = pt2 - pt1;
            Vector3 v3 = point - pt1;
            float dot00 = Vector3.Dot(v1, v1);
            float dot01 = Vector3.Dot(v1, v2);
            float dot02 = Vector3.Dot(v1, v3);
            float dot11 = Vector3.Dot(v2, v2);
            float dot12 = Vector3.Dot(v2, v3);
            // A degenerate triangle makes the denominator 0, and the result is then Infinity or
            // NaN.
            float invDenom = 1 / (dot00 * dot11 - dot01 * dot01);
            coefV = (dot11 * dot02 - dot01 * dot12) * invDenom;
            coefU = (dot00 * dot12 - dot01 * dot02) * invDenom;
            // coefU is measured along pt2-pt1 and coefV along pt3-pt1; points on the pt2–pt3 edge
            // count as outside.
            return ((coefU >= 0) && (coefV >= 0) && ((coefU + coefV) < 1));
        }
    }
}
