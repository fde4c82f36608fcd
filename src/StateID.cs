/// <summary>
/// No values are explicit, so each member's number is its position; inserting one anywhere
/// renumbers every later member.
/// </summary>
public enum StateID
{
    //帐号登陆
    LOGIN_ENTER,            //状态机进入
    /// <summary>
    /// LOGIN_UNZIP and LOGIN_UNZIP_ENTER are two separate members even though both are described as
    /// entering unzip.
    /// </summary>
    LOGIN_UNZIP,            //解压状态机进入
    LOGIN_QUICK,            //快速进入游戏状态
    LOGIN_SELECT_TYPE,      //登陆、注册选择
    LOGIN_ACCOUNT_REGISTER_LOGIN,   //账号注册和登陆
    LOGIN_CHECK,            //检查登陆
    LOGIN_SDK_LOGIN,        //sdk登陆状态
    LOGIN_GET_ZONE,         //获取区服列表
    LOGIN_ZONE_UI,          //区服UI状态
    LOGIN_TO_BEGIN,         //区服选择后
    LOGIN_ASYCINIT,         //异步初始化
    
    //解压
    LOGIN_UNZIP_ENTER,      //解压状态机进入
    /// <summary>
    /// The unzip steps are listed in the order they run, from asking for the version to the end.
    /// </summary>
    LOGIN_UNZIP_ASK_VERSION,//询问游戏版本相关信息
    LOGIN_UNZIP_CHECK_APP,  //检查游戏客户端版本
    LOGIN_UNZIP_ASK_PWD,    //询问数据库密码
    LOGIN_UNZIP_DOWN_SQLITE,//下载数据库资源包
    LOGIN_UNZIP_GET_SQLITE,   //解压数据库资源包
    LOGIN_UNZIP_DOWN_RES,     //下载游戏资源
    LOGIN_UNZIP_GET_RES,    //解压游戏资源
    LOGIN_UNZIP_END,        //解压结束

    /// <summary>
    /// The groups are told apart only by prefix; blank lines do not reset the numbering.
    /// </summary>
    UI_SHOP_ASKDATA,            //请求服务其数据
    UI_SHOP_FADE_IN,            //淡入
    UI_SHOP_FADE_OUT,           //淡出
    UI_SHOP_TRADING,            //正在发送交易请求
    UI_SHOP_REFRESH,            //刷新状态
    UI_SHOP_WAIT_USER,          //等待用户操作
    UI_SHOP_EXIT,               //退出

    UI_GOLDHAND_ENTER,          //进入
    UI_GOLDHAND_DONE,           //正在发送请求
    UI_GOLDHAND_WAIT_USER,      //等待用户操作
    UI_GOLDHAND_EXIT,           //退出

    /// <summary>
    /// On EXIT both scenes are shown until the battle scene reaches 100, and only then is the
    /// loading scene hidden.
    /// </summary>
    UI_SPE_BATTLE_MAIN,         //主界面（开启游戏场景加载等结束后）
    UI_SPE_BATTLE_SUBUI,        //子界面
    UI_SPE_BATTLE_EXIT,         //退出主界面并战斗(此时优先显示战斗场景在上，加载场景在下，一旦战斗场景加载进度达到100后，隐藏加载场景）

    UI_MAP_SELECT_ENTER,        // 副本地图界面-进入
    UI_MAP_SELECT_FADE,         // 副本地图界面-淡入
    UI_MAP_SELECT_WAIT,         // 副本地图界面-等待
    UI_MAP_SELECT_MOVE,         // 副本地图界面-切换
    UI_MAP_SELECT_EXIT,         // 副本地图界面-离开

    UI_SELECT_HERO_IDLE,        // 选择武将界面-美术字和装饰物动画
    UI_SELECT_HERO_CHANGETYPE,  // 选择武将界面-切换类型
    UI_SELECT_HERO_SELECT,      // 选择武将界面-武将选中
    UI_SELECT_HERO_UNSELECT,    // 选择武将界面-武将取消选中
    UI_SELECT_HERO_CREATE,      // 选择武将界面-创建武将list

    UI_LOTTERY_ENTER,           //进入
    UI_LOTTERY_WAIT,            //请求数据中
    UI_LOTTERY_DONE,            //抽奖结束
    UI_LOTTERY_ANIM,            //播动画
    UI_LOTTERY_MOVE,            //切换列表界面
    UI_LOTTERY_EXIT,            //退出

    /// <summary>
    /// These are the single-draw animation steps, separate from the UI_LOTTERY_* flow above.
    /// </summary>
    UI_LOTTERY_ANIM_ENTER,      // 抽奖动画
    UI_LOTTERY_ANIM_PLAY,       // 单次抽奖-动画
    UI_LOTTERY_ANIM_ITEM_CREATE,// 单次抽奖-创建物品
    UI_LOTTERY_ANIM_ITEM_MOVE,  // 单次抽奖-物品动画
    UI_LOTTERY_ANIM_WAIT,       // 单次抽奖结束
    UI_LOTTERY_ANIM_AGAIN,      // 单次抽奖-重置
    UI_LOTTERY_ANIM_EXIT,       // 退出抽奖动画

