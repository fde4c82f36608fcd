/*
 * Groups several unrelated game helpers. OrderDictionary is a keyed collection that also keeps
 * insertion order. PageInfoTools loads a tab-separated page table on first use. RedPointDisplay
 * asks the server for game state and copies the reply into StaticData flags. RenderQueueKit sets
 * the render queue of an object's materials. ResourceManager reference-counts SWF loads through
 * MovieClipPlayer and caches textures loaded from Resources by full path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using pumpkin.swf;

/// <summary>
/// Keeps each value twice: in a dictionary for lookup by key and in a list for ordered enumeration.
/// Add and Remove update both together, so Count, enumeration and CopyTo follow the order in which
/// values were added, or the last Sort.
/// </summary>
public class OrderDictionary<K, T> where K : IComparable
{
    private Comparison<T> comparisonMethod;
    /// <summary>
    /// Holds the same values as innerDict. Sort reorders only this list, so the key lookup is never
    /// affected by sorting.
    /// </summary>
    private List<T> innerList = new List<T>();
    private Dictionary<K, T> innerDict = new Dictionary<K, T>();
    public OrderDictionary()
    {

    }
    public OrderDictionary(Comparison<T> pcomparisonMethod)
    {
        comparisonMethod = pcomparisonMethod;
    }
    public void Add(K key, T value)
    {
        // A duplicate key is logged and ignored, and the first value stays. Because of this,
        // innerList can never gain an entry without a matching key.
        if (innerDict.ContainsKey(key))
        {
            UnityEngine.Debug.Log("the key has already exist!");
            return;
        }
        innerDict.Add(key, value);
        innerList.Add(value);
    }
    public void Remove(K key)
    {
        T childValue;
        if (innerDict.TryGetValue(key, out childValue))
        {
            innerDict.Remove(key);
            // List.Remove drops the first entry equal to the value. If the same value was added
            // under two keys, the entry removed may be the one added under the other key.
            innerList.Remove(childValue);
        }
    }
    public bool Contains(K key)
    {
        return innerDict.ContainsKey(key);
    }
    public bool ContainsValue(T pvalue)
    {
        return innerList.Contains(pvalue);
    }
    public bool ContainsKey(K key)
    {
        return innerDict.ContainsKey(key);
    }
    public void Clear()
    {
        innerList.Clear();
        innerDict.Clear();
    }
    public void CopyTo(T[] array, int index)
    {
        innerList.CopyTo(array, index);
    }
    /// <summary>
    /// Yields values in list order, so foreach over this class follows insertion order or the last
    /// sort, not key order.
    /// </summary>
    public IEnumerator<T> GetEnumerator()
    {
        return innerList.GetEnumerator();
    }
    public int Count
    {
        get { return innerList.Count; }
    }
    /// <summary>
    /// The attribute only renames the indexer for other .NET languages. Reading a missing key
    /// throws, as Dictionary does, because there is no setter and no fallback.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("Hashtable")]
    public T this[K key]
    {
        get { return innerDict[key]; }
    }
    /// <summary>
    /// Does nothing when the class was built without a comparison. The overload below sorts with
    /// the given comparison and does not store it for later calls.
    /// </summary>
    public void Sort()
    {
        if (comparisonMethod != null)
        {
            innerList.Sort(comparisonMethod);
        }
    }
    public void Sort(Comparison<T> pcomparisonMethod)
    {
        innerList.Sort(pcomparisonMethod);
    }
}
public class PageInfo
{
    public int ID=0;
    public string pageName;
    public bool isAbandon;
}
/// <summary>
/// 读取页面信息
/// </summary>
public class PageInfoTools
{
    #region 缓冲数据
    /// <summary>
    /// Stays null until Init runs. GetPageInfo checks for null to load the table lazily.
    /// </summary>
    public static Dictionary<int, PageInfo> dic= null;
    #endregion
    public static void Init()
    {
        TextAsset text = Resources.Load("pageinfo") as TextAsset;
        StringReader sr = new StringReader(System.Text.Encoding.UTF8.GetString(text.bytes));
        dic = new Dictionary<int, PageInfo>();
        // This first ReadLine skips the header row, so parsing starts at the second line.
        string lineInfo = sr.ReadLine();
        while ((lineInfo = sr.ReadLine()) != null)
        {
            // Each row needs at least three tab-separated fields: ID, name and flag. A shorter row
            // throws at the index, and a non-numeric ID throws in Convert.ToInt32.
            string[] str = lineInfo.Split('\t');
            PageInfo pageInfo = new PageInfo();
            pageInfo.ID = Convert.ToInt32(str[0]);
            pageInfo.pageName = str[1];
            // Only the exact text "0" gives false. Any other value, including an empty field,
            // marks the page as abandoned.
            pageInfo.isAbandon = str[2] == "0" ? false : true;
            // Uses the indexer rather than Add, so a later row with the same ID replaces the
            // earlier one instead of throwing.
            dic[pageInfo.ID] = pageInfo;
        }
    }
    /// <summary>
    /// 已知名字的页面信息
    /// </summary>
    /// <param name="pageName"></param>
    /// <returns></returns>
    public static PageInfo GetPageInfo(string pageName)
    {
        // Loads the table on the first lookup. The name search is then a linear scan that returns
        // the first match in dictionary order, or null when no page has that name.
        if (dic == null)
        {
            Init();
        }
        foreach (KeyValuePair<int, PageInfo> _kv in dic)
        {
            if(_kv.Value.pageName==pageName)
                return _kv.Value;
        }
        return null;
    }
}
public class RedPointDisplay
{

    public static void InquiryDisplayRedPoint()
    {
        // Sends the request only when TickKit exists. Otherwise no request is made and the
        // StaticData flags keep their old values.
        if (TickKit.GetInstance() != null)
            TickKit.GetInstance()._AskGameState(InquiryDisplayRenPointCallback);
    }

    /// <summary>
    /// 获取是否显示红点回调
    /// </summary>
    /// <param name="ppacket"></param>
    /// <param name="presult"></param>
    private static void InquiryDisplayRenPointCallback(NetWork.Layer.Packet ppacket, bool presult)
    {
        // On a failed request nothing is updated, and UI.Town.needRefresh is not set.
        if (presult)
        {
            Com.Cyvenex.H1.Communication.SCGameState _gameState = (Com.Cyvenex.H1.Communication.SCGameState)ppacket.PBody;
            StaticData.isShowArenaRedPoint = (_gameState.isShowArena == 1);//判断是否有未读消息
            StaticData.isShowMailRedPoint = (_gameState.isShowMail == 1);//判断是否有未读消息
            StaticData.isFreeGamble = _gameState.isFreeGamble == 1;//免费竞猜

            StaticData.isOpenPrestige = _gameState.activityState == "1"; //双倍声望活动

             // Converts the task list from the reply, hands it to UI.UITask, then posts two
             // TAG_CHANGE messages.
             List<Com.Cyvenex.H1.DbModel.InstPlayerTask> _tasks= Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerTasks(_gameState.playerTask);
             UI.UITask.SetTaskData(_tasks);
             DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 3);
             DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);



            //新的到场礼包
            if (_gameState.levGiftStr != string.Empty)
            {
            int _flag = _gameState.levGiftflag;//当前已领取的位运算值
            string[] _giftArr = _gameState.levGiftStr.Split('|');//排序好的等级数据
            int _index = 0;
            int _postion = 1;
            StaticData.isGift = false;
            StaticData.isAllGift = true;
            foreach (var vlaue in _giftArr)
            {
                // Each level in the string matches one bit, starting at 1 and doubling. For
                // example, flag 5 (binary 101) with levels "10|20|30" and local level 25: bit 1 is
                // set, so that gift is claimed; bit 2 is clear, so isAllGift becomes false; 25 >=
                // 20 sets isGift and the loop stops.
                int _afterFlag = _flag & _postion;//结果等于0表示未领取,按照1,2,4,8...方式排列，可类比计算机二进制
                int _intLev = Convert.ToInt32(vlaue);

                if(_afterFlag == 0)
                {
                    StaticData.isAllGift = false;//不是全领
                    //判断是否已经到等级，达到了则优先显示该礼包图标
                    if (StaticData.LoginUserInfo.localLevel >= _intLev)
                    {
                        StaticData.isGift = true;
                        break;
                    }
                }

                _index++;
                _postion *= 2;//为下次比较做准备
            }
            }
            // The first field picks the state. "0" means closed, "1" means open and joinable, and
            // "2" means open but not joinable. Any other value leaves both flags unchanged.
            string[] _worldInfos = _gameState.worldBossState.Split('|');
            if (_worldInfos[0] == "0") //1|1
            {
                StaticData.isOpenWorldFight = false;
                StaticData.isCanWorldFight = false;
            }
            else if (_worldInfos[0] == "1")
            {
                StaticData.isOpenWorldFight = true;
                StaticData.isCanWorldFight = true;
            }
            else if (_worldInfos[0] == "2")
            {
                StaticData.isOpenWorldFight = true;
                StaticData.isCanWorldFight = false;
            }
            // Needs a second field after the '|'. A string without one throws here before the
            // flags below are set.
            StaticData.reInspire = _worldInfos[1] == "1";
            // Only the listed values switch the flag off; every other value turns it on.
            if (_gameState.wuLin == 0
                || _gameState.wuLin == 32
                || _gameState.wuLin == 15
                || _gameState.wuLin == 6
                || _gameState.wuLin == 1
                || _gameState.wuLin == 2
                || _gameState.wuLin == 3
                || _gameState.wuLin == 5)
            {
                StaticData.isOpenWuLin = false;
            }
            else
            {
                StaticData.isOpenWuLin = true;
            }
            // Set last, after every StaticData flag above has been written, so the town refresh
            // sees the complete state.
            UI.Town.needRefresh = true;
        }
    }
}
/// <summary>
/// 渲染队列排序中间件
/// </summary>
public class RenderQueueKit : MonoBehaviour {
    //在特效上请将此变量值设置为3050
    //在人物上请将此变量值设置为2850
    public int queue = 2850;
	void OnEnable () {
        // Changing sharedMaterials alters the material assets themselves. Every renderer that uses
        // these materials gets the new queue, not just this object. Null slots are skipped.
        Material[] _mas = this.gameObject.renderer.sharedMaterials;
        foreach (Material _ma in _mas)
        {
            if (_ma != null)
            {
                _ma.renderQueue = queue;
            }
        }
	}
}
/// <summary>
/// 资源池缓存类（加载资源，卸载资源管理）
/// </summary>
public class ResourceManager : MonoBehaviour
{
    //对于要加载的多张背景图。使用同一个loadswf 方法乱掉了，所以需要区别方法
    /// <summary>
    /// 英雄目录
    /// </summary>
    public const string HERO = "Heros/";
    /// <summary>
    /// 特效目录
    /// </summary>
    public const string PARTICLE = "Particles/";
    /// <summary>
    /// 主城动态目录
    /// </summary>
    public const string TOWNANI = "TownAni/";
    /// <summary>
    /// 英雄资源图片目录
    /// </summary>
    public const string ARTS = "Arts/";
    /// <summary>
    /// 提前加载的动态资源目录
    /// </summary>
    public const string PRELOAD_OBJECT = "PreLoadObject/";
    /// <summary>
    /// 副本背景目录
    /// </summary>
    public const string UI_MAP = "UI/Map/";

    //主要用于全局获取
    public static ResourceManager instance;

    #region 加载swf文件结构
    //加载次数，对于暂时不用的进行卸载
    //key:url,value:次数
    private Dictionary<string, int> _swfLoadTimes = new Dictionary<string, int>();

    #endregion

    #region 图片加载结构

   
    /// <summary>
    /// 贴图缓冲管理{URL,贴图}url为全局唯一
    /// </summary>
    public Dictionary<string, TextureCell> textureBuffers = new Dictionary<string, TextureCell>();

    /// <summary>
    /// Pairs a cached texture with a counter. The constructor sets the counter to 1, and the code
    /// shown never changes it afterwards.
    /// </summary>
    public class TextureCell
    {
       public Texture2D texture;
       public int count;
       public TextureCell(Texture2D _value)
       {
           texture = _value;
           count ++;
       }

    }
    #endregion
    void Awake()
    {
        // Stores the scene instance so GetInstance can return it without a tag search.
        instance = this;
    }

    #region swf 处理
    /// <summary>
    /// 加载英雄swf文件
    /// </summary>
    /// <param name="url"></param>
    public void LoadSwfHero(string url)
    {
        string finalLoadedName = HERO + url;
        LoadSwf(finalLoadedName);
    }
    /// <summary>
    /// 加载特效swf文件
    /// </summary>
    /// <param name="url"></param>
    public void LoadSwfParticle(string url)
    {
        string finalLoadedName = PARTICLE + url;
        LoadSwf(finalLoadedName);
    }

    public void LoadSwfTown(string url)
    {
        string finalLoadedName = TOWNANI + url;
        LoadSwf(finalLoadedName);
    }
    /// <summary>
    /// 加载Swf文件
    /// 计数器加1
    /// </summary>
    /// <param name="url"></param>
    public void LoadSwf(string url)
    {
        // The first load calls MovieClipPlayer and sets the count to 1. Later loads of the same
        // full path only add to the count. The same key must be passed to UnloadSwf, prefix
        // included.
        if (_swfLoadTimes.ContainsKey(url))
        {
            _swfLoadTimes[url] += 1;
        }
        else
        {
            LoadSwf0(url);
        }
    }
    /// <summary>
    /// 纯swf 加载的方法
    /// </summary>
    /// <param name="url"></param>
    void LoadSwf0(String url)
    {
        MovieClipPlayer.preloadSWF(url + ".swf");
        _swfLoadTimes[url] = 1; 
    }

    /// <summary>
    ///  减少英雄
    /// </summary>
    /// <param name="url"></param>
    public void UnloadSwfHero(string url)
    {
        UnloadSwf(HERO + url);
    }
    /// <summary>
    /// 减少特效
    /// </summary>
    /// <param name="url"></param>
    public void UnloadSwfParticle(string url)
    {
        UnloadSwf(PARTICLE + url);
    }

    public void UnloadSwfTown(string url)
    {
        UnloadSwf(TOWNANI + url);
    }
    /// <summary>
    ///  减少Swf计数器的引用
    ///  计数器减1
    ///  如果已经为0.则移除该键值对，并卸载资源
    /// </summary>
    /// <param name="url"></param>
    public void UnloadSwf(string url)
    {
        // Each unload lowers the count, and the SWF is released only when it reaches zero. For
        // example, two LoadSwf calls give 2, one unload gives 1 and keeps the SWF, and a second
        // unload gives 0, which removes the key and calls unloadSwf. Paths never loaded are
        // ignored.
        if (_swfLoadTimes.ContainsKey(url))
        {
            _swfLoadTimes[url]-=1;
            if(_swfLoadTimes[url] <= 0)
            {
                _swfLoadTimes.Remove(url);
                MovieClipPlayer.unloadSwf(url+".swf");
            }
        }
    }


    /// <summary>
    /// 英雄
    /// </summary>
    /// <param name="url"></param>
    /// <param name="b"></param>
    public void UnloadSwfHero(string url, bool b)
    {
        UnloadSwf(HERO + url,b);
    }
    /// <summary>
    /// 特效
    /// </summary>
    /// <param name="url"></param>
    /// <param name="b"></param>
    public void UnloadSwfParticle(string url, bool b)
    {
        UnloadSwf(PARTICLE + url, b);
    }
    /// <summary>
    /// 主城
    /// </summary>
    /// <param name="url"></param>
    /// <param name="b"></param>
    public void UnloadSwfTown(string url, bool b)
    {
        UnloadSwf(TOWNANI+url, b);
    }

    /// <summary>
    /// 计数器减1，如果已经为0则移除该键值对，并卸载资源
    /// </summary>
    /// <param name="url"></param>
    /// <param name="b"></param>
    public void UnloadSwf(string url, bool b)
    {
        // Follows the same counting and release steps as the single-argument UnloadSwf.
        if (_swfLoadTimes.ContainsKey(url))
        {
            _swfLoadTimes[url] -= 1;
            if (_swfLoadTimes[url] <= 0)
            {
                _swfLoadTimes.Remove(url);
                MovieClipPlayer.unloadSwf(url+".swf");
            }
        }
    }
    /// <summary>
    /// 强制卸载所有
    /// </summary>
    public void UnloadAllSwf()
    {
        // Drops every count at once, whatever its value, and clears MovieClipPlayer's context
        // cache. Later IsLoadedAsset calls return false until the SWF is loaded again.
        _swfLoadTimes.Clear();
        MovieClipPlayer.clearContextCache();
    }


    #endregion
    #region 特效相关

    public bool IsLoadedAssetParticle(string url)
    {
        return IsLoadedAsset(PARTICLE + url);
    }
    #endregion

    #region 英雄相关
    public bool IsLoadedAssetHero(string url)
    {
        
        return IsLoadedAsset(HERO+url );
    }
    #endregion

    #region 主城相关
    public bool IsLoadedAssetTown(string url)
    {

        return IsLoadedAsset(TOWNANI+url) ;
    }
#endregion

    #region  公用
    /// <summary>
    /// Reports true only while the full path has a positive load count from LoadSwf.
    /// </summary>
    public bool IsLoadedAsset(string url)
    {
        if (!_swfLoadTimes.ContainsKey(url))
        {
            return false;
        }
        return _swfLoadTimes[url] > 0;
    }
    #endregion

    /// <summary>
    /// 全局获取
    /// </summary>
    /// <returns></returns>
    public static ResourceManager GetInstance()
    {
        // Falls back to finding a GameObject tagged "ResourceManager" when Awake has not run yet.
        // That fallback does not store the result in instance.
        if (instance != null)
        {
            return instance;
        }
        else
        {
            GameObject _go = GameObject.FindWithTag("ResourceManager");
            return _go.GetComponent<ResourceManager>();

        }
    }

    #region 图片处理

    /// <summary>
    /// 获取活动副本背景图
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public Texture GetCopyBackgroundTexture(string url)
    {
        return GetTexture(UI_MAP + url);
    }
    /// <summary>
    /// 删除活动副本背景图
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public void DeleteCopyBackgroundTexture(string url)
    {
        DeleteTexture(UI_MAP + url);
    }
    /// <summary>
    /// 获取主城背景图
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public Texture2D GetBackgroundTexture(string url)
    {
        return GetTexture("Background/"+url);
    }
    /// <summary>
    /// 删除活动背景图
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public void DeleteBackgroundTexture(string url)
    {
        DeleteTexture("Background/" + url);
    }

    /// <summary>
    /// 角色图片
    /// /// </summary>
    /// <param name="url"></param>
    public Texture GetHeroArtTexture(string url)
    {
        return GetTexture(ARTS+url);
    }
    /// <summary>
    /// 删除角色图片
    /// /// </summary>
    /// <param name="url"></param>
    public void DeleteHeroArtTexture(string url)
    {
        DeleteTexture(ARTS+url);
    }

    /// <summary>
    /// 管理图片加载
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public Texture2D GetTexture(string url)
    {
        // Cached by the full resource path. Only the first call for a path loads from Resources,
        // and later calls return the same texture object.
        if (textureBuffers.ContainsKey(url))
        {
            return textureBuffers[url].texture;
        }
        else
        {
               
             Texture2D _texture = Resources.Load<Texture2D>(url);
             textureBuffers[url] = new TextureCell(_texture);
             return _texture;
        }
    }

    /// <summary>
    /// 战况提示图
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public Texture2D GetSkillWordTexture(string url)
    {
        return GetTexture("battleword/" + url);
    }
    /// <summary>
    /// 战况提示图
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public void DeleteBattleWordTexture(string url)
    {
        DeleteTexture("battleword/" + url);
    }

    /// <summary>
    /// 删除图片贴图
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public void DeleteTexture(string url)
    {
        // On the first call for a path, unloads the texture and drops it from the cache. The
        // TextureCell count is not consulted, and a later GetTexture loads the texture again.
        if (textureBuffers.ContainsKey(url))
        {
            Resources.UnloadAsset(textureBuffers[url].texture);
            textureBuffers.Remove(url);
        }
    }
    /// <summary>
    /// 清楚贴图资源
    /// </summary>
    /// <returns></returns>
    public void DeleteAllTexture()
    {
        // Unloads every cached texture before clearing the dictionary, so that no entry is dropped
        // while its asset is still loaded.
        foreach (TextureCell cell in textureBuffers.Values)
        {
            Resources.UnloadAsset(cell.texture);
        }
        textureBuffers.Clear();
    }

    #endregion

    #region 资源回收
    /// <summary>
    /// When this component is destroyed, releases all counted SWFs and every cached texture.
    /// </summary>
    public void OnDestroy()
    {
        UnloadAllSwf();
        DeleteAllTexture(); //重要的资源释放方式 

    }
    #endregion
}
