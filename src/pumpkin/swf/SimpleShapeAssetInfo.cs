/*
 * Replays a recorded list of drawing operations onto a sprite's graphics through one
 * GraphicsVectorGenerator, then flushes it. A bitmap-fill operation looks up its bitmap by id and,
 * if that bitmap has no material yet, asks the context's loader for one and caches it on the
 * bitmap info. Move and line operations pass their position straight through.
 */
using pumpkin.display;
using pumpkin.geom;
using System.Collections.Generic;
using UnityEngine;

namespace pumpkin.swf
{
	public class SimpleShapeAssetInfo : AssetBaseInfo
	{
		public List<SimpleShapeGraphicsOP> operations;

		/// <summary>
		/// Operations run in list order. If no material can be obtained, the loop stops and the
		/// remaining operations are skipped, but flush still runs on whatever was already drawn.
		/// </summary>
		public void applyToSprite(SwfAssetContext instance, pumpkin.display.Sprite sprite, DisplayObjectInfo displayInfo, MovieClipPlayer currentPlayer)
		{
			GraphicsVectorGenerator gr = new GraphicsVectorGenerator (sprite.graphics);

			for (int i = 0; i < operations.Count; ++i) {
				SimpleShapeGraphicsOP op = operations [i];

				if (op.type == SimpleShapeGraphicsOP.BEGIN_BITMAP_FILL) {
					BitmapAssetInfo bitmapInfo = instance.getBitmapInfoByCid (op.textureId);

					// setup texture for first use or when texture reset
					if(bitmapInfo.material == null)
					{
						// The material stays on the shared BitmapAssetInfo, so later shapes using
						// the same bitmap skip the loader.
						bitmapInfo.material = instance.ias.getMaterial(currentPlayer, instance, displayInfo, bitmapInfo);
					}
					if (bitmapInfo.material == null) {
						break;
					}

					gr.beginMaterialFill (bitmapInfo.material, op.transform);
				} else if (op.type == SimpleShapeGraphicsOP.MOVE_TO) {
					gr.moveTo (op.position.x, op.position.y);
				} else if (op.type == SimpleShapeGraphicsOP.LINE_TO) {
					gr.lineTo (op.position.x, op.position.y);
				}
			}

			gr.flush ();
		}
	}

	public class SimpleShapeGraphicsOP : AssetBaseInfo {
		/// <summary>
		/// Operation codes compared against the byte field type; any other value is ignored by
		/// applyToSprite.
		/// </summary>
		public static int BEGIN_BITMAP_FILL = 1;
		public static int MOVE_TO = 2;
		public static int LINE_TO = 3;

		public int textureId = -1;
		public int textureUriId = -1;
		public Matrix transform;
		public byte type;
		public Vector2 position;

		/// <summary>
		/// One mask per field, using bits 0 to 3 (values 1, 2, 4 and 8), so they can be combined in
		/// a uint.
		/// </summary>
		public static uint PARAM_TEXTURE_ID = (uint) (1 << 1);
		public static uint PARAM_TEXTURE_URI_ID = (uint) (1 << 2);
		public static uint PARAM_TRANSFORM = (uint) (1 << 3);
		public static uint PARAM_TYPE = (uint) (1 << 0);
		public static int _compactBits = 0;
	}
}
