/*
 * Confirmation box for leaving a mine. InitWarningBox shows an icon for the resource type along
 * with the amount, Cancel simply destroys the box, and Leave sends a leave request for
 * GumuPage.currMineralInfo. When the reply succeeds, the box tells the MineralDefendMine it was
 * given in InitWarningBox, and it is destroyed either way.
 */
using UnityEngine;
using LitJson;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Blo.Download;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo.NetInterface;
using NetWork.Layer;

namespace UI
{
    public class LeaveWarningBox : MonoBehaviour
    {

        public UISprite icon;
        public UILabel labelPick;

        static string YinbiID = "UI_yinbi_little";
        static string YuanbaoID = "UI_yuanbao_little";
        static string huandanID = "dahuandan";

        private int currType;
        private int addPieces;
        private MineralDefendMine defendMine;



        public void InitWarningBox(int type, int pieces, MineralDefendMine attackControler)
        {
            addPieces = pieces;
            currType = type;
            defendMine = attackControler;
            // Only three resource types map to an icon; any other type leaves the sprite as it
            // was, while the amount is still shown.
            if (currType == (int)ResType.MineralPieces)
            {
                icon.spriteName = YinbiID;
            }
            else if (currType == (int)ResType.Pieces)
            {
                icon.spriteName = YuanbaoID;
            }
            else if (currType == (int)ResType.MineralDrop)
            {   
				icon.spriteName = huandanID;
            }
            labelPick.text = addPieces.ToString();
        }

        public void Cancel()
        {
            Destroy(gameObject);
        }

        public void Leave()
        {
            CSLeaveMineral leavePacket = new CSLeaveMineral();
            // Needs GumuPage.currMineralInfo to be set; the id sent is that of the currently
            // selected mine.
            leavePacket.PMId = GumuPage.currMineralInfo.Id;
            Debug.Log("PMId: "+leavePacket.PMId);
            NetManager.Instance.SendHttp((short)PacketProto.Code.LEAVE_MINERAL_REQ, leavePacket, LeaveMineralDone, true);
        }

        private void LeaveMineralDone(Packet pk, bool status)
        {
            // LeaveSuccess runs only when the request succeeded; the box closes in both cases, so
            // a failed leave just dismisses it.
            if (status)
            {
                string info = string.Empty;
                if (currType == (int)ResType.MineralPieces)
                {
                    info = string.Format(LanguageTools.GetText(2552), LanguageTools.GetText(2050), 0);
                }
                else if (currType == (int)ResType.Pieces)
                {
                    info = string.Format(LanguageTools.GetText(2552), LanguageTools.GetText(2051), 0);
                }
                else if (currType == (int)ResType.MineralDrop)
                {
                    info = string.Format(LanguageTools.GetText(2552), LanguageTools.GetText(2551), 0);
                }

                defendMine.LeaveSuccess();
            }
            Destroy(gameObject);
        }
    }
}
