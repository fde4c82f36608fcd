using UnityEngine;

namespace Chat
{
    /// <summary>
    /// The private channel's input header: shows the name of the player the line goes to, or a
    /// prompt while none is chosen.
    /// </summary>
    public class ChatInputRef : MonoBehaviour
    {
        public UILabel nameLabel;

        public string inpName
        {
            get { return nameLabel.text; }
            set { nameLabel.text = value; }
        }
    }
}
