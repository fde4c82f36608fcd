using pumpkin.text;
using System.Collections.Generic;
using pumpkin.swf.vm;

namespace pumpkin.swf
{
	/// <summary>
	/// Starts with an empty object list, while actionList stays null until assigned. The id field
	/// is filled by MovieClipAssetInfo._cacheFrameLabels.
	/// </summary>
	public class FrameInfo
	{
		public FrameInfo()
		{
		}
		
		/// <summary>
		/// 当前帧中所有需要显示的物品列表
		/// </summary>
		public List<DisplayObjectInfo> displayObjectList = new List<DisplayObjectInfo>();
		
		/// <summary>
		/// 当前帧中所有需要执行的指令列表
		/// </summary>
		public List<SimpleActionOP> actionList;
		
		/// <summary>
		/// 帧Label,可能为null
		/// </summary>
		public string frameLabel;
		
		/// <summary>
		/// 命名帧
		/// </summary>
		public string id;
		
	}
}
