/*
 * Keeps a movie clip's frames in order, along with a map from label names to 1-based frame
 * numbers. addFrame appends each frame, and _cacheFrameLabels then stamps each frame with its
 * label, running only once.
 */
using System.Collections.Generic;
using pumpkin.geom;

namespace pumpkin.swf
{
	public class MovieClipAssetInfo : AssetBaseInfo
	{
		public MovieClipAssetInfo()
		{
			type = 0;
		}
		
		public List<FrameInfo> frameList = new List<FrameInfo>();
		
		/// <summary>
		/// 是否已经缓存了命名帧,如果,已经缓存 则不再缓存
		/// </summary>
		public bool isCachedFrameLabel;
		
		/// <summary>
		/// 命名帧的集合
		/// key为命名帧名称,value为帧
		/// </summary>
		public Dictionary<string , int> frameLabelDic = new Dictionary<string, int>();
		
		/// <summary>
		/// 缓存帧的命名帧名称
		/// </summary>
		public void _cacheFrameLabels()
		{
			if(!isCachedFrameLabel)
			{
				string curFrameLabel = null;
				for(int i = 0;i<frameList.Count;i++)
				{
					FrameInfo frameInfo = frameList[i];
					foreach (KeyValuePair<string , int> item in frameLabelDic)
					{
						if(item.Value == i + 1)		//命名帧的帧号从1开始
						{
							curFrameLabel = item.Key;
						}
					}
					// An unlabelled frame takes the last label seen; labels {a:1, b:3} over four
					// frames give ids a, a, b, b, and frames before the first label get null.
					frameInfo.id = curFrameLabel;
				}
				isCachedFrameLabel = true;
			}
		}
		
		public static uint _HEADER1 = 1;
		public static uint _HEADER2 = 2;
		public Rectangle frameRect;
		public bool useNetWork;
		
		/// <summary>
		/// 每帧加载之后执行
		/// </summary>
		public void addFrame(FrameInfo pFrame)
		{
			frameList.Add(pFrame);
		}
	}
}
