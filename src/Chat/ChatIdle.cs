/*
 * Idle state of the chat panel's state machine. Each update it refreshes the input field for the
 * current channel. While the chat box is on the main top, it polls the server for that channel's
 * messages once accumulated delta reaches 15. CheckTransitions hands control to the fade-in,
 * fade-out or change-mode states from flags on ChatCtrl and StaticChatCtrl. The reply rebuilds the
 * requested channel's list only if the state is still entered and the box is still on top.
 */
namespace Chat
{
    using Com.Cyvenex.H1.Communication;
    using NetWork.Layer;

    public class ChatIdle : FSMState
    {
        private const float FlashInterval = 15f;
        private ChatCtrl _chatCtrl;
        private string _noTargetText;
        private float _curTime;
        private bool _IsRequesting;
        private bool bselfenter;

        public ChatIdle(StateID stateID, FSMControl control) : base(stateID, control)
        {
            this._chatCtrl = (ChatCtrl) base.control;
            this._noTargetText = LanguageTools.GetText(2768);
            this._curTime = 0f;
            // The chat starts on the world channel with no items and no box shown.
            StaticChatCtrl.currentChatType = ChatType.CHAT_WORLD;
            StaticChatCtrl.assignChatType = StaticChatCtrl.currentChatType;
            this._chatCtrl.HideAll();
            this._chatCtrl.m_mainPage.ShowTop((int)ChatType.CHAT_WORLD);
            this._chatCtrl.m_mainPage.HideBox();
        }

        public override StateID CheckTransitions()
        {
            // The order matters: fade in when the box is off the main top, fade out when it is on,
            // and change channel only when no fade is pending.
            if (!this._chatCtrl.m_bChatBoxOnTheMainTop && this._chatCtrl.m_bContinueFadeIn)
            {
                return StateID.UI_CHAT_FADE_IN;
            }
            if (!this._chatCtrl.m_bChatBoxOnTheMainTop && StaticChatCtrl.tipPriv)
            {
                return StateID.UI_CHAT_FADE_IN;
            }
            if (this._chatCtrl.m_bChatBoxOnTheMainTop && this._chatCtrl.m_bContinueFadeOut)
            {
                return StateID.UI_CHAT_FADE_OUT;
            }
            // assignChatType holds the requested channel, so a mismatch with currentChatType means
            // a switch is pending.
            if (StaticChatCtrl.currentChatType != StaticChatCtrl.assignChatType)
            {
                return StateID.UI_CHAT_CHANGE_MODE;
            }
            return this.stateID;
        }

        public override void Enter()
        {
            this.bselfenter = true;
            base.Enter();
        }

        public override void Update(float delta)
        {
            if (StaticChatCtrl.currentChatType == ChatType.CHAT_WORLD)
            {
                this._chatCtrl.m_mainPage.UpdateWorldInput();
            }
            else if (StaticChatCtrl.currentChatType == ChatType.CHAT_PRIVATE)
            {
                // A private id of -1 means no target is chosen, so the looked-up placeholder text
                // is shown instead of a name.
                if (StaticChatCtrl.privatePid != -1L)
                {
                    this._chatCtrl.m_mainPage.inputRef.inpName = StaticChatCtrl.privateName;
                }
                else
                {
                    this._chatCtrl.m_mainPage.inputRef.inpName = this._noTargetText;
                }
            }
            // Polling runs only while the box is on the main top, so the timer does not advance
            // otherwise.
            if (this._chatCtrl.m_bChatBoxOnTheMainTop)
            {
                this.NetTick(delta);
            }
        }

        public override void Exit()
        {
            this.bselfenter = false;
            // Clearing the tip flag on exit means that, on re-entry, the flag cannot by itself
            // send the state straight back to fade in.
            StaticChatCtrl.tipPriv = false;
            base.Exit();
        }

        public void NetTick(float delta)
        {
            this._curTime += delta;
            // _IsRequesting keeps a single request in flight. The timer keeps growing meanwhile
            // and is reset only by the reply.
            if (!this._IsRequesting && (this._curTime >= FlashInterval) && (StaticChatCtrl.receiveManager != null))
            {
                this._IsRequesting = true;
                // The requested channel is saved so the reply is filed under it, even if
                // currentChatType changes before the reply arrives.
                StaticChatCtrl.syncChatType = StaticChatCtrl.currentChatType;
                CSChatGet get = new CSChatGet {
                    chatType = (int) StaticChatCtrl.syncChatType
                };
                StaticChatCtrl.receiveManager.Send(10235, get, new HttpHandler(this.GetChatDone));
            }
        }

        private void GetChatDone(Packet packet, bool success)
        {
            // The flag and timer reset on success and failure alike, so a failed fetch is retried
            // after another full interval.
            this._IsRequesting = false;
            this._curTime = 0f;
            // bselfenter drops replies that arrive after Exit has run.
            if ((success && this.bselfenter) && this._chatCtrl.m_bChatBoxOnTheMainTop)
            {
                SCChatGet info = (SCChatGet) packet.PBody;
                StaticChatCtrl.RefreshChatList(StaticChatCtrl.syncChatType, info.chatList);
                this._chatCtrl.CreateChatItem(StaticChatCtrl.syncChatType);
            }
        }
    }
}
