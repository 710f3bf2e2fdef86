/*
 * One tracked finger for Control's drag input; id 0 marks an unused slot.
 */
using Microsoft.Xna.Framework;
using Snippets;


namespace TordeNo
{
	class TouchInfo
	{
		public int id, lastTimeTracked;
		public Vector2 initialPosition;
		public int initialTime;
		
		public Vector2 basePosition;
		public Vector2 currentPosition;
		public int iUserData;
        public TouchType touchType;
	}
}
