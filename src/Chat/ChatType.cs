namespace Chat
{
    /// <summary>
    /// Chat channel; the value is also the channel's tab index and the chatType sent to the server.
    /// </summary>
    public enum ChatType
    {
        CHAT_WORLD,     //世界
        CHAT_GROUP,     //公会
        CHAT_PRIVATE,   //私聊
    }
}
