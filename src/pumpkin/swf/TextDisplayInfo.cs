/*
 * Holds the display settings for a text field. Each setting has a static PARAM_ mask, and the
 * masks are distinct powers of two covering bits 0 to 14.
 */
using UnityEngine;

namespace pumpkin.swf
{
	public class TextDisplayInfo
	{
		public int bRenderBG;
		public short h;
		public string htmlText;
		public int interlineSpace;
		public int isReserveHtmlTag;
		public float leading;
		public int letterSpace;
		public int rightIndent;
		public int sharpness;
		/// <summary>
		/// Only bgColor (black) and thickness (2) have non-default initial values.
		/// </summary>
		public Color bgColor = Color.black;
		public int textColor;
		public float thickness = 2;

		public int align;
		public string font;
		public int size;

		/// <summary>
		/// Each of the fifteen masks uses a different bit from 0 to 14, so any combination fits in
		/// the low 15 bits of a uint. The bit order does not follow the field order: size is bit 0
		/// and bgColor is bit 14.
		/// </summary>
		public static uint PARAM_bRenderBG = (uint) (1 << 3);
		public static uint PARAM_h = (uint) (1 << 7);
		public static uint PARAM_htmlText = (uint) (1 << 2);
		public static uint PARAM_interlineSpace = (uint) (1 << 11);
		public static uint PARAM_isReserveHtmlTag = (uint) (1 << 12);
		public static uint PARAM_leading = (uint) (1 << 13);
		public static uint PARAM_letterSpace = (uint) (1 << 9);
		public static uint PARAM_rightIndent = (uint) (1 << 8);
		public static uint PARAM_sharpness = (uint) (1 << 5);
		public static uint PARAM_bgColor = (uint) (1 << 14);
		public static uint PARAM_textColor = (uint) (1 << 1);
		public static uint PARAM_thickness = (uint) (1 << 4);

		public static uint PARAM_align = (uint) (1 << 6);
		public static uint PARAM_font = (uint) (1 << 10);
		public static uint PARAM_size = (uint) (1 << 0);
	}
}
