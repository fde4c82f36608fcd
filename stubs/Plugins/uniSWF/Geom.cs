// Replacement of uniSWF's geometry (namespace pumpkin.geom): a shape's fill matrix and a bounds rectangle.
namespace pumpkin.geom
{
	public class Matrix
	{
	}

	public class Rectangle
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rectangle(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}
}
