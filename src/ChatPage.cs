/*
 * Drives the chat panel in the scene and forwards its buttons to a ChatCtrl. The controller is
 * created only when StaticChatCtrl has a chat server URL, and each frame's deltaTime is passed to
 * it. The other methods switch tab visuals, show the world-channel speaking condition, recolor the
 * send button, and open or close the shared fight view. They also record which channel to show
 * next through StaticChatCtrl.assignChatType.
 */
using UnityEngine;
using Chat;

public class ChatPage : MonoBehaviour
{

    ChatCtrl ctrl;

    public Transform scrollViewPanel;
    public GameObject TopToggleGroup;
    public GameObject InfoView;
    public GameObject ChatView;
    public GameObject WorldView;
    public GameObject GroupView;
    public GameObject PrivateView;

    /// <summary>
    /// 0 世界
    /// 1 公会
    /// 2 私聊
    /// </summary>
    public GameObject[] tabIcons;

    /// <summary>
    /// 0 世界
    /// 1 公会
    /// 2 私聊
    /// </summary>
    public GameObject[] tabòBtns;

    public UIInput WorldInput;
    public UILabel WorldConditionTips;

    public GameObject WorldConditionPanel;

    /// <summary>
    /// 公会聊天输入框
    /// </summary>
    public UIInput GroupInput;

    /// <summary>
    /// 公会聊天发言条件提示
    /// </summary>
    public UILabel GroupConditionTips;

    /// <summary>
    /// 私聊输入框
    /// </summary>
    public UIInput PrivateInput;

    public ChatPVPViewCtrl pVPView;
    public UIButton Btn_Send;

    /// <summary>
    /// 输入提示
    /// </summary>
    public UILabel label_tip;

    /// <summary>
    /// 消息条目预设：自己的 / 其他玩家的
    /// </summary>
    public GameObject obj_mineItem;
    public GameObject obj_playerItem;

    /// <summary>
    /// 聊天框（展开时上移）
    /// </summary>
    public GameObject obj_box;
    public GameObject icon_collider;
    public GameObject btn_toTheTop;
    public GameObject obj_topArrow;

    /// <summary>
    /// 私聊输入框上的私聊对象名字
    /// </summary>
    public ChatInputRef inputRef;

    // Use this for initialization
    void Start()
    {
        // Without a URL the page deactivates itself and ctrl stays null, so Update never calls
        // into it.
        if (string.IsNullOrEmpty(StaticChatCtrl.chatServerUrl))
        {
            gameObject.SetActive(false);
        }
        else
        {
            ctrl = new ChatCtrl(this);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (ctrl != null)
        {
            ctrl.Update(Time.deltaTime);
        }
    }

    public void ShowTop(int index)
    {
        // Fixed to three tabs: 0 world, 1 guild, 2 private. An index outside 0–2 throws on the
        // array access.
        for (int i = 0; i < 3; i++)
        {
            if (i != index)
            {
                tabIcons[i].SetActive(false);
                tabòBtns[i].SetActive(false);
            }
        }
        tabIcons[index].SetActive(true);
        tabòBtns[index].SetActive(true);
    }

    public void UpdateWorldInput()
    {
        // Platforms 61 and 62 hide both world hints, the same platforms that get the 3-second
        // interval in CouldSend.
        if (SDKTools.platformID == 61 || SDKTools.platformID == 62)
        {
            WorldConditionTips.gameObject.SetActive(false);
            WorldConditionPanel.SetActive(false);
        }
        else
        {
            // Remaining count before the world channel opens: with worldCount 7 the tip shows 3.
            // At 10 or more the tip is hidden and the condition panel is shown instead.
            int time = 10 - StaticChatCtrl.worldCount;
            if (time > 0)
            {
                WorldConditionTips.gameObject.SetActive(true);
                WorldConditionPanel.SetActive(false);
                WorldConditionTips.text = string.Format(LanguageTools.GetText(2705), time);
            }
            else
            {
                WorldConditionTips.gameObject.SetActive(false);
                WorldConditionPanel.SetActive(true);
            }
        }
    }

    public void ChatUISwitch()
    {
        // Only sets a flag on ctrl; the choice depends on whether the chat box is currently on top
        // of the main screen.
        if (!ctrl.m_bChatBoxOnTheMainTop)
        {
            ctrl.m_bContinueFadeIn = true;
        }
        else
        {
            ctrl.m_bContinueFadeOut = true;
        }
    }

    public void Send()
    {
        ctrl.Send();
    }

    /// <summary>
    /// The view is activated before Init, so its hero heads are created under an active parent.
    /// </summary>
    public void OpenPVPView(Com.Cyvenex.H1.Communication.ChatListItem item)
    {
        pVPView.gameObject.SetActive(true);
        pVPView.Init(item);
    }

    /// <summary>
    /// Closes the box shown over the chat (the shared fight view).
    /// </summary>
    public void HideBox()
    {
        pVPView.Close();
    }

    public void EnableSendBtn()
    {
        Btn_Send.normalSprite = "UI_button_03_liang";
    }

    public void DisableSendBtn()
    {
        Btn_Send.normalSprite = "UI_button_03_an";
    }

    /// <summary>
    /// The three Open methods only record the channel to switch to; per the field's documentation,
    /// the chat UI applies it when it initializes.
    /// </summary>
    public void OpenWorld()
    {
        StaticChatCtrl.assignChatType = ChatType.CHAT_WORLD;
    }

    public void OpenGroup()
    {
        StaticChatCtrl.assignChatType = ChatType.CHAT_GROUP;
    }

    public void OpenPrivate()
    {
        StaticChatCtrl.assignChatType = ChatType.CHAT_PRIVATE;
    }
}
