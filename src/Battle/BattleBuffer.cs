/*
 * Models a timed effect that one battle character places on another. Init stores the source and
 * level, reads the configuration and caches the manager singletons. LoadResource prepares the
 * particle prefab named by uniFlag. LoadBuffer spawns that prefab on the target, registers this
 * buffer with the target, schedules UnLoadBuffer after totalTime and then calls BeginEffect. Pause
 * and Continue hold and release that scheduled end. Subclasses add behaviour through BeginEffect,
 * EndEffect and OnUpdate.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using ProtoBuf;
using LitJson;


namespace Battle
{
    public class BattleBuffer : ILoader
    {
        public int bufferId;
        public BattleCharactor sourCharactor;
        public BattleCharactor targetCharactor;
        public GameObject preObj;
        public string uniFlag;
        public float totalTime;           //总时间
        public BufferPositionType bufferPosType;
        public EventDelayManger.EventDelay endEvent;
        protected bool isLoadComplete;
        protected ResourceManager resourceManager;
        protected BattleManager battleManager;
        protected EventDelayManger eventDelayManager;
        protected List<GameObject> loadObjs;
        /// <summary>
        /// MemberwiseClone copies only this reference, so every clone shares one influences list
        /// with the instance it came from.
        /// </summary>
        public List<Influence> influences = new List<Influence>(); //包含影响列表
        public int associateLevel;
        /// <summary>
        /// Clone resets this to null, so a subclass has to fill it before GetInfValue is used.
        /// </summary>
        protected Dictionary<int, InfluenceValues> affectdIndexValue;
        string resName;
        protected bool isPaused;

        public virtual void Init(BattleCharactor scr, BufferData bufferData, int associateLevel)
        {
            this.sourCharactor = scr;
            this.associateLevel = associateLevel;
            
            ReadConfigure(bufferData);
            
            resourceManager = ResourceManager.GetInstance();
            battleManager = BattleManager.GetInstance();
            eventDelayManager = EventDelayManger.GetInstance();
            isLoadComplete = false;
        }

        public virtual void ReadConfigure(BufferData data)
        {
            bufferId = data.dataId;
            uniFlag = data.picPath;
            // Duration grows linearly with level: continuedT 3, timeAdd 0.5 and level 2 give 3 +
            // 0.5 * 2 = 4.
            totalTime = data.continuedT + data.timeAdd * (float)associateLevel;
            bufferPosType = data.point;
        }

        public virtual void LoadResource()
        {
            if (uniFlag != null && uniFlag != string.Empty)
            {
                // The resource name is the text before ".swf:", so "fx.swf:burn" gives "fx";
                // without that marker IndexOf returns -1 and Substring throws.
                resName = uniFlag.Substring(0, uniFlag.IndexOf(".swf:"));
                resourceManager.LoadSwf(resName);
                battleManager.CreateParticlePref(battleManager.particleContainer, out preObj, uniFlag);
            }
            // This is set even when uniFlag is empty, so a buffer with no visual still counts as
            // loaded.
            isLoadComplete = true;
        }

        public virtual void UnloadResource()
        {
            isLoadComplete = false;
            ObjectPoolManager.DestoryObjOfPool(preObj);
            UnityEngine.Object.Destroy(preObj);

            if (uniFlag!=null && uniFlag!=string.Empty)
            {
                resourceManager.UnloadSwf(resName);
            }
        }

        public bool LoadComplete()
        {
            return isLoadComplete;
        }

        public virtual void LoadBuffer(BattleCharactor caller, BattleCharactor target)
        {
            sourCharactor = caller;
            targetCharactor = target;

            if (preObj != null)
            {
                //加载特效预置
                GameObject obj = ObjectPoolManager.Spawn(preObj);
                // The effect is parented to the target so it follows the target, and it is placed
                // at the target's child point for bufferPosType.
                obj.transform.parent = target.transform;
                obj.transform.localScale = Vector3.one;
                obj.transform.localPosition = target.GetChildPoint(bufferPosType);
                obj.SetActive(true);
                // It is recorded so that ClearObj can return it to the pool later; loadObjs exists
                // only on instances made by Clone.
                loadObjs.Add(obj);
            }

            // Registered on the target before the end event exists, so UnLoadBuffer can find it in
            // buffList.
            target.LoadBuffer(this);

            // When totalTime elapses, the event calls UnLoadBuffer, which ends the buffer.
            endEvent=eventDelayManager.CreateEvent(UnLoadBuffer, totalTime);

            BeginEffect();
        }

        public virtual void BeginEffect()
        {
        }

        public virtual void EndEffect()
        {
        }
        
        public virtual void OnUpdate()
        {

        }

        public virtual void Pause()
        {
            // The flag makes repeated calls harmless, so the end event is paused or resumed only
            // once.
            if(!isPaused)
            {
                eventDelayManager.Pause(endEvent);
                isPaused = true;
            }
        }

        public virtual void Continue()
        {
            if(isPaused)
            {
                eventDelayManager.Continue(endEvent);
                isPaused = false;
            }
        }

        /// <summary>
        /// 结束特效
        /// 完全清理掉特效
        /// </summary>
        public virtual void UnLoadBuffer()
        {
            // Runs first and deletes the end event, so a manual unload does not trigger a second,
            // timed unload.
            ClearObj();
            // EndEffect and removal run only while this instance is still in the target's list, so
            // calling this again skips them.
            if (targetCharactor!=null && targetCharactor.buffList.IndexOf(this)!=-1)
            {
                EndEffect();
                targetCharactor.RemoveBuffer(this);
            }
        }

        public BattleBuffer Clone()
        {
            // The copy is shallow: the characters, the prefab and the influences list are shared
            // with the original.
            BattleBuffer obj = MemberwiseClone() as BattleBuffer;
            // Each clone gets its own list, so spawned objects are not returned to the pool by
            // another instance.
            obj.loadObjs = new List<GameObject>();
            obj.affectdIndexValue =null;
            return obj;
        }

        public virtual void ClearObj()
        {
            eventDelayManager.Delete(endEvent);
            foreach (GameObject obj in loadObjs)
            {
                ObjectPoolManager.Unspawn(obj);
            }
            loadObjs.Clear();
        }

        protected InfluenceValues GetInfValue(int index)
        {
            // The Dictionary indexer throws KeyNotFoundException when no entry exists for index.
            return affectdIndexValue[index];
        }
    }
}
