/*
 * Holds the chat state shared across the game and fills the panel that shows a shared arena fight.
 * StaticChatCtrl keeps the chat server URL and its two HTTP managers, plus one message list per
 * channel. Fetched messages are merged into those lists with duplicates dropped, sorted by time
 * and trimmed. Sending is gated by a cooldown and a lock: BeginSend sets them, SendOver releases
 * the lock, and CouldSend checks both. ChatPVPViewCtrl draws both sides of a fight from a
 * ChatArenaInfo and keeps the battle id for RePlay.
 */
using UnityEngine;
using System.Collections.Generic;
using NetWork.Layer;
using Chat;
using Com.Cyvenex.H1.Communication;
using System;
using Com.Game.Module.Widget;

namespace Chat
{
    /// <summary>
    /// Static state read and written by ChatPage and the chat UI; nothing here is per-instance, so
    /// all chat views share the same lists and send lock.
    /// </summary>
    public static class StaticChatCtrl
    {

        /// <summary>
        /// 消息发送Emitter
        /// </summary>
        public static HTTPManager sendManager;

        /// <summary>
        /// 消息接受Receiver
        /// </summary>
        public static HTTPManager receiveManager;

        /// <summary>
        /// 聊天服务器url
        /// </summary>
        public static string chatServerUrl;

        public static ChatType currentChatType;

        /// <summary>
        /// 双击展开聊天界面时，将目标聊天频道置值后，展开聊天界面，聊天界面初始化时立即切换到目标频道
        /// </summary>
        public static ChatType assignChatType;

        public static ChatType worldType;
        public static ChatType groupType;
        public static ChatType privateType;

        //聊天信息列表
        public static List<ChatListItem> worldChatList = new List<ChatListItem>();
        public static List<ChatListItem> groupChatList = new List<ChatListItem>();
        public static List<ChatListItem> privateChatList = new List<ChatListItem>();

        /// <summary>
        /// 私聊的人的名字
        /// </summary>
        public static string privateName;

        public static long targetPid;

        public static int chatCount;

        /// <summary>
        /// 私聊对象id
        /// </summary>
        public static long privatePid = -1;

        /// <summary>
        /// 上次发言的时间戳
        /// </summary>
        public static System.DateTime chatTimeStamp = new System.DateTime(2000, 1, 1);
        /// <summary>
        /// Set by BeginSend and cleared only by SendOver; while set, CouldSend returns false
        /// whatever the elapsed time, so only one send can be in progress at a time.
        /// </summary>
        static bool isLocked = false;

        /// <summary>
        /// 是否执行第一次查询
        /// </summary>
        public static bool couldSearch = false;

        /// <summary>
        /// 初始化聊天网络
        /// </summary>
        public static void InitChatNet()
        {
            // The managers are created only when a URL is set; otherwise they stay null.
            // ChatPage.Start also hides itself in that case.
            if (!string.IsNullOrEmpty(chatServerUrl))
            {

                sendManager = new HTTPManager();
                receiveManager = new HTTPManager();

                // 设置请求地址
                sendManager.SetServerUrl(chatServerUrl);
                receiveManager.SetServerUrl(chatServerUrl);
            }
        }

        /// <summary>
        /// 刷新历史聊天记录
        /// </summary>
        public static void RefreshChatList(ChatType chatType, List<ChatListItem> addList)
        {
            // A chat type outside the three channels changes no list, but the received count is
            // still logged.
            switch (chatType)
            {
                case ChatType.CHAT_WORLD:
                    _refreshChatList(addList, worldChatList);
                    break;
                case ChatType.CHAT_GROUP:
                    _refreshChatList(addList, groupChatList);
                    break;
                case ChatType.CHAT_PRIVATE:
                    _refreshChatList(addList, privateChatList);
                    break;
            }
			UnityEngine.Debug.Log("Receive num is: "+addList.Count);
        }

