using UnityEngine;
using Com.Game.Module.Widget;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    /// <summary>
    /// Employ small icon click.
    /// </summary>
    public class EmploySmallIconClick : MonoBehaviour
    {
        /// <summary>
        /// The employ id.
        /// </summary>
        public long employId;
        
        /// <summary>
        /// The hero id.
        /// </summary>
        public int heroId;
        
        /// <summary>
        /// Ons the click.
        /// </summary>
    	public void OnClick()
    	{
    		// Clicking always shows the same fixed popup; employId and heroId are not read here.
    		BoxManager.CreatePopupTextBox("该功能未开放");
    	}
    }
}
