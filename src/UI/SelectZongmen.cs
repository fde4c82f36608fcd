/*
 * Shows a selection screen for three special-battle entries, Curse, Halberd and FemaleWarlord,
 * plus a fourth animation, qingcheng, that follows the FemaleWarlord open flag. InitUI sends an
 * open-state request with mid 12. activityHandle merges each chapter's isOpen with the ids from
 * the reply, then creates any missing animation object and starts an InitAnimation coroutine for
 * each of the four. CallWudang, CallShaolin and CallEmei open the sub-UI through the shared
 * control when their entry is open, and otherwise show its description. DoOpen marks guide entry
 * 11 as shown, and DoClose tears down the four animations and pushes guide data to the server when
 * it changed.
 */
using Com.Game.Module;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.Protobuf.hcsxx;
using NetWork.Layer;
using System;
using UnityEngine;

namespace UI
{
    public class SelectZongmen : SelectSpeBase
    {
        public Transform root_wudang;
        public Transform root_temple;
        public Transform root_emei;

        /// <summary>
        /// Created in activityHandle when null and set back to null in DoClose, so each reply after
        /// a close builds fresh objects.
        /// </summary>
        public GameObject obj_flash_wudang = null;
        public GameObject obj_flash_shaolin = null;
        public GameObject obj_flash_emei = null;
        public GameObject obj_flash_qingcheng = null;
        /// <summary>
        /// Local offsets applied to each newly created animation object; only qingcheng's has a
        /// nonzero z.
        /// </summary>
        private Vector3 wudang_pos = new Vector3(0f, -81f, 0f);
        private Vector3 shaolin_pos = new Vector3(4f, -82f, 0f);
        private Vector3 emei_pos = new Vector3(22f, -91f, 0f);
        private Vector3 qingcheng_pos = new Vector3(-30f, -103f, -1f);

        /// <summary>
        /// Animation ids passed to InitAnimation; values set on the component in the scene replace
        /// these defaults.
        /// </summary>
        public int wudang_flashid = 36;
        public int shaolin_flashid = 10;
        public int emei_flashid = 14;
        public int qingcheng_flashid = 19;

        /// <summary>
        /// There is no flag for qingcheng; its animation uses _isOpenEmei, and no Call method
        /// targets it.
        /// </summary>
        private bool _isOpenWudang = false;
        private bool _isOpenShaolin = false;
        private bool _isOpenEmei = false;

        public SelectZongmen()
        {
        }

        /// <summary>
        /// wudang maps to the Curse chapter. Before a successful reply the flag is still false, so
        /// the click shows the description.
        /// </summary>
        public void CallWudang()
        {
            ChapterData cd = this.GetChapterData(DictPropEnum.Curse);

            if (this._isOpenWudang)
            {
                this._sbControl.OpenSubUI(cd);
            }
            else
            {
                this.OpenDesc(DictPropEnum.Curse);
            }
        }

        /// <summary>
        /// shaolin maps to the Halberd chapter, with the same open-or-describe choice.
        /// </summary>
        public void CallShaolin()
        {
            ChapterData cd = this.GetChapterData(DictPropEnum.Halberd);

            if (this._isOpenShaolin)
            {
                this._sbControl.OpenSubUI(cd);
            }
            else
            {
                this.OpenDesc(DictPropEnum.Halberd);
            }
        }

        /// <summary>
        /// emei maps to the FemaleWarlord chapter, with the same open-or-describe choice.
        /// </summary>
        public void CallEmei()
        {
            ChapterData cd = this.GetChapterData(DictPropEnum.FemaleWarlord);

            if (this._isOpenEmei)
            {
                this._sbControl.OpenSubUI(cd);
            }
            else
            {
                this.OpenDesc(DictPropEnum.FemaleWarlord);
            }
        }

        protected override void InitUI()
        {
            CSGetCopyOpenState cs = new CSGetCopyOpenState();
            cs.mid = 12;
            // This is the same request id 10267 as the Taohua screen but with mid 12;
            // activityHandle receives the reply.
            NetManager.Instance.SendHttp(10267, cs, new HttpHandler(this.activityHandle), true);

            base.InitUI();
        }