        /// <summary>
        /// Merges a fetched batch into a channel list, sorts it oldest first and keeps only the
        /// newest 30 entries. For example, with 28 stored items and 5 fetched items of which 1 is
        /// already stored, the list reaches 32 and the 2 oldest are dropped.
        /// </summary>
        private static void _refreshChatList(List<ChatListItem> addList, List<ChatListItem> currentList)
        {
            if (currentList == null)
            {
                currentList = new List<ChatListItem>();
            }
            // An empty list takes the whole batch without the duplicate check. In the other
            // branch, each added item is checked against items added earlier from the same batch
            // too, so in-batch repeats are dropped only there.
            if (currentList.Count <= 0)
            {
                foreach (ChatListItem item in addList)
                    currentList.Add(item);
            }
            else
            {
                foreach (ChatListItem item in addList)
                {
                    bool could = true;
                    foreach (ChatListItem item2 in currentList)
                    {
                        // An entry counts as already present when both its send time and its
                        // sender id match; the message text is not compared.
                        if (item2.sendTime == item.sendTime && item2.sendPid == item.sendPid)
                        {
                            could = false;
                            break;
                        }
                    }
                    if (could)
                    {
                        currentList.Add(item);
                    }
                }

            }

            //按时间排序
            currentList.Sort(SortChatListItem);

            //只保存最新的30条记录
            if (currentList.Count > 30)
            {
                // The list was just sorted ascending, so index 0 holds the oldest entry. Removing
                // Count - 30 items from the front keeps the 30 newest.
                currentList.RemoveRange(0, currentList.Count - 30);
            }
        }

        /// <summary>
        /// Ascending order by sendTime. Entries with equal times have no guaranteed relative order
        /// after List.Sort.
        /// </summary>
        private static int SortChatListItem(ChatListItem a, ChatListItem b)
        {
            return a.sendTime.CompareTo(b.sendTime);
        }

        /// <summary>
        /// Must be followed by SendOver when the send finishes; otherwise the lock stays set and
        /// CouldSend stays false.
        /// </summary>
        public static void BeginSend()
        {
            chatTimeStamp = DateTime.Now;
            isLocked = true;
        }

        /// <summary>
        /// 为发言增加冷却时间
        /// </summary>
        /// <returns></returns>
        public static bool CouldSend()
        {
            // chatTimeStamp starts in the year 2000, so the first check always passes the
            // cooldown. With a send at 12:00:00 and a check at 12:00:07, 7 seconds is below the
            // 10-second interval and the check fails; on platform 61 or 62, where the interval is
            // 3, it passes.
            TimeSpan span = DateTime.Now - chatTimeStamp;
            double interval = 10;
            if (SDKTools.platformID == 61 || SDKTools.platformID == 62)
            {
                interval = 3;
            }
            return span.TotalSeconds >= interval && !isLocked;
        }

        public static void SendOver()
        {
            isLocked = false;
        }

        /// <summary>
        /// Returns an empty string when the channel allows sending, else the localized reason text.
        /// For the world channel, worldCount 10 with VIP level 4 gives text 2710, while the same
        /// count with VIP level 5 gives "".
        /// </summary>
        public static string SendFaildRes(ChatType type)
        {
            switch (type)
            {
                case ChatType.CHAT_WORLD:
                    if (worldCount >= 10 && StaticData.LoginUserInfo.vipLevel < 5)
                    {
                        return LanguageTools.GetText(2710);
                    }
                    break;

                case ChatType.CHAT_GROUP:
                    if (!StaticData.unionData.isInUnion)
                    {
                        return LanguageTools.GetText(2708);
                    }
                    break;

                case ChatType.CHAT_PRIVATE:
                    // -1 is the starting value of privatePid and means no private target has been
                    // chosen.
                    if (privatePid == -1)
                    {
                        return LanguageTools.GetText(2709);
                    }
                    break;
                default:
                    return "";
            }
            return "";
        }

        /// <summary>
        /// Compared against 10 here and in ChatPage.UpdateWorldInput; this class only reads it.
        /// </summary>
        public static int worldCount = 0;

        /// <summary>
        /// 切换频道时请求聊天记录的频道
        /// </summary>
        public static ChatType s_eLastChatType;

        /// <summary>
        /// 定时刷新时请求聊天记录的频道
        /// </summary>
        public static ChatType syncChatType;

        /// <summary>
        /// 正在发送的消息的频道
        /// </summary>
        public static ChatType s_eSendChatType;

        /// <summary>
        /// 私聊对象等级
        /// </summary>
        public static long s_l64PrivateTargetLevel;

        /// <summary>
        /// 私聊对象头像id
        /// </summary>
        public static int s_nPrivateTargetHeadPhotoId;

        /// <summary>
        /// 从外部选了私聊对象：聊天框展开一次
        /// </summary>
        public static bool tipPriv;

        /// <summary>
        /// Checks the channel's send rules first: on failure it shows the reason in a message box,
        /// otherwise it opens the share dialog for the fight.
        /// </summary>
        public static void ChatSharePVP(ChatType currentType, string toName, long toPid)
        {
            string sendFaildRes = SendFaildRes(currentType);
            if (!string.IsNullOrEmpty(sendFaildRes))
            {
                BoxManager.CreateMsgBox(sendFaildRes);
            }
            else
            {
                BoxManager.CreateChatSharePVP(currentType, toName, toPid);
            }
        }
    }

