// Replacement of uniSWF's display list (namespace pumpkin.display) as the stand-in of a renderer: objects keep
// their position, the stage its size, a sprite's graphics the material and points given to it; nothing is drawn.
using System.Collections.Generic;
using pumpkin.geom;
using UnityEngine;

namespace pumpkin.display
{
	public class DisplayObject
	{
		public float x;
		public float y;

		/// <summary>The top of the display list: a stand-in object stands on its own.</summary>
		public DisplayObject root
		{
			get { return this; }
		}

		/// <summary>The bounds in the space of target: nothing is drawn, so a point at the object's place.</summary>
		public Rectangle getBounds(DisplayObject target)
		{
			return new Rectangle(x - target.x, y - target.y, 0f, 0f);
		}
	}

	public class Stage : DisplayObject
	{
		public float stageWidth
		{
			get { return Screen.width; }
		}

		public float stageHeight
		{
			get { return Screen.height; }
		}
	}

	public class Graphics
	{
		public Material material;
		public List<Vector2> points = new List<Vector2>();
	}

	public class Sprite : DisplayObject
	{
		public Graphics graphics = new Graphics();
	}

	/// <summary>Writes a shape's fill and outline into a sprite's graphics.</summary>
	public class GraphicsVectorGenerator
	{
		private Graphics graphics;
		private Material material;
		private List<Vector2> points = new List<Vector2>();

		public GraphicsVectorGenerator(Graphics graphics)
		{
			this.graphics = graphics;
		}

		public void beginMaterialFill(Material material, Matrix transform)
		{
			this.material = material;
		}

		public void moveTo(float x, float y)
		{
			points.Add(new Vector2(x, y));
		}

		public void lineTo(float x, float y)
		{
			points.Add(new Vector2(x, y));
		}

		/// <summary>Hands what was written to the graphics.</summary>
		public void flush()
		{
			graphics.material = material;
			graphics.points.AddRange(points);
			points.Clear();
		}
	}

	public enum BitmapDataTextureMode
	{
		Padd
	}

	/// <summary>A bitmap held as a blank texture of its size.</summary>
	public class BitmapData
	{
		public Texture2D texture;
		public Color fillColor;

		public BitmapData(int width, int height, bool transparent, Color fillColor, BitmapDataTextureMode mode)
		{
			texture = new Texture2D(width, height, TextureFormat.ARGB32, false);
			this.fillColor = fillColor;
		}

		public void clear(Color color, bool apply)
		{
			fillColor = color;
		}
	}
}
