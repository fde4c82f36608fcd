using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// One skill of a fighter (currentTarget is the fighter that owns and casts it). ReadConfigure
    /// makes its casts for the skill's level, Load its effects; BeginCast starts it, each fixed
    /// step (OrderedUpdate) fires the casts whose release time has come (Cast0), then the skill
    /// ends (CastOver) once its animation time is over and its projectiles and refills are done.
    /// A skill may be cast again after its cool-down.
    /// </summary>
    public class BattleSkill
    {
        public BattleCharactor currentTarget;
        public BattleManager battle;
        public EventDelayManger eventDelayManager;
        public FightingAnimation animation;
        public SkillData data;
        public int level;
        public List<BattleOnceCast> member = new List<BattleOnceCast>();
        public List<BattleCharactor> target = new List<BattleCharactor>();
        public List<GameObject> particles = new List<GameObject>();
        public List<SkillProjector> projectInstance = new List<SkillProjector>();
        public SkillState currentState;
        public bool skillCompleted;
        public bool skillOver;
        public string clipName;
        public Texture2D castWord;
        public string fiilModle;
        public float afterFill;
        public EventDelayManger.EventDelay afterFillId;
        public List<EventDelayManger.EventDelay> autoFill = new List<EventDelayManger.EventDelay>();
        public List<TransCell> disposableProperty = new List<TransCell>();
        // Seconds until the skill may be cast again.
        public float cd;
        protected float castTime;
        protected int nextCast;
        protected bool paused;

        public BattleSkill()
        {
        }

        public void Init(BattleCharactor owner, SkillData sd, int level)
        {
            currentTarget = owner;
            this.level = level;
            battle = BattleManager.GetInstance();
            eventDelayManager = EventDelayManger.GetInstance();
            animation = owner.tAnimation;
            ReadConfigure(sd);
        }

        /// <summary>
        /// Takes the casts the skill's level opens, their values worked out for that level.
        /// </summary>
        public virtual void ReadConfigure(SkillData sd)
        {
            data = sd;
            clipName = sd.clipName;
            fiilModle = sd.clipName;
            afterFill = sd.animationTime;
            cd = sd.startCdTime;
            member.Clear();
            foreach (OnceCast cast in sd.casts)
            {
                if (cast.needSkillLevel <= level)
                {
                    member.Add(new BattleOnceCast(cast, member.Count, level, clipName));
                }
            }
            if (member.Count > 0)
            {
                disposableProperty = member[0].member.transCells;
            }
        }

        /// <summary>
        /// Loads each cast's effect (its particle prefab, null where it has none), its buffers and
        /// the skill's name word.
        /// </summary>
        public virtual void Load()
        {
            foreach (BattleOnceCast bo in member)
            {
                GameObject pref = null;
                if (bo.member.stateEffect != null)
                {
                    string uniFlag = bo.member.stateEffect.uniFlag;
                    ResourceManager.GetInstance().LoadSwf(uniFlag.Substring(0, uniFlag.IndexOf(".swf:")));
                    battle.CreateParticlePref(battle.particleContainer, out pref, uniFlag);
                }
                particles.Add(pref);
                foreach (BufferData bd in bo.member.buffers)
                {
                    BattleBuffer buffer = BufferFactory.CreateBuffer(bd.mainId);
                    buffer.Init(currentTarget, bd, level);
                    buffer.LoadResource();
                    bo.buffers.Add(buffer);
                }
            }
            if (!string.IsNullOrEmpty(data.castWord))
            {
                castWord = ResourceManager.GetInstance().GetSkillWordTexture(data.castWord);
            }
        }

        public virtual bool IsBestOpportunity()
        {
            if (member.Count == 0) return false;
            SelectTarget(member[0]);
            return target.Count > 0;
        }

        /// <summary>
        /// A passive skill's condition (ExtraTrigger); an active skill has none.
        /// </summary>
        public virtual bool ConditionDetect(out float value)
        {
            value = 0;
            return false;
        }

        /// <summary>
        /// Whether nothing may interrupt the skill once begun.
        /// </summary>
        public virtual bool lockFlag
        {
            get { return false; }
        }

        /// <summary>
        /// Called when the owner would die; a skill that keeps it alive answers true.
        /// </summary>
        public virtual bool Revice()
        {
            return false;
        }

        public void BeginCast()
        {
            currentState = SkillState.CASTING;
            castTime = 0;
            nextCast = 0;
            skillCompleted = false;
            skillOver = false;
            cd = data.cdTime;
            BeginCast0();
            currentTarget.currentSkill = this;
        }

        protected virtual void BeginCast0()
        {
            if (!string.IsNullOrEmpty(clipName))
                animation.Play(clipName, false);
            if (castWord != null)
                battle.ShowBattleWord(castWord);
        }

        /// <summary>
        /// Advances the skill by one fixed step: the cool-down, or the casts and projectiles.
        /// </summary>
        public virtual void OrderedUpdate(float t)
        {
            if (paused) return;
            if (currentState == SkillState.NONE)
            {
                if (cd > 0) cd -= t;
                return;
            }
            castTime += t;
            while (currentState != SkillState.NONE && nextCast < member.Count && member[nextCast].member.releaseTime <= castTime)
            {
                Cast0(member[nextCast++]);
            }
            foreach (SkillProjector p in projectInstance.ToArray())
            {
                p.OrderedUpdate(t);
            }
            if (currentState != SkillState.NONE && nextCast >= member.Count && castTime >= data.animationTime
                && projectInstance.Count == 0 && autoFill.Count == 0)
            {
                skillCompleted = true;
                skillOver = true;
                CastOver();
            }
        }

        /// <summary>
        /// One release of the skill; each kind of skill fires it its own way.
        /// </summary>
        protected virtual void Cast0(BattleOnceCast bo)
        {
        }

        /// <summary>
        /// The cast lands on the targets: the skill's own part, the hp change, then the buffers.
        /// </summary>
        public virtual void Effect(BattleOnceCast bo, List<BattleCharactor> target)
        {
            Effect0(bo, target);
            ExportHandle(bo, target);
            foreach (BattleCharactor t in target)
            {
                foreach (BattleBuffer template in bo.buffers)
                {
                    if (!t.m_bDead && BattleRandom.Range(0, 100) < bo.member.buffHitPercent * 100)
                    {
                        template.Clone().LoadBuffer(currentTarget, t);
                    }
                }
            }
        }

        protected virtual void Effect0(BattleOnceCast bo, List<BattleCharactor> target)
        {
        }

        /// <summary>
        /// Each target's hp changes by the cast's value plus the parts taken from the caster's
        /// figures: an enemy loses it, a friend gains it; the knock-back follows.
        /// </summary>
        public virtual void ExportHandle(BattleOnceCast bo, List<BattleCharactor> target)
        {
            float value = bo.deltaHp + currentTarget.GetTransValue(bo.valueType, bo.member.transCells);
            foreach (BattleCharactor t in target.ToArray())
            {
                if (t == null || t.m_bDead) continue;
                AttackPackage package = new AttackPackage();
                package.source = currentTarget;
                package.target = t;
                package.skill = this;
                package.type = bo.attackType;
                package.hpChange = t.camp == currentTarget.camp ? value : -value;
                t.DoHpChange(package, true);
                if (bo.projectCurveType != PassitiveMotionType.NONE && !t.m_bDead && !t.isMove && !t.isRetreat)
                {
                    t.MoveByCurve(bo.projectCurveType, t.position < currentTarget.position, currentTarget.position);
                }
            }
        }

        protected virtual void CastOver()
        {
            currentState = SkillState.NONE;
            skillCompleted = false;
            skillOver = false;
        }

        /// <summary>
        /// Stops the skill where it is, unless it cannot be broken.
        /// </summary>
        public void Interrupt()
        {
            if (lockFlag || currentState == SkillState.NONE) return;
            foreach (SkillProjector p in projectInstance.ToArray())
            {
                OnDisappearProject(p);
            }
            CastOver();
        }

        /// <summary>
        /// Breaks what the targets are casting.
        /// </summary>
        public void CauseInterrupt()
        {
            foreach (BattleCharactor t in target)
            {
                if (t != null && t.currentSkill != null) t.currentSkill.Interrupt();
            }
        }

        public virtual void Pause()
        {
            paused = true;
            foreach (EventDelayManger.EventDelay e in autoFill) eventDelayManager.Pause(e);
        }

        public virtual void Continue()
        {
            paused = false;
            foreach (EventDelayManger.EventDelay e in autoFill) eventDelayManager.Continue(e);
        }

        /// <summary>
        /// Chooses the cast's targets into target: the living fighters of the camp it aims at,
        /// picked by its strategy, as many as it selects.
        /// </summary>
        public void SelectTarget(BattleOnceCast bo)
        {
            List<BattleCharactor> all = battle.GetCharactorByRange(currentTarget.position, float.MaxValue, GetCorrectCamp(bo.targetType));
            switch (bo.member.targetStrategy)
            {
                case SelectTargetStrategy.ALL:
                    target = all;
                    return;
                case SelectTargetStrategy.HP_LEAST:
                case SelectTargetStrategy.RANGE_HP_LEAST:
                    all.Sort((a, b) => a.currentHp.CompareTo(b.currentHp));
                    break;
                case SelectTargetStrategy.HP_RATIO_LEAST:
                case SelectTargetStrategy.RANGE_HP_RATIO_LEAST:
                    all.Sort((a, b) => (a.currentHp / a.totalHp).CompareTo(b.currentHp / b.totalHp));
                    break;
                case SelectTargetStrategy.RANDOM:
                case SelectTargetStrategy.RANGE_RANDOM_CENTER:
                    List<BattleCharactor> picked = new List<BattleCharactor>();
                    foreach (int i in BattleTools.MultiRandomFromRange(all.Count, bo.member.selectNum))
                        picked.Add(all[i]);
                    target = picked;
                    return;
                case SelectTargetStrategy.SAME_AS_BEFORE:
                    if (target.Count > 0) return;
                    break;
            }
            if (all.Count > bo.member.selectNum)
            {
                all.RemoveRange(bo.member.selectNum, all.Count - bo.member.selectNum);
            }
            target = all;
        }

        public CampType GetCorrectCamp(TargetType tp)
        {
            return CampTool.GetCamp(currentTarget.camp, tp);
        }

        /// <summary>
        /// The x that lies that far in front of the caster.
        /// </summary>
        public float DistanceToPoint(float distance)
        {
            return currentTarget.position + distance * currentTarget.facing;
        }

        public void OnDisappearProject(SkillProjector p)
        {
            projectInstance.Remove(p);
            Object.Destroy(p.gameObject);
        }

        /// <summary>
        /// A refill (ReviveSkill) is over; the skill ends on its next step.
        /// </summary>
        public void AfterFill()
        {
            autoFill.Remove(afterFillId);
        }

        /// <summary>
        /// Frees what Load made and what the casts left.
        /// </summary>
        public virtual void ClearObj()
        {
            foreach (SkillProjector p in projectInstance.ToArray()) OnDisappearProject(p);
            foreach (EventDelayManger.EventDelay e in autoFill) eventDelayManager.Delete(e);
            autoFill.Clear();
            foreach (GameObject pref in particles)
            {
                if (pref != null) Object.Destroy(pref);
            }
            particles.Clear();
            foreach (BattleOnceCast bo in member)
            {
                foreach (BattleBuffer buffer in bo.buffers) buffer.UnloadResource();
                bo.buffers.Clear();
            }
        }
    }
}
