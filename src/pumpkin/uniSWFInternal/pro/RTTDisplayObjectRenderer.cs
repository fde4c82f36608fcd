/*
 * Holds public static WIDTH and HEIGHT, both 4096 and changeable at runtime, and a
 * camera-to-texture draw method.
 */
using UnityEngine;




namespace pumpkin.uniSWFInternal.pro
{
	public class RTTDisplayObjectRenderer
	{
		
		public static int WIDTH = 4096;
		
		public static int HEIGHT = 4096;
		
		public static void drawCameraToBitmap(Rect renderRect, Camera camera, Texture2D outputTexture, bool updateMipMap = false)
		{
		}
	}
}