    UI_LOTTERY_GETHERO_ENTER,   // 招募武将成功-进入
    UI_LOTTERY_GETHERO_NOT,     // 招募武将成功-未拥有此武将
    UI_LOTTERY_GETHERO_HAD,     // 招募武将成功-拥有此武将
    UI_LOTTERY_GETHERO_ANIM,    // 招募武将成功-播动画
    UI_LOTTERY_GETHERO_EXIT,    // 招募武将成功-退出

    UI_MINERAL_ENTER,           // 矿战-进入
    UI_MINERAL_WAIT,            // 矿战-等待
    UI_MINERAL_HISTORY,         // 矿战-查看战报
    UI_MINERAL_FIND,            // 矿战-找矿
    /// <summary>
    /// The mineral battle view is shown at wave 0, not on entry.
    /// </summary>
    UI_MINERAL_BATTLE,          // 矿战-战斗（进场不显示，战斗第0波显示）
    UI_MINERAL_DEFEND,          // 矿战-修改防守
    UI_MINERAL_MOVE,            // 矿战-通过滚动6个button,移出队列

    UI_SWEEP_ENTER,             // 扫荡-进入
    UI_SWEEP_GRID_MOVE,         // 扫荡-卡片滑动
    UI_SWEEP_ITEM_SHOW,         // 扫荡-结果展示
    UI_SWEEP_LABEL,             // 扫荡-label
    UI_SWEEP_LAST,              // 扫荡-最终隐藏

    UI_CHAT_FADE_IN,            // 聊天栏淡入
    UI_CHAT_FADE_OUT,           // 聊天栏淡出
    UI_CHAT_CHANGE_MODE,        // 聊天栏切换模式
    UI_CHAT_IDLE,               // 聊天栏，等待界面

    /// <summary>
    /// LOGIC_ARENA_* members drive logic, while UI_ARENA_* members drive presentation.
    /// </summary>
    LOGIC_ARENA_ENTER,          // 竞技场逻辑状态机进入
    LOGIC_ARENA_IDLE,           // 竞技场空闲，随时会从服务器端得到响应和流程控制的指令
    LOGIC_ARENA_APPLY,          // 申请匹配对手
    LOGIC_ARENA_APPLY_END,      // 申请匹配对手结束
    LOGIC_ARENA_WAIT_BATTLE,    // 等待战斗开始

    LOGIC_ARENA_AUDITION_BEFORE,// 试镜赛开始之前的一段等待时间（显示各种入场动画）
    LOGIC_ARENA_AUDITION,       // 试镜赛
    LOGIC_ARENA_GUESS,          // 竞猜赛
    /// <summary>
    /// The knockout rounds are listed in descending size, 32 down to 2.
    /// </summary>
    LOGIC_ARENA_BATTLE_32,      // 32人淘汰赛
    LOGIC_ARENA_BATTLE_16,      // 16人淘汰赛
    LOGIC_ARENA_BATTLE_8,       // 8人淘汰赛
    LOGIC_ARENA_BATTLE_4,       // 4人淘汰赛
    LOGIC_ARENA_BATTLE_3,       // 3人淘汰赛
    LOGIC_ARENA_BATTLE_2,       // 2人淘汰赛
    LOGIC_ARENA_BATTLE_KILL_HERO,   // 娇点本轮出场武将
    LOGIC_ARENA_BATTLE_REGROUP, // 各人在战斗开始前重新排好战斗场上的卡牌位置，对就单挑，前前，前中，前后，保护对方C位。（类似淘汰赛多场排好位置）
    LOGIC_ARENA_BATTLE_ING,     // 当前场次战斗正在发生中
    LOGIC_ARENA_BATTLE_END,     // 这场战斗结束，一次性发回所有下一步动作的指令

    UI_ARENA_BATTLE_VIEW_IDLE,  // 战斗表现-等待服务器响应状态
    UI_ARENA_BATTLE_VIEW_CREATE,// 战斗表现-创建武将列表等
    UI_ARENA_BATTLE_VIEW_CHANGE,// 战斗表现-切换显示状态
    UI_ARENA_BATTLE_VIEW_TOLEFT,// 战斗表现中切换透视阶段
    UI_ARENA_BATTLE_VIEW_TORIGHT,// 战斗表现中切换透视阶段

    /// <summary>
    /// These mirror the UI_SELECT_HERO_* states in the same order, for the arena screen.
    /// </summary>
    UI_ARENA_SELECTHERO_IDLE,        // 竞技场选择武将界面-美术字和装饰物动画
    UI_ARENA_SELECTHERO_CHANGETYPE,  // 竞技场选择武将界面-切换类型
    UI_ARENA_SELECTHERO_SELECT,      // 竞技场选择武将界面-武将选中
    UI_ARENA_SELECTHERO_UNSELECT,    // 竞技场选择武将界面-武将取消选中
    UI_ARENA_SELECTHERO_CREATE,      // 竞技场选择武将界面-创建武将list

    EMPTY_ID,                        // 不切换状态
}
