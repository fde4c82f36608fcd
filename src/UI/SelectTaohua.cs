/*
 * Shows a selection screen with two special-battle entries, Dwarf and Temple, each drawn as an
 * animation under its own root transform. InitUI sends an open-state request with mid 11. The
 * reply handler combines each chapter's own isOpen flag with the ids listed in the reply, then
 * creates the animation objects and starts their coroutines. CallFurenmu and CallTaohuaZhen open
 * the sub-UI through the shared control for an open entry, or show a description for a locked one.
 * DoClose unloads and destroys the animations and sends guide progress to the server if it
 * changed.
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
    public class SelectTaohua : SelectSpeBase
    {
        public Transform root_laoliu_taohua;
        public Transform root_taohuazhen;

        /// <summary>
        /// Created in activityHandle and reused across replies; DoClose sets them back to null so
        /// the next reply creates them again.
        /// </summary>
        public GameObject obj_flash_laoliu_taohua = null;
        public GameObject obj_flash_taohuazhen = null;

        /// <summary>
        /// Local offsets applied to each newly created animation object under its root.
        /// </summary>
        private Vector3 laoliu_taohua_pos = new Vector3(-5f, -72f, 0f);
        private Vector3 taohuazhen_pos = new Vector3(0f, -70f, 0f);

        /// <summary>
        /// Animation ids passed to InitAnimation; as public fields on a Unity component, values set
        /// in the scene replace these defaults.
        /// </summary>
        public int laoliu_taohua_flashid = 27;
        public int taohuazhen_flashid = 43;

        /// <summary>
        /// These stay false until a successful reply arrives, so a click before then shows the
        /// description.
        /// </summary>
        private bool _isOpenLaoliu = false;
        private bool _isOpenTemple = false;

        public SelectTaohua()
        {
        }

        public void CallFurenmu()
        {
            // The returned chapter is dereferenced right away, so a Dwarf chapter must exist.
            ChapterData cd = this.GetChapterData(DictPropEnum.Dwarf);

            Debug.Log(cd.chapterName);

            if (this._isOpenLaoliu)
            {
                this._sbControl.OpenSubUI(cd);
            }
            else
            {
                this.OpenDesc(DictPropEnum.Dwarf);
            }
        }

        public void CallTaohuaZhen()
        {
            ChapterData cd = this.GetChapterData(DictPropEnum.Temple);

            Debug.Log(cd.chapterName);

            if (this._isOpenTemple)
            {
                this._sbControl.OpenSubUI(cd);
            }
            else
            {
                this.OpenDesc(DictPropEnum.Temple);
            }
        }

        protected override void InitUI()
        {
            CSGetCopyOpenState cs = new CSGetCopyOpenState();
            cs.mid = 11;
            // activityHandle receives the reply to request 10267.
            NetManager.Instance.SendHttp(10267, cs, new HttpHandler(this.activityHandle), true);

            base.InitUI();
        }

        /// <summary>
        /// A failed request leaves both flags and the animations untouched. Each flag starts from
        /// its chapter's isOpen, and a listed id can only raise it to true. For example, openBCId
        /// "45,,46" splits into "45", "" and "46": the empty piece is skipped, 45 sets the Temple
        /// flag and 46 sets the laoliu flag. int.Parse throws on a non-numeric piece.
        /// </summary>
        private void activityHandle(Packet packet, bool success)
        {
            if (!success)
                return;

            SCGetCopyOpenState sc = (SCGetCopyOpenState)packet.PBody;
            _isOpenLaoliu = this.GetChapterData(DictPropEnum.Dwarf).isOpen;
            _isOpenTemple = this.GetChapterData(DictPropEnum.Temple).isOpen;

            string[] allIds = sc.openBCId.Split(',');
            foreach (string s in allIds)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    if (int.Parse(s) == 46)
                    {
                        _isOpenLaoliu = true;
                    }
                    else if (int.Parse(s) == 45)
                    {
                        _isOpenTemple = true;
                    }
                }
            }

            // The object is created only once, but each reply still starts another InitAnimation
            // coroutine with the current flag.
            if (this.obj_flash_laoliu_taohua == null)
            {
                this.obj_flash_laoliu_taohua = base.CreateFlashObject(root_laoliu_taohua);
                this.obj_flash_laoliu_taohua.transform.localPosition = laoliu_taohua_pos;
            }
            base.StartCoroutine(base.InitAnimation(this.obj_flash_laoliu_taohua, this.laoliu_taohua_flashid, this._isOpenLaoliu));

            if (this.obj_flash_taohuazhen == null)
            {
                this.obj_flash_taohuazhen = base.CreateFlashObject(root_taohuazhen);
                this.obj_flash_taohuazhen.transform.localPosition = taohuazhen_pos;
            }
            base.StartCoroutine(base.InitAnimation(this.obj_flash_taohuazhen, this.taohuazhen_flashid, this._isOpenTemple));
        }

        protected override void DoOpen()
        {
            Debug.Log("spe open");

            base.DoOpen();

            // Marks guide entry 9 as shown the first time this screen opens; DoClose pushes guide
            // data when isChanged is set.
            if (!StaticData.LoginUserInfo.userGuide.showOnLevelList[9])
            {
                StaticData.LoginUserInfo.userGuide.SetIsShowed(9);
            }
        }

        protected override void DoClose()
        {
            Debug.Log("spe close");

            // The null checks let DoClose run even when no reply arrived and no animation was
            // created.
            if (this.obj_flash_laoliu_taohua != null)
            {
                this.obj_flash_laoliu_taohua.GetComponent<FightingAnimation>().UnloadResource();
                GameObject.Destroy(this.obj_flash_laoliu_taohua);
                this.obj_flash_laoliu_taohua = null;
            }

            if (this.obj_flash_taohuazhen != null)
            {
                this.obj_flash_taohuazhen.GetComponent<FightingAnimation>().UnloadResource();
                GameObject.Destroy(this.obj_flash_taohuazhen);
                this.obj_flash_taohuazhen = null;
            }

            if (StaticData.LoginUserInfo.userGuide.isChanged)
            {
                GuideManager.instance.UpdateLevelIdToServer();
            }
        }

        /// <summary>
        /// Resources are unloaded before the objects are destroyed; unlike DoClose, the fields are
        /// not reset to null here.
        /// </summary>
        protected override void DestroyFlash()
        {
            this.obj_flash_laoliu_taohua.GetComponent<FightingAnimation>().UnloadResource();
            this.obj_flash_taohuazhen.GetComponent<FightingAnimation>().UnloadResource();

            GameObject.Destroy(this.obj_flash_laoliu_taohua);
            GameObject.Destroy(this.obj_flash_taohuazhen);

            base.DestroyFlash();
        }
    }
}
