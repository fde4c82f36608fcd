/*
 * Fills one player's icon sprite, name and level labels from a SimplePlayerInfoData; BattleUIObj
 * uses two of these for the sides of new PVP and WULIN battles.
 */
using UnityEngine;

public class SimplePlayerInfo : MonoBehaviour
{
    public UISprite icon;

    public UILabel lvLabel;

    public UILabel nameLabel;

    public void ShowPlayerInfo(SimplePlayerInfoData simpleData)
    {
        icon.spriteName = simpleData.icon;
        nameLabel.text = simpleData.name;
        lvLabel.text = simpleData.level.ToString();
    }
}
