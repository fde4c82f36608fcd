using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

/// <summary>
/// The battles' story lines (StaticData.DictStoryDate), by copy level; the guard battle's lines
/// are level 0's, put in as that battle starts.
/// </summary>
public class StoryDate
{
	public Dictionary<int, List<DictCopyLevelStory>> StoryLevelDic = new Dictionary<int, List<DictCopyLevelStory>>();
}
