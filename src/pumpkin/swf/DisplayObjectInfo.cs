/*
 * Holds the placement data for one display object within a frame: which object, its depth, colour,
 * clipping, blend and cache settings, class name, text and transform details, and instance name.
 * All fields are public and the constructor sets nothing, so every value comes from outside the
 * class.
 */
using UnityEngine;
using pumpkin.events;
using pumpkin.system;
using pumpkin.text;
using pumpkin.geom;
using pumpkin.display;
using pumpkin.utils;

namespace pumpkin.swf
{
	public class DisplayObjectInfo
	{
		/// <summary>
		/// Each flag is a distinct power of two (1 to 512), so flags combine into one mask with
		/// bitwise OR and are tested with AND; for example, 2 | 4 = 6 marks both matrix and
		/// character.
		/// </summary>
		public static uint PLACE_OBJECT_3_MOVE = 16;
		public static uint PLACE_OBJECT_3_HAS_COLOR_INFO = 32;
		public static uint PLACE_OBJECT_3_HAS_CLIP_DEPTH = 64;
		public static uint PLACE_OBJECT_3_HAS_MATRIX = 2;
		public static uint PLACE_OBJECT_3_HAS_CHARACTER = 4;
		public static uint PLACE_OBJECT_3_HAS_FILTERS = 256;
		public static uint PLACE_OBJECT_3_HAS_BLEND_MODE = 512;
		public static uint PLACE_OBJECT_3_HAS_CACHE_AS_BITMAP = 8;
		public static uint PLACE_OBJECT_3_HAS_CLASS_NAME = 128;
		public static uint PLACE_OBJECT_3_HAS_IMAGE = 1;
		
		/// <summary>
		/// 物品ID
		/// </summary>
		public int objectID;
		
		/// <summary>
		/// 显示深度
		/// </summary>
		public int depth;
		
		/// <summary>
		/// 滤镜
		/// </summary>
		public Color colorInfo;
		
		/// <summary>
		/// 1:清除裁剪 , 1:开启裁剪 , 3:添加物品 , 2:移动物品
		/// </summary>
		public static int REMOVE_CLIP = 1;
		public static int ENABLE_CLIP = 1;
		public static int MOVE = 2;
		public static int ADD_OBJECT = 3;
		public int clipDepth;
		public bool useBlendMode;
		public bool useCache;
		
		/// <summary>
		/// 物品类名
		/// </summary>
		public int classNameLength;
		public string myClassName;
		
		/// <summary>
		/// 文本信息
		/// </summary>
		public TextDisplayInfo textDisplayInfo;
		
		/// <summary>
		/// 控制元件大小的信息
		/// </summary>
		public TransformInfo transformInfo;
		
		public int frameLabelIndex;
		
		/// <summary>
		/// 物品实例名称
		/// </summary>
		public string instanceName;
		public DisplayObjectInfo()
		{
		}
		
	}
}
