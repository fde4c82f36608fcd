namespace Chat
{
    using Com.Cyvenex.H1.Communication;
    using NetWork.Layer;

    /// <summary>
    /// Chat state that stays put until a transition fires, and while the chat is hidden polls the
    /// server for messages every fifteen seconds.
    /// </summary>
    public class ChatIdle : FSMState
    {
        private const float FlashInterval = 15f;
        private ChatCtrl _chatCtrl;
        private string _Str;
        private float _curTime;
        private bool _IsRequesting;
        private bool bselfenter;

        public ChatIdle(StateID stateID, FSMControl control) : base(stateID, control)
        {
            this._chatCtrl = (ChatCtrl) base.gameControl;
            this._Str = LanguageTools.GetText(0xad0);
            this._curTime = 0f;
        }

        public override StateID CheckTransitions()
        {
            // Checks run in order, so a pending fade-in wins over fade-out and mode change when
            // several hold at once.
            if (!this._chatCtrl.isHide && this._chatCtrl.NewChannelMessageCountChange)
            {
                return StateID.UI_CHAT_FADE_IN;
            }
            if (!this._chatCtrl.isHide && StaticChatCtrl.tipPriv)
            {
                return StateID.UI_CHAT_FADE_IN;
            }
            if (this._chatCtrl.isHide && this._chatCtrl.isNotSenMessage)
            {
                return StateID.UI_CHAT_FADE_OUT;
            }
            if (StaticChatCtrl.curType != StaticChatCtrl.privChatType)
            {
                return StateID.UI_CHAT_CHANGE_MODE;
            }
            return this.stayID;
        }

        public override void Enter()
        {
            this.bselfenter = true;
            base.Enter();
        }

        public override void Update(float delta)
        {
            if (StaticChatCtrl.curType == ChatType.CHAT_WORLD)
            {
                this._chatCtrl.uicontrollor.UpdateWorldInput();
            }
            else if (StaticChatCtrl.curType == ChatType.CHAT_PRIVATE)
            {
                // A private target id of -1 means no recipient is chosen, so the placeholder text
                // is shown instead of a name.
                if (StaticChatCtrl.privInId != -1L)
                {
                    this._chatCtrl.uicontrollor.inputRef.inpName = StaticChatCtrl.privInName;
                }
                else
                {
                    this._chatCtrl.uicontrollor.inputRef.inpName = this._Str;
                }
            }
            // Polling runs only while the chat is hidden.
            if (this._chatCtrl.isHide)
            {
                this.NetTick(delta);
            }
        }

        public override void Exit()
        {
            this.bselfenter = false;
            // Leaving the state clears the private-message tip so it does not force a fade-in
            // again on the next entry.
            StaticChatCtrl.tipPriv = false;
            base.Exit();
        }

        public void NetTick(float delta)
        {
            this._curTime += delta;
            // At most one request is in flight; the timer keeps counting while waiting and is
            // reset only when the reply arrives.
            if (!this._IsRequesting && (this._curTime >= 15f) && (StaticChatCtrl.networkHandler != null))
            {
                this._IsRequesting = true;
                // The type is saved so the reply is applied to the channel that was asked for,
                // even if the current type changes meanwhile.
                StaticChatCtrl.syncChatType = StaticChatCtrl.curType;
                CSChatGet get = new CSChatGet {
                    chatType = (int) StaticChatCtrl.syncChatType
                };
                StaticChatCtrl.networkHandler.Send(0x27fb, get, new HttpHandler(this.GetChatDone));
            }
        }

        private void GetChatDone(Packet packet, bool success)
        {
            // Flag and timer are reset on both success and failure, so a failed poll is retried
            // fifteen seconds later.
            this._IsRequesting = false;
            this._curTime = 0f;
            // A reply arriving after the state was left, or after the chat was shown, is dropped.
            if ((success && this.bselfenter) && this._chatCtrl.isHide)
            {
                SCChatGet info = (SCChatGet) packet.PBody;
                StaticChatCtrl.RefreshChatList(StaticChatCtrl.syncChatType, info.chatList);
                this._chatCtrl.CreateChatItem(StaticChatCtrl.syncChatType);
            }
        }
    }
}
