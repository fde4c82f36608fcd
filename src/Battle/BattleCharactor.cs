using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// One fighter: its figures (a copy of its CharactorData, which buffers change), hp and anger,
    /// its skills and buffers, and what it is doing (currentAction). BattleManager advances it each
    /// fixed step (OrderedUpdate): it walks towards the nearest enemy until its skill reaches, then
    /// casts: the ultimate (skill slot 0) once anger is full and the player commands it or it
    /// fights on its own (auto, or the rival's side), else its first skill whose cool-down is over.
    /// </summary>
    public class BattleCharactor : MonoBehaviour
    {
        public const float UT_MAX = 1000;
        // Anger won by casting a skill and by taking a hit.
        public const float ANGER_CAST = 150;
        public const float ANGER_HIT = 50;

        public CharactorData m_char;
        public CampType camp;
        public int SeatId;
        public float currentHp;
        public float totalHp;
        public float m_curUtValue;
        public bool m_bDead;
        public bool m_bSkillEnable;
        public bool m_bPlayerActiveSkill { get; set; }
        public bool isAuto;
        public bool isMove;
        public bool isRetreat;
        public bool onFmining;
        public int reviveCount;
        public int revivalCount;
        public List<BattleBuffer> buffList = new List<BattleBuffer>();
        public List<BattleSkill> skills = new List<BattleSkill>();
        public BattleSkill currentSkill;
        public CharactorState currentAction;
        public FightingAnimation tAnimation;
        public PassitiveMotion motion;
        public BloodBar bloodBar;
        public PostDamageHandler onPostDamageHandler;
        public float heght = 150;
        // Walking speed in units a second, and how long the control-losing buffers still hold.
        public float moveSpeed = 200;
        public int stun;
        public int invincible;

        /// <summary>
        /// 1 facing right (the player's side), -1 facing left.
        /// </summary>
        public float facing
        {
            get { return camp == CampType.PLAYER ? 1 : -1; }
        }

        public float position
        {
            get { return transform.localPosition.x; }
            set
            {
                Vector3 p = transform.localPosition;
                p.x = value;
                transform.localPosition = p;
            }
        }

        public Vector3 locator
        {
            get { return transform.localPosition; }
        }

        /// <summary>
        /// Takes its figures and skills (at their levels) from the data, full hp, no anger.
        /// </summary>
        public void Init(CharactorData data, CampType camp, int seat)
        {
            m_char = data.Clone();
            this.camp = camp;
            SeatId = seat;
            totalHp = currentHp = m_char.health;
            m_curUtValue = 0;
            currentAction = CharactorState.IDLE;
            for (int i = 0; i < m_char.skills.Length; i++)
            {
                if (m_char.skills[i] == null) continue;
                BattleSkill skill = SkillFactory.CreateSkill(m_char.skills[i].classId);
                skill.Init(this, m_char.skills[i], m_char.skillLevels[i]);
                skill.Load();
                skills.Add(skill);
            }
        }

        public void SetHp(float hp)
        {
            currentHp = Mathf.Clamp(hp, 0, totalHp);
            if (bloodBar != null) bloodBar.SetHpValue(currentHp);
        }

        public void SetAnger(float anger)
        {
            m_curUtValue = Mathf.Clamp(anger, 0, UT_MAX);
            m_bSkillEnable = !m_bDead && m_curUtValue >= UT_MAX && skills.Count > 0 && skills[0].member.Count > 0;
        }

        /// <summary>
        /// The value a cast takes from this fighter's figures: each part's property times its
        /// percent. A value type "PERCENT" takes the parts as a share of the fighter's full hp.
        /// </summary>
        public float GetTransValue(string valueType, List<TransCell> cells)
        {
            float value = 0;
            foreach (TransCell cell in cells)
            {
                value += (valueType == "PERCENT" ? totalHp : GetProperty(cell.propId)) * cell.percent;
            }
            return value;
        }

        /// <summary>
        /// A figure by the number the tables give it (TransformPropId): 0 strength, 1 intelligence,
        /// 2 agility, 3 attack, 4 physical defence, 5 magic defence, 6 full hp.
        /// </summary>
        public float GetProperty(int propId)
        {
            switch (propId)
            {
                case 0: return m_char.strength;
                case 1: return m_char.intelligence;
                case 2: return (float)m_char.agility;
                case 3: return (float)m_char.attack;
                case 4: return m_char.physicalDefense;
                case 5: return m_char.magicDefense;
                case 6: return totalHp;
            }
            return 0;
        }

        /// <summary>
        /// A buffer's influence changes a figure by value (the buffer takes it back with -value).
        /// </summary>
        public void ChangeProperty(BufferInfluenceType type, float value)
        {
            switch (type)
            {
                case BufferInfluenceType.ARMOR: m_char.physicalDefense += value; break;
                case BufferInfluenceType.MAGIC_DEFENCE: m_char.magicDefense += value; break;
                case BufferInfluenceType.PHYSICS_POWER:
                case BufferInfluenceType.MAGIC_POWER: m_char.attack += value; break;
                case BufferInfluenceType.STRENGTH: m_char.strength += value; break;
                case BufferInfluenceType.INTELLIGENCE: m_char.intelligence += value; break;
                case BufferInfluenceType.AGILITY: m_char.agility += value; break;
                case BufferInfluenceType.DODGE: m_char.dodge += (int)value; break;
                case BufferInfluenceType.MOVE_SPEED: moveSpeed += value; break;
                case BufferInfluenceType.ATTACK_SPEED: m_char.actionSpeed += value; break;
                case BufferInfluenceType.PHYSICS_CRIT:
                case BufferInfluenceType.MAGIC_CRIT: m_char.critRate += value; break;
                case BufferInfluenceType.STUN: stun += value > 0 ? 1 : -1; break;
                case BufferInfluenceType.INVINCIBLE: invincible += value > 0 ? 1 : -1; break;
                case BufferInfluenceType.MAX_BLOOD: totalHp += value; SetHp(currentHp); break;
                case BufferInfluenceType.ANGER: SetAnger(m_curUtValue + value); break;
            }
        }

        /// <summary>
        /// Takes an hp change. A hit (negative change of a physical or magic attack) may miss on
        /// the target's dodge against the source's hit (in percent), may be critical on the
        /// source's crit rate (a fraction; times 1.5 plus its crit damage in percent), is raised by the source's ATTACK passives and
        /// cut by the target's defence (100 / (100 + defence)) and damage reduction. Hits give
        /// anger; a fighter brought to 0 falls unless a skill revives it.
        /// </summary>
        public void DoHpChange(AttackPackage package, bool show)
        {
            if (m_bDead) return;
            float change = package.hpChange;
            BattleCharactor source = package.source;
            if (change < 0 && (invincible > 0 || currentSkill is InvinceChopSkill))
            {
                return;
            }
            if (change < 0 && source != null && (package.type == AttackType.PHYSICS || package.type == AttackType.MAGIC))
            {
                if (BattleRandom.Range(0, 100) < m_char.dodge - source.m_char.hit)
                {
                    return;
                }
                if (BattleRandom.Range(0, 1000) < source.m_char.critRate * 1000)
                {
                    change *= 1.5f + source.m_char.critDamage * 0.01f;
                }
                foreach (BattleSkill s in source.skills)
                {
                    float more;
                    if (s.ConditionDetect(out more)) change *= 1 + more;
                }
                float defence = package.type == AttackType.PHYSICS ? m_char.physicalDefense : m_char.magicDefense;
                change *= 100f / (100f + Mathf.Max(defence, 0));
                change *= Mathf.Clamp01(1 - m_char.damageReduction * 0.01f);
            }
            if (package.type == AttackType.ANGER_CHANGE)
            {
                SetAnger(m_curUtValue + change);
                return;
            }
            package.hpChange = change;
            SetHp(currentHp + change);
            if (change < 0)
            {
                SetAnger(m_curUtValue + ANGER_HIT);
                BattleManager.GetInstance().CountHarm(source, this, -change);
            }
            if (onPostDamageHandler != null) onPostDamageHandler(package);
            if (currentHp <= 0 && !onFmining)
            {
                CharactorDead();
            }
        }

        /// <summary>
        /// Falls, unless a revive skill takes the death; a fallen fighter drops its skill and
        /// buffers.
        /// </summary>
        public void CharactorDead()
        {
            if (reviveCount > 0)
            {
                foreach (BattleSkill s in skills)
                {
                    if (s.Revice()) return;
                }
            }
            if (currentSkill != null) currentSkill.Interrupt();
            currentSkill = null;
            for (int i = buffList.Count - 1; i >= 0; i--)
            {
                buffList[i].UnLoadBuffer();
            }
            currentHp = 0;
            m_bDead = true;
            m_bSkillEnable = false;
            onFmining = false;
            currentAction = CharactorState.DEATH;
            m_char.IsDead = true;
        }

        public void LoadBuffer(BattleBuffer buffer)
        {
            buffList.Add(buffer);
        }

        public void RemoveBuffer(BattleBuffer buffer)
        {
            buffList.Remove(buffer);
        }

        /// <summary>
        /// Where on the fighter a buffer's effect shows: over the head, at the body or at the feet
        /// (the _BACK places are the same, behind it).
        /// </summary>
        public Vector3 GetChildPoint(BufferPositionType type)
        {
            switch (type)
            {
                case BufferPositionType.HEAD:
                case BufferPositionType.HEAD_BACK:
                    return new Vector3(0, heght, 0);
                case BufferPositionType.BODY:
                case BufferPositionType.BODY_BACK:
                    return new Vector3(0, heght / 2, 0);
            }
            return Vector3.zero;
        }

        /// <summary>
        /// Knock-back along the motion's curve (PassitiveMotion); the fighter is moved on it and
        /// does nothing else meanwhile.
        /// </summary>
        public void MoveByCurve(PassitiveMotionType type, bool isReverse, float fromX)
        {
            if (motion != null && motion.PlayMotion(type, isReverse))
            {
                isRetreat = true;
            }
        }

        /// <summary>
        /// Chooses the next thing to do: cast a skill that is ready and reaches an enemy, else walk
        /// towards the nearest enemy, else wait.
        /// </summary>
        public void CheckWhatToDo()
        {
            if (m_bDead || currentSkill != null || stun > 0 || isRetreat) return;
            BattleCharactor enemy = Nearest();
            if (enemy == null)
            {
                currentAction = CharactorState.IDLE;
                return;
            }
            BattleSkill skill = ChooseSkill();
            float distance = Mathf.Abs(enemy.position - position);
            if (skill != null && distance <= Reach(skill))
            {
                if (skill == skills[0])
                {
                    m_bPlayerActiveSkill = false;
                    SetAnger(0);
                }
                else
                {
                    SetAnger(m_curUtValue + ANGER_CAST);
                }
                currentAction = CharactorState.ATTACKING;
                skill.BeginCast();
                return;
            }
            if (skills.Count > 1 && distance > Reach(skills[1]))
            {
                currentAction = CharactorState.MOVING;
                return;
            }
            currentAction = CharactorState.IDLE;
        }

        /// <summary>
        /// How far the skill reaches (its select range, at least 100); a fighter walks until its
        /// normal skill (slot 1) reaches the nearest enemy.
        /// </summary>
        private static float Reach(BattleSkill skill)
        {
            return Mathf.Max(skill.data.selectRange, 100);
        }

        private BattleSkill ChooseSkill()
        {
            if (m_bSkillEnable && (m_bPlayerActiveSkill || isAuto || camp == CampType.RIVAL))
            {
                return skills[0];
            }
            for (int i = 1; i < skills.Count; i++)
            {
                if (skills[i].cd <= 0 && skills[i].member.Count > 0 && skills[i].IsBestOpportunity())
                    return skills[i];
            }
            return null;
        }

        private BattleCharactor Nearest()
        {
            BattleCharactor best = null;
            foreach (BattleCharactor c in BattleManager.GetInstance().GetCharactorByRange(position, float.MaxValue, CampTool.Reverse(camp)))
            {
                if (best == null || Mathf.Abs(c.position - position) < Mathf.Abs(best.position - position)) best = c;
            }
            return best;
        }

        /// <summary>
        /// One fixed step: the knock-back, the skills, the walk, then the next choice.
        /// </summary>
        public void OrderedUpdate(float t)
        {
            if (motion != null && motion.enabled) motion.OrderedUpdate(t);
            else isRetreat = false;
            foreach (BattleSkill s in skills.ToArray()) s.OrderedUpdate(t);
            if (m_bDead) return;
            if (currentSkill != null && currentSkill.currentState == SkillState.NONE)
            {
                currentSkill = null;
                currentAction = CharactorState.IDLE;
            }
            if (currentAction == CharactorState.MOVING && currentSkill == null && stun <= 0 && !isRetreat)
            {
                BattleCharactor enemy = Nearest();
                if (enemy != null)
                {
                    float step = Mathf.Min(moveSpeed * t, Mathf.Max(Mathf.Abs(enemy.position - position) - Reach(skills[1]), 0));
                    position += enemy.position > position ? step : -step;
                }
            }
            CheckWhatToDo();
        }

        public void Pause()
        {
            foreach (BattleSkill s in skills) s.Pause();
            foreach (BattleBuffer b in buffList) b.Pause();
            if (tAnimation != null) tAnimation.Pause();
        }

        public void Continue()
        {
            foreach (BattleSkill s in skills) s.Continue();
            foreach (BattleBuffer b in buffList) b.Continue();
            if (tAnimation != null) tAnimation.Continue();
        }

        /// <summary>
        /// Frees the skills, buffers and animation when the fighter leaves the battle.
        /// </summary>
        public void Clear()
        {
            for (int i = buffList.Count - 1; i >= 0; i--) buffList[i].UnLoadBuffer();
            foreach (BattleSkill s in skills) s.ClearObj();
            skills.Clear();
            if (tAnimation != null) tAnimation.UnloadResource();
        }
    }
}
