namespace Chat
{
    /// <summary>
    /// What a chat line carries: plain text or a shared PVP fight.
    /// </summary>
    public enum ChatContentType
    {
        CHAT_TEXT,
        CHAT_PVP,
    }
}
