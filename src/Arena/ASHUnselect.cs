/*
 * Handles the arena hero-select unselect state by feeding the controller's top target, hero object
 * list 0 and the component's unselect ID list into the base unselect flow, then removing the
 * unselected hero's object. Object names hold hero IDs and are read with int.Parse, so a
 * non-numeric name throws. After removal, the ID list is rebuilt from the remaining object names
 * so both lists stay in the same order.
 */
using System.Collections.Generic;
using FSM;
using UnityEngine;
using Communication;
namespace Arena
{
     public class ASHUnselect: SelectHeroUnselectBase
    {
         ArenaSelectHeroCtrl ctrl;
         public ASHUnselect(StateID stateid, FSMControl control)
            : base(stateid, control)
        {
            // The cast assumes the owning control is an ArenaSelectHeroCtrl, and any other type
            // throws InvalidCastException.
            ctrl = (ArenaSelectHeroCtrl)_control;
        }

        public override void Enter()
        {
            base.Enter();
        }

        protected override void SetTargetObj()
        {
            _targetObj = ctrl._topTarget;
        }
        protected override void SetTeamList()
        {
            _targetList = ctrl.GetHeroObjList(0);
             _targetIDlist = _tempComponent.unselectHeroList;
        }
        protected override void GetMoveObjs()
        {
            SetUnselectHeroID(ctrl._unselectHeroItem._unselectHeroID);
            base.GetMoveObjs();
        }
        protected override void DestroyBottomItem()
        {
            if (ctrl._haveTopItem == true)
            {
                //销毁上阵英雄栏的对应英雄
                foreach (var item in ctrl._aiList)
                {
                    // There is no break, so every item whose name matches the unselected ID is
                    // told to unselect, not just the first.
                    if (int.Parse(item.name) == ctrl._unselectHeroItem._unselectHeroID)
                    {
                        var ash = item.GetComponent<ArenaSelectHeroItem>();
                        if (ash != null)
                        {
                            ash.ForTopUnselect();
                        }
                    }
                }
                // Rebuilding the IDs from the names keeps the ID list matched to the object list;
                // for example, objects 3, 7, 9 minus 7 give IDs 3, 9.
                _targetList.Remove(_targetObj);                
                GameObject.Destroy(_targetObj);
                _targetIDlist.Clear();
                foreach (var go in _targetList)
                {                    
                    _targetIDlist.Add(int.Parse(go.name));
                }
            }
            else
            {
                var idlist = _tempComponent.unselectHeroList;
                var golist = ctrl.GetHeroObjList(0);
                GameObject unselectgo = null;
                foreach (var item in golist)
                {
                    if (int.Parse(item.name) == ctrl._unselectHeroItem._unselectHeroID)
                    {
                        // With duplicate names the last match is removed, and if none match,
                        // unselectgo stays null.
                        unselectgo = item;
                    }
                }
                golist.Remove(unselectgo);
                GameObject.Destroy(unselectgo);
                idlist.Clear();
                foreach (var go in golist)
                {                    
                    idlist.Add(int.Parse(go.name));
                }
            }

        }
    }
}