    public class ChatPVPViewCtrl : MonoBehaviour
    {

        private const string WIN = "UI_lunjian_win";
        private const string LOSE = "UI_lunjian_lose";
        public ChatPage chatPage;
        public GameObject heroLittleHead;

        public UISprite attackHeadIcon;
        public UILabel attackLevelLabel;
        public UILabel attackNameLabel;
        public Transform attackHero;
        public UISprite attackWinIcon;

        public UISprite defendHeadIcon;
        public UILabel defendLevelLabel;
        public UILabel defendNameLabel;
        public Transform defendHero;
        public UISprite defendWiniIcon;

        long battleID;

        /// <summary>
        /// Only this overload stores the battle id that RePlay uses. Calling Init(arenaInfo)
        /// directly leaves battleID as it was.
        /// </summary>
        public void Init(Com.Cyvenex.H1.Communication.ChatListItem item)
        {
            battleID = item.baseInfo.parId;
            Init(item.arenaInfo);
        }

        public void Init(Com.Cyvenex.H1.Communication.ChatArenaInfo arenaInfo)
        {
            SetHeadIcon(attackHeadIcon, arenaInfo.attackHPId);
            SetLevelLabel(attackLevelLabel, arenaInfo.attackPLId);
            SetNameLabel(attackNameLabel, arenaInfo.attackNickName);
            CreateHeros(attackHero, arenaInfo.attackHeros);

            SetHeadIcon(defendHeadIcon, arenaInfo.defenceHPId);
            SetLevelLabel(defendLevelLabel, arenaInfo.defencePLId);
            SetNameLabel(defendNameLabel, arenaInfo.defenceNickName);
            CreateHeros(defendHero, arenaInfo.defenceHeros);

            // Only the value 1 counts as an attacker win; any other value shows the defender as
            // the winner.
            if (arenaInfo.isAttackWin == 1)
            {
                attackWinIcon.spriteName = WIN;
                defendWiniIcon.spriteName = LOSE;
            }
            else
            {
                attackWinIcon.spriteName = LOSE;
                defendWiniIcon.spriteName = WIN;
            }
        }

        /// <summary>
        /// If the head photo lookup throws, the error is logged and the sprite keeps its previous
        /// name.
        /// </summary>
        private void SetHeadIcon(UISprite target, int nHPID)
        {
            try
            {
                string headSpriteName = Com.Cyvenex.H1.Blo.DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(nHPID);
                target.spriteName = headSpriteName;
            }
            catch (Exception)
            {
                Debug.LogError("SetHeadIcon Error: nHPID = " + nHPID);
            }

        }

        private void SetLevelLabel(UILabel target, long value)
        {
            target.text = value.ToString();
        }

        private void SetNameLabel(UILabel target, string value)
        {
            target.text = value;
        }

        private void CreateHeros(Transform parent, System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ChatArenaHeroInfo> heros)
        {
            // At most 5 heads are created, one per entry of heroItemsPosition; extra heroes are
            // ignored.
            for (int i = 0; i < heros.Count && i < 5; i++)
            {
                // Each call adds new children under parent, and they are removed only by Close, so
                // a second Init without Close stacks more heads.
                GameObject heroItem = Instantiate(heroLittleHead) as GameObject;
                heroItem.transform.parent = parent;
                heroItem.transform.localPosition = heroItemsPosition[i];
                heroItem.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                heroItem.GetComponent<PVPViewHeroItems>().InitHeroHead(heros[i]);
            }
        }

        /// <summary>
        /// Local slots laid out left to right, 80 units apart, from x 0 to x 320.
        /// </summary>
        Vector3[] heroItemsPosition = new Vector3[]
        {
			new Vector3(0f,0f),
			new Vector3(80f,0f),
			new Vector3(160f,0f),
			new Vector3(240f,0f),
			new Vector3(320f,0f),
        };

        private void CleanHero(Transform parent)
        {
            // Walks the children from last to first, destroying each hero head created by
            // CreateHeros.
            for (int i = parent.childCount - 1; i >= 0; i--)
            {
                GameObject.Destroy(parent.GetChild(i).gameObject);
            }
        }

        public void RePlay()
        {
            // Close runs after the replay starts, so the hero heads are cleared and the panel is
            // hidden.
            UI.Pvp.ChatReplay(battleID, UI.PvpReplay.ViewType.ACTIVE_VIEW);
            Close();
        }

        public void Close()
        {
            CleanHero(attackHero);
            CleanHero(defendHero);
            gameObject.SetActive(false);
        }
    }
}