        /// <summary>
        /// A failed request changes nothing. Each flag starts from its chapter's isOpen, and listed
        /// ids can only raise flags to true. For example, openBCId "47,49" sets the shaolin and
        /// emei flags, while wudang keeps the Curse chapter's isOpen.
        /// </summary>
        private void activityHandle(Packet packet, bool success)
        {
            if (!success)
                return;

            SCGetCopyOpenState sc = (SCGetCopyOpenState)packet.PBody;
            _isOpenWudang = this.GetChapterData(DictPropEnum.Curse).isOpen;
            _isOpenShaolin = this.GetChapterData(DictPropEnum.Halberd).isOpen;
            _isOpenEmei = this.GetChapterData(DictPropEnum.FemaleWarlord).isOpen;

            string[] allIds = sc.openBCId.Split(',');
            foreach (string s in allIds)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    // A piece is parsed up to three times along the else-if chain. An id other
                    // than 47, 48 or 49 matches no branch and is ignored, but a non-numeric piece
                    // makes int.Parse throw.
                    if (int.Parse(s) == 48)
                    {
                        _isOpenWudang = true;
                    }
                    else if (int.Parse(s) == 47)
                    {
                        _isOpenShaolin = true;
                    }
                    else if (int.Parse(s) == 49)
                    {
                        _isOpenEmei = true;
                    }
                }
            }

            if (this.obj_flash_wudang == null)
            {
                this.obj_flash_wudang = base.CreateFlashObject(root_wudang);
                this.obj_flash_wudang.transform.localPosition = wudang_pos;
            }
            base.StartCoroutine(base.InitAnimation(this.obj_flash_wudang, this.wudang_flashid, this._isOpenWudang));

            if (this.obj_flash_shaolin == null)
            {
                // The shaolin animation is placed under root_temple.
                this.obj_flash_shaolin = base.CreateFlashObject(root_temple);
                this.obj_flash_shaolin.transform.localPosition = shaolin_pos;
            }
            base.StartCoroutine(base.InitAnimation(this.obj_flash_shaolin, this.shaolin_flashid, this._isOpenShaolin));

            if (this.obj_flash_emei == null)
            {
                this.obj_flash_emei = base.CreateFlashObject(root_emei);
                this.obj_flash_emei.transform.localPosition = emei_pos;
            }
            base.StartCoroutine(base.InitAnimation(this.obj_flash_emei, this.emei_flashid, this._isOpenEmei));

            if (this.obj_flash_qingcheng == null)
            {
                // qingcheng is created under root_emei and is told open or locked by _isOpenEmei.
                this.obj_flash_qingcheng = base.CreateFlashObject(root_emei);
                this.obj_flash_qingcheng.transform.localPosition = qingcheng_pos;
            }
            base.StartCoroutine(base.InitAnimation(this.obj_flash_qingcheng, this.qingcheng_flashid, this._isOpenEmei));
        }

        protected override void DoOpen()
        {
            // base.DoOpen runs first; guide entry 11 is then marked as shown only if it was not
            // already.
            base.DoOpen();

            if (!StaticData.LoginUserInfo.userGuide.showOnLevelList[11])
            {
                StaticData.LoginUserInfo.userGuide.SetIsShowed(11);
            }
        }

        /// <summary>
        /// Each animation is unloaded before its object is destroyed, and each field is nulled so a
        /// later reply creates a new object.
        /// </summary>
        protected override void DoClose()
        {
            if (this.obj_flash_wudang != null)
            {
                this.obj_flash_wudang.GetComponent<FightingAnimation>().UnloadResource();
                GameObject.Destroy(this.obj_flash_wudang);
                this.obj_flash_wudang = null;
            }

            if (this.obj_flash_shaolin != null)
            {
                this.obj_flash_shaolin.GetComponent<FightingAnimation>().UnloadResource();
                GameObject.Destroy(this.obj_flash_shaolin);
                this.obj_flash_shaolin = null;
            }

            if (obj_flash_emei != null)
            {
                obj_flash_emei.GetComponent<FightingAnimation>().UnloadResource();
                GameObject.Destroy(obj_flash_emei);
                obj_flash_emei = null;
            }

            if(obj_flash_qingcheng != null)
            { 
                obj_flash_qingcheng.GetComponent<FightingAnimation>().UnloadResource();
                GameObject.Destroy(obj_flash_qingcheng);
                obj_flash_qingcheng = null;
            }

            // Guide data is sent to the server only when isChanged is set.
            if (StaticData.LoginUserInfo.userGuide.isChanged)
            {
                GuideManager.instance.UpdateLevelIdToServer();
            }
        }

        /// <summary>
        /// Unloads all four animations, destroys them and then defers to the base class; the fields
        /// keep their references.
        /// </summary>
        protected override void DestroyFlash()
        {
            this.obj_flash_wudang.GetComponent<FightingAnimation>().UnloadResource();
            this.obj_flash_shaolin.GetComponent<FightingAnimation>().UnloadResource();
            obj_flash_emei.GetComponent<FightingAnimation>().UnloadResource();
            obj_flash_qingcheng.GetComponent<FightingAnimation>().UnloadResource();

            GameObject.Destroy(this.obj_flash_wudang);
            GameObject.Destroy(this.obj_flash_shaolin);
            GameObject.Destroy(obj_flash_emei);
            GameObject.Destroy(obj_flash_qingcheng);

            base.DestroyFlash();
        }
    }
}
