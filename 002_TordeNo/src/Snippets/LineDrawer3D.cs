/*
 * Collects coloured 3D line segments in a static vertex list and draws them all in one call.
 * initialize must run first to create the list and a vertex-coloured BasicEffect; begin empties
 * the list, drawLine and drawPoint append vertex pairs, and end applies the camera matrices and
 * draws the pairs as a line list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Snippets
{
	//A class to make very simple lines in 3d. Hope to be used only to debug and test models, not to use in a final game.
	static class LineDrawer3D
	{
		static List<VertexPositionColor> pointList;
		static BasicEffect effect;

		static public void initialize(GraphicsDevice gd)
		{
			pointList = new List<VertexPositionColor>();
			effect = new BasicEffect(gd);
			effect.TextureEnabled = false;
			effect.VertexColorEnabled = true;
		}

		static public void begin()
		{
			pointList.Clear();
		}
	
		static public void drawLine(Vector3 p1, Vector3 p2, Color col)
		{
			pointList.Add(new VertexPositionColor(){ Position = p1, Color = col });
			pointList.Add(new VertexPositionColor(){ Position = p2, Color = col });
		}

		static public void drawPoint(Vector3 p1, Color col)
		{
			// A point is stored as a zero-length segment, the same vertex twice, which keeps the
			// list made of pairs.
			pointList.Add(new VertexPositionColor(){ Position = p1, Color = col });
			pointList.Add(new VertexPositionColor(){ Position = p1, Color = col });
		}
	
		static public void end(GraphicsDevice gd, Matrix projection, Matrix view)
		{
			end(gd, ref projection, ref view);
		}

		static public void end(GraphicsDevice gd, ref Matrix projection, ref Matrix view)
		{
			// When nothing was added since begin, end returns before touching the effect or the
			// device.
			if (pointList.Count() <= 0)
				return;

			effect.Projection = projection;
			effect.View = view;
			effect.World = Matrix.Identity;
		
			effect.CurrentTechnique.Passes[0].Apply();
		
			VertexPositionColor[] pointArray = pointList.ToArray();
			// Each vertex pair is one primitive, so three lines give six vertices and a count of
			// 3; the list is not cleared here, only by begin.
			gd.DrawUserPrimitives(PrimitiveType.LineList, pointArray, 0, pointArray.Length / 2);
		}
	}
}
