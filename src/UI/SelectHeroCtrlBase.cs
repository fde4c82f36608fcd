using System;
using System.Collections.Generic;
using Fm.Util;
using UnityEngine;
namespace UI
{
	// 本基类可以实现“带十位武将”的英雄选择页面。
	// 10武将 和 5武将 没有区别。只要SelectHeroItems()返回的时10个武将面板位置，UI行为就是10将模式，
	//  如果SelectHeroItems()返回的是5个武将的面板位置，那UI行为就是5将模式
	public class SelectHeroCtrlBase : FSMControl
	{
		// select hero panel type. （前十/中后/下十）
		public SelectHeroType mSHType;
		// back-ref
		public SelectHeroPageBase mSelectHeroPage;

		// items in 10 hero panel.
		public List<GameObject> mTenItemsLst = new List<GameObject>();

		// current all 10 hero id list.
		public List<int> mTenHeroIDLst = new List<int>();
		
		// current top hero item list.
		public List<GameObject> mTopHeroItems = new List<GameObject>();
		
		// current bottom hero item list.
		public List<GameObject> mBottomHeroItems = new List<GameObject>();
		
		// pos of all five team item.
		protected Vector3[] fiveItemsPos = new Vector3[5]{new Vector3(300,78), new Vector3(150,78), new Vector3(0,78), new Vector3(-150,78), new Vector3(-300,78)};


		public SelectHeroCtrlBase(SelectHeroPageBase shp)
		{
			mSelectHeroPage = shp;

			// InitFSM runs from the base constructor, before any subclass constructor body, so
			// overrides must not rely on subclass fields set there.
			InitFSM();

			if(mSelectHeroPage.mRankNumber != null && UIEventListener.Get(mSelectHeroPage.mRankNumber) != null)
			{
				UIEventListener.Get(mSelectHeroPage.mRankNumber).onPress += mSelectHeroPage.OnYuanInfoPressed;
			}

		}

		// init fsm.
		protected virtual void InitFSM()
		{
		}

		//update each frame.
		public virtual void Update(float dt)
		{
			if(fsm != null)
			{
				fsm.UpdateMachine(dt);
			}
		}

		// remove all items created this run.
		public virtual void CleanAllItems()
		{
			mTenItemsLst.Clear();
				
			// remove all items.
			for(int i = mSelectHeroPage._gridView._children.Count-1; i >= 0; i--)
			{
				var obj = mSelectHeroPage._gridView._children[i];
				mSelectHeroPage._gridView._children.Remove(obj);
				UnityEngine.Object.Destroy(obj);
			}
			mSelectHeroPage._gridView._children.Clear();	
			
			// remove all childs from top pos.
			for(int i = mSelectHeroPage.mTopHeroPosition.childCount - 1; i >= 0; i--)
			{
				// Destroy is deferred to the end of the frame, so childCount stays the same during
				// this loop.
				UnityEngine.Object.Destroy(mSelectHeroPage.mTopHeroPosition.GetChild(i).gameObject);
			}
		}

		// create 10 hero
		public virtual void CreateAllTopHeroItems()
		{
		}

		// create 5 bottom hero
		public virtual void CreateBottomTeamItems()
		{
		}

		// sorting, just amend according to the situation.
		protected virtual int CompHeros(UIHero x, UIHero y)
		{
			// Position outweighs grade and grade outweighs rarity, as long as grade stays under 10
			// and rarity under 100; e.g. pos 2, grade 3, rarity 5 gives 2305.
			int xscore = (int)x.PosType * 1000 + x.Star * 100 + x.Quality;
			int yscore = (int)y.PosType * 1000 + y.Star * 100 + y.Quality;

			// Higher score sorts first; equal scores fall back to ascending id so the order is
			// stable.
			if(xscore != yscore)
				return yscore.CompareTo(xscore);

			return x.heroId.CompareTo(y.heroId);
		}

		public void ShowGameObject(SelectHeroType type, PositionType position, GameObject go)
		{
			// SHT_ALL shows every position; the other types show only their matching position.
			if( (type == SelectHeroType.SHT_All) || 
			    (type == SelectHeroType.SHT_Qian && position == PositionType.FRONT) ||
			    (type == SelectHeroType.SHT_Zhong && position == PositionType.MIDDLE) ||
			    (type == SelectHeroType.SHT_Hou && position == PositionType.REAR)
			  )
			{
				go.SetActive(true);
			}
			else
			{
				go.SetActive(false);
			}
		}

