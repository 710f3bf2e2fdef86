/*
 * Answers location queries with no valid fix and zero coordinates, whatever initialize was given.
 */
namespace Snippets
{
	class GPS
	{
		public static void initialize(bool _disableOnCorrectData)
		{
		}
	
		public static bool hasCorrectLocation()
		{
            return false;
		}
	
		public static double getLongitude()
		{
			return 0;
		}
	
		public static double getLatitude()
		{
			return 0;
		}
	}
}
