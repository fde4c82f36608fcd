/*
 * Fills one row of the PvP record list from a player summary and an arena report, then handles the
 * row's share, replay and revenge buttons. The first Init decides from the logged-in player's side
 * whether they won and how far their rank moved, and sets whether the share buttons show. It then
 * passes these results to the second Init, which sets the sprites, labels and elapsed-time text.
 * The button handlers read RecordId, playerName, AttackerPlayerId and carrer, which Init stores,
 * so Init must run first.
 */
using UnityEngine;
using System;

using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    /// <summary>
    /// pvp纪录项
    /// </summary>
    public class PvpRecordItem : MonoBehaviour
    {
        public GameObject win;//赢
        public GameObject fail;//输
        public GameObject attackwin;//攻击赢
        public GameObject attackfail;//攻击输
        public UISprite headicon;//头像
        public UILabel playername;//玩家名字
        public UILabel beforrank;//排名变化量
        public UILabel timediff;//与现在时间差
        public PvpSharedDialog HdPvpSharedDialog;
        public string FraDay;
        public string FraTime;
        public string FraMinute;
        public PvpReplay hdPvpReplay;
        public UILabel pRlabel;//所属日志Id
        public long RecordId;
        public GameObject shareBtn;//分享按钮
        public GameObject BeforeBtn;//分享前的button
        public GameObject RevengeBtn;//复仇按钮
        public GameObject BtnGroup;
        public long PAId;
        public int carrer;
        public long AttackerPlayerId;//攻击者id
        /// <summary>
        /// Stored by Init so that OpenSharedDialog can pass the name on without reading the label.
        /// </summary>
        private string playerName = string.Empty;

        public void OnRevenge()
        {
            // A new rival object replaces any earlier one, and only PlayerId and Carrer are set
            // before hero selection opens in PVP mode.
            StaticData.PvpRivalData = new PvpRival();
            StaticData.PvpRivalData.PlayerId = AttackerPlayerId;
            StaticData.PvpRivalData.Carrer = carrer;
            PageManager.GetInstance().OpenPage("SelectHero", SelectHeroCtrl.GetOption(SelectHeroCtrl.PVP_TYPE, 0));
        }

        /// <summary>
        /// 是否显示复仇按钮
        /// </summary>
        private void IfNeedRevenge(bool need)
        {
            if (need)
            {
                BtnGroup.transform.localPosition = new Vector3(-70f, 0, 0);
                RevengeBtn.SetActive(true);
            }
            else
            {
                BtnGroup.transform.localPosition = new Vector3(20, 0, 0);
                RevengeBtn.SetActive(false);
            }
        }

        public void Init(PlayerInfoItem playerInfo, InstPlayerArenReport record)
        {
            string headIcon = Com.Cyvenex.H1.Blo.DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(playerInfo.HPId);
            bool win = false;
            int rank = 0;
            PAId = playerInfo.PId;
            string versionNo = record.AttackVersion;
            // Share buttons show only when the report's version equals ResNewId.ResVerId. For
            // example, ResNewId 3 and ResVerId 12 give "3.12".
            if (string.IsNullOrEmpty(versionNo))
            {
                shareBtn.SetActive(false);
                BeforeBtn.SetActive(false);
            }
            else
            {
                string version = StaticData.ResNewId + "." + StaticData.ResVerId;
                if (version == versionNo)
                {
                    shareBtn.SetActive(true);
                    BeforeBtn.SetActive(true);
                }
                else
                {
                    shareBtn.SetActive(false);
                    BeforeBtn.SetActive(false);
                }
            }
            // AttackState "1" is a win for the attacker and "0" a win for the defender. If the
            // logged-in player is neither side, win stays false and rank stays 0.
            if (StaticData.LoginUserInfo.playerId == record.AttackPId)
            {

                if (record.AttackState.Equals("1"))
                {
                    win = true;
                }
                // The change is after minus before and is made absolute below, so moving from 15
                // to 12 gives -3, which is shown as 3.
                rank = record.AttackAfterRank - record.AttackBeforeRank;
            }
            else if (StaticData.LoginUserInfo.playerId == record.AttackedPId)
            {
                if (record.AttackState.Equals("0"))
                {
                    win = true;
                }
                rank = record.AttackedAfterRank - record.AttackedBeforeRank;
                carrer = record.AttackAfterRank;
                // Only the defender's branch stores the attacker's id, which OnRevenge uses.
                AttackerPlayerId = record.AttackPId;
            }
            rank = Mathf.Abs(rank);
            DateTime time = ServerTimerTool.Java2CSTime(record.AttackTime);
            RecordId = record.PARId;
            Init(headIcon, playerInfo.playerName, rank, time, win, playerInfo.PLId);
            // Runs after the version check, so the audit flag hides the share button whatever the
            // version.
            AppstoreAudit();
        }

        public void Init(string icon, string name, int Rank, DateTime time, bool win, int PRLId)
        {
            if (win == true)
            {
                //如果是Win的话
                this.win.SetActive(true);
                this.fail.SetActive(false);
                this.attackwin.SetActive(true);
                this.attackfail.SetActive(false);
            }
            else
            {
                this.win.SetActive(false);
                this.fail.SetActive(true);
                this.attackwin.SetActive(false);
                this.attackfail.SetActive(true);
            }

            this.pRlabel.text = PRLId.ToString();
            this.headicon.spriteName = icon;
            this.playername.text = name;
            this.beforrank.text = Rank + "";
            playerName = name;
            // A zero rank change hides the change label and both attack result markers set above.
            if (Rank == 0)
            {
                this.beforrank.gameObject.SetActive(false);
                this.attackwin.gameObject.SetActive(false);
                this.attackfail.gameObject.SetActive(false);
            }

            //本地化

            FraMinute = LanguageTools.GetText(1091);
            FraTime = LanguageTools.GetText(1092);
            FraDay = LanguageTools.GetText(1093);


            DateTime todayTime = ServerTimerTool.Now;
            TimeSpan timeDifference = todayTime - time;

            int day = timeDifference.Days;
            int hour = timeDifference.Hours;
            int minute = timeDifference.Minutes;

            // Only the largest nonzero unit is shown, so 1 day 5 hours uses the day text with 1. A
            // gap under one minute leaves timediff as it was.
            if (day > 0)
            {
                this.timediff.text = string.Format(FraDay, day);
            }
            else if (hour > 0)
            {
                this.timediff.text = string.Format(FraTime, hour);
            }
            else if (minute > 0)
            {
                this.timediff.text = string.Format(FraMinute, minute);
            }
        }

        public void OpenSharedDialog()
        {
            // The dialog is activated if hidden, then opened with the last server's zone name and
            // the stored name and record id.
            if (HdPvpSharedDialog.gameObject.activeSelf == false)
            {
                HdPvpSharedDialog.gameObject.SetActive(true);
            }
            string fromServer = Com.Cyvenex.H1.Login.LoginManager.Instance.mLastServer.ZoneName;
            HdPvpSharedDialog.Open(fromServer, playerName, RecordId);
        }

        public void OnReplayClick()
        {
            this.hdPvpReplay.OnSendReplay(RecordId);
        }

        /// <summary>
        /// 苹果商店审核
        /// </summary>
        private void AppstoreAudit()
        {
            // While the audit flag is set, the share button is hidden, and BeforeBtn keeps the
            // state the version check gave it.
            if (AppStoreCtrl.AppstoreAudit)
            {
                shareBtn.SetActive(false);
            }
        }

    }
}