		// compare 2 item. (for listview sorting...)
		protected virtual int CompItem(GameObject a, GameObject b)
		{
			try
			{
				// Item names must be hero ids; a bad name or unknown hero is logged and treated as
				// equal, so sorting still completes.
				int powerA = UIHero.GetHeroById(int.Parse(a.name)).fightingPower;
				int powerB = UIHero.GetHeroById(int.Parse(b.name)).fightingPower;
				
				return powerA.CompareTo(powerB);
			}
			catch (Exception ex)
			{
				Debug.Log("[ERROR] " + ex );
				return 0;
			}
		}
		
		
		// return a team item postion.
		public virtual Vector3 GetTeamPosition(int pos)
		{
			// Out-of-range slots fall back to slot 0 instead of throwing.
			if (pos >= 5 || pos < 0 )
				pos = 0;
			
			return fiveItemsPos[pos];
		}
		
		public virtual List<int> GetHeroIDList(int camp)
		{
			return null;
		}
		
		
		// could we cilck on hero panel now ?
		public virtual bool CouldSelectHero()
		{
			// Needs InitFSM to have set fsm, or this throws.
			return fsm.GetCurrentStateID() == StateID.UI_SELECT_HERO_IDLE;
		}
		
		// select
		public virtual void Select(object a){}
		
		public virtual void Select(object a ,object b){}
		
		public virtual void Select(object a ,object b, object c){}
		
		public virtual void Select(object a ,object b, object c, object d ){}
		
		// unselect
		public virtual void UnSelect(object a){}
		
		public virtual void UnSelect( object a, object b){}

		public virtual void UnSelect( object a, object b, object c){}
		
		public virtual void UnSelect( object a, object b, object c, object d){}
		
		// change the type of which heros you want to select
		public virtual void ChangeType(SelectHeroType type)
		{
			// Outside idle the type change is ignored.
			if(fsm.GetCurrentStateID() == StateID.UI_SELECT_HERO_IDLE)
			{
				mSHType = type;
				
				// 切换类别的话。。不需要播放动画，直接刷新界面。
				((SelectHeroIdleBase)fsm.GetCurrentState()).mChangeTypeTrigger = true;
			}
		}
		
		public virtual void _RightBottomBtn()
		{
		}

		// 更新缘的统计
		public virtual void RefreshYuanInfo()
		{
			int yua_number = 0;
			
			int i = 0;
			for(i = 0; i < mBottomHeroItems.Count; i++)
			{
				if(mBottomHeroItems[i].GetComponent<SelectheroItemBase>().mbempty)
				{
					mSelectHeroPage.mRankName[i*2].text = string.Empty;
					mSelectHeroPage.mRankName[i*2 + 1].text = string.Empty;
					continue;
				}
				
				var hero = mBottomHeroItems[i].GetComponent<SelectheroItemBase>().mHero;
				int heroid = hero.heroId;
				
				if(!RelationData.mID_Relation.ContainsKey(heroid))
				{
					mSelectHeroPage.mRankName[i*2].text = string.Empty;
					mSelectHeroPage.mRankName[i*2 + 1].text = string.Empty;
					continue;
				}
				
				for(int j = 0; j < RelationData.mID_Relation[heroid].Count; j++)
				{
					var list = RelationData.mID_Relation[heroid][j].GetAllNeedHeroId();
					
					bool bhas = true;
					
					foreach(var hid in list)
					{
						// A bond counts as complete only when every hero it needs is in
						// mTenHeroIDLst, not just in the five bottom slots.
						if(!mTenHeroIDLst.Contains(hid))
						{
							bhas = false;
							break;
						}
					}
					
					Debug.Log(i + " " + j);
					
					if(bhas)
					{
						// Each slot owns two label entries, i*2 and i*2+1, so only a hero's
						// first two relations get a label.
						if(j < 2)
							mSelectHeroPage.mRankName[i*2 + j].text = 
								RichTextColorData.GetColoredRichText(RelationData.mID_Relation[heroid][j].relationName, RichTextColorData.BrightPurple);
						yua_number++;
					}
					else if(j < 2)
					{
						mSelectHeroPage.mRankName[i*2 + j].text = 
							RichTextColorData.GetColoredRichText(RelationData.mID_Relation[heroid][j].relationName, RichTextColorData.ColorClose);
					}
				}
			}
			
			// Slots past the last bottom item get their labels blanked, so the loop assumes at
			// most five items and ten labels.
			for(; i < 5; i++)
			{
				mSelectHeroPage.mRankName[i*2].text = string.Empty;
				mSelectHeroPage.mRankName[i*2 + 1].text = string.Empty;
			}
			
			mSelectHeroPage.mYuanNumber.text = yua_number.ToString();
		}
	}
}
