/*
 * Fills one item slot of the bag screens and routes its clicks. One of three init overloads stores
 * a bag item, an equipment item or a resolve entry along with the slot's role in curtype, then
 * sets the count text, the durability bar and the stale and empty overlays. The maximum durability
 * is read from UIBagDirector's weapon or tool table and kept in durable_max, which
 * UpDateDurableImageAmount reuses, so an init for that item must run first. When the toggle turns
 * on, OnBagItemPrefabChosen picks a director call from UIBagDirector.mInstance.bagModle and
 * curtype and passes it the stored data.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// 当前背包物品prefab的类型
public class BagItemPrefab : MonoBehaviour {
	/// <summary>
	/// 类型为equipment时生效.
	/// </summary>
	public ProtoData.EquipmentItem curdata_equipment;
	/// <summary>
	/// 储存resolve分解时用
	/// </summary>
	ProtoData.Resolve curdata_resolve;

	/// <summary>
	/// Starts as an empty BagItem, not null. Only the BagItem Init replaces it, so the null checks
	/// in OnBagItemPrefabChosen trip only after that Init was given null.
	/// </summary>
	public ProtoData.BagItem curdata_bagitem = new ProtoData.BagItem( );
	public BagItemPrefabType curtype;
	public Text numberT;
	public Image iconImg;
	public Image bgImg;
	public Image durableImg;
	public Image staleImg;
	public Image maskImg;
	public Toggle toggle;
	// 刷新时武器的最大耐久度
	int durable_max;



	/// <summary>
	/// 初始化bagItem/ shortCut.
	/// </summary>
	/// <param name="_data">_data.</param>
	/// <param name="_type">_type.</param>
	public void Init( ProtoData.BagItem _data, BagItemPrefabType _type ) {
		curtype = _type;
		curdata_bagitem = _data;
		
		// 修改bagitem大小
		switch( curtype ) {
			case BagItemPrefabType.bagItem:
				
			break;
			// 快捷键附加修改
			case BagItemPrefabType.shortCut:
				// Shortcut slots hide the count and set the background and its first child to 64
				// by 64; other roles keep the prefab's size.
				numberT.gameObject.SetActive( false );
				bgImg.GetComponent<RectTransform>( ).sizeDelta = new Vector2( 64, 64 );
				bgImg.transform.GetChild( 0 ).GetComponent<RectTransform>( ).sizeDelta = new Vector2( 64, 64 );
			break;
			default:
				
			break;
		}
		// 无数据
		if( _data == null ) {
			// Only the icon is hidden here; the count, durability bar and overlays keep their
			// previous state.
			iconImg.gameObject.SetActive( false );
			return;
		}
		// 数量>1
		if( _data.Number > 1 ) {
			// A count above 1 is shown. For 1 or less the text is cleared and hidden, and 0 or
			// less also greys the slot further down.
			numberT.text = _data.Number.ToString( );
		}
		// 数量为1
		else {
			numberT.text = string.Empty;
			numberT.gameObject.SetActive( false );
		}
		// Hidden first so that items which are neither weapons nor the checked tool ID show no
		// bar.
		durableImg.gameObject.SetActive( false );
		// 装备显示耐久条
		if( _data.Type == "Weapon" ) {
			// The per-ID maximum from the weapon table, cached for later calls to
			// UpDateDurableImageAmount.
			durable_max = UIBagDirector.mInstance.WeaponDictionary[ _data.ID ].Durable;
			// The bar is shown only when current durability does not exceed the maximum, but the
			// fill is set either way.
			if( _data.Durable <= durable_max ) {
				durableImg.gameObject.SetActive( true );
			}
			// Multiplying by 1f makes this a float division: 30 durability of 120 gives a fill of
			// 0.25 rather than 0.
			durableImg.fillAmount = _data.Durable * 1f / durable_max;
		} else if( _data.ID == "500605" ) {	// 手电筒显示电量
			durable_max = UIBagDirector.mInstance.ToolDictionary[ _data.ID ].Durable;
			if( _data.Durable <= durable_max ) {
				durableImg.gameObject.SetActive( true );
			}
			durableImg.fillAmount = _data.Durable * 1f / durable_max;
		}

		// 食物newlabel显示新鲜度
		if( _data.Type == "Food" && _data.Fresh < 60 ) {
			staleImg.gameObject.SetActive( true );
		}

		// 无数量
		if( _data.Number <= 0 ) {
			// An empty stack greys the slot and makes the toggle non-interactive; like the stale
			// overlay, this is only switched on here.
			maskImg.gameObject.SetActive( true );
			toggle.interactable = false;
		}
	}



	/// <summary>
	/// 初始化装备Prefab.
	/// </summary>
	/// <param name="_data">_data.</param>
	/// <param name="_type">_type.</param>
	public void Init( ProtoData.EquipmentItem _data, BagItemPrefabType _type ) {
		curtype = _type;
		curdata_equipment = _data;

		// Equipment slots never show a count and get no stale or empty handling.
		numberT.gameObject.SetActive( false );
		// 无数据
		if( _data == null ) {
			iconImg.gameObject.SetActive( false );
			return;
		}
		durableImg.gameObject.SetActive( false );
		// 装备显示耐久条
		if( _data.Type == "Weapon" ) {
			durable_max = UIBagDirector.mInstance.WeaponDictionary[ _data.ID ].Durable;
			if( _data.Durable <= durable_max ) {
				durableImg.gameObject.SetActive( true );
			}
			durableImg.fillAmount = _data.Durable * 1f / durable_max;
		} else if( _data.ID == "500605" ) {	// 手电筒显示电量
			durable_max = UIBagDirector.mInstance.ToolDictionary[ _data.ID ].Durable;
			if( _data.Durable <= durable_max ) {
				durableImg.gameObject.SetActive( true );
			}
			durableImg.fillAmount = _data.Durable * 1f / durable_max;
		}
	}

	/// <summary>
	/// 分解展示物品.
	/// </summary>
	/// <param name="_data">_data.</param>
	/// <param name="_type">_type.</param>
	public void init( ProtoData.Resolve _data, BagItemPrefabType _type ) {
		// Kept in a private field that only the resolve branch of the click handler reads.
		curdata_resolve = _data;
		curtype = _type;
		
		// 无数据
		if( _data == null ) {
			iconImg.gameObject.SetActive( false );
			return;
		}
		// 数量>1
		if( _data.Number > 1 ) {
			numberT.text = _data.Number.ToString( );
		}
		// 数量为1
		else {
			numberT.text = string.Empty;
			numberT.gameObject.SetActive( false );
		}
		// 装备显示耐久条
		if( _data.Type == "Weapon" ) {
			durable_max = UIBagDirector.mInstance.WeaponDictionary[ _data.ID ].Durable;
			// Current durability comes from the bag array at the entry's Index, not from the
			// Resolve entry, so Index must point at a slot in curBagItemArray.
			int dura = UIBagDirector.mInstance.curBagItemArray[ _data.Index ].Durable;
			if( dura <= durable_max ) {
				durableImg.gameObject.SetActive( true );
			}
			durableImg.fillAmount = dura * 1f / durable_max;
		} else {
			// Every non-weapon, including the checked tool ID, gets no bar here.
			durableImg.gameObject.SetActive( false );
		}
	}



	/// <summary>
	/// 核心：刷新耐久
	/// Ups the date durable image amount.
	/// </summary>
	/// <param name="durable">Durable.</param>
	/// <param name="type">Type.</param>
	/// <param name="id">Identifier.</param>
	public void UpDateDurableImageAmount( int durable, string type, string id ) {
		// Keeps the stored item in step, so later clicks pass the new durability.
		if( curdata_bagitem != null ) {
			curdata_bagitem.Durable = durable;
		}

		if( type == "Weapon" || id == "500605" ) {
			durableImg.gameObject.SetActive( true );
			// Uses the durable_max cached by the last init, so durable 60 with a cached 120 fills
			// 0.5. Unlike Init, this shows the bar even when durable exceeds the maximum.
			durableImg.fillAmount = durable * 1f / durable_max;
		}
	}

	#region Events
	/// <summary>
	/// 点击事件.
	/// </summary>
	/// <param name="_toogle">_toogle.</param>
	public void OnBagItemPrefabChosen( Toggle _toogle ) {
		// Only switching the toggle on does anything; switching it off is ignored.
		if( _toogle.isOn ) {
			switch( UIBagDirector.mInstance.bagModle ) {
				// 背包模式下
				case BagModle.bag:
					switch( curtype ) {
						// 更新介绍界面
						case BagItemPrefabType.bagItem:
							UIBagDirector.mInstance.UpdateBagitem( curdata_bagitem, curtype );
						break;
						// 更新介绍界面
						case BagItemPrefabType.shortCut:
							UIBagDirector.mInstance.UpdateShortCut( curdata_bagitem, curtype );
						break;
						// 更新介绍界面
						case BagItemPrefabType.equipment:
							UIBagDirector.mInstance.UpdateEquipmentItem( curdata_equipment, curtype );
						break;
						case BagItemPrefabType.resolve:
							// The resolve role is handled only in bag mode, and it sends the
							// resolve entry instead of the bag item.
							UIResolveDirector.mInstace.UpdateResolve( curdata_resolve );
						break;
						default:
							
						break;
					}
				break;
				// 快捷键编辑模式下
				case BagModle.shortedit:
					switch( curtype ) {
						// 将物品放入手持位置
						case BagItemPrefabType.bagItem:
							// 无数据跳过
							if( curdata_bagitem == null ) {
								return;
							}
							// 武器,种子,盔甲不可以调用
							string _type = curdata_bagitem.Type;
							if( _type == "Staff" || _type == "Seed" || _type == "Armor" ) {
								return;
							}
							// 大背包不可以调用
							if( curdata_bagitem.ID == "500401" ) {
								return;
							}
							// Moves the item to the first empty shortcut slot whose index is below
							// the item's ShortCut value. With ShortCut 2 and slots [item, empty,
							// empty], it lands in slot 1. If no such slot is empty, nothing
							// happens.
							for( int i = 0; i < UIBagDirector.mInstance.curShortCutArray.Length; i++ ) {
								if ( UIBagDirector.mInstance.curShortCutArray[ i ] == null && i < curdata_bagitem.ShortCut ) {
									UIBagDirector.mInstance.BagToShortCut( gameObject, i );
									break;
								}
							}
						break;
						// 将物品从手持位置放回
						case BagItemPrefabType.shortCut:
							// 无数据跳过
							if( curdata_bagitem == null ) {
								return;
							}
							// Passes the slot's GameObject instead of its data, as BagToShortCut
							// does.
							UIBagDirector.mInstance.ShortCutToBag( gameObject );
						break;
						default:
						
						break;
					}
				break;
				/// <summary>
				/// 存储物模式.
				/// </summary>
				case BagModle.locker:
					switch( curtype ) {
						// 背包->存储柜
						case BagItemPrefabType.bagItem:
							// 无数据跳过
							if( curdata_bagitem == null ) {
								return;
							}
							UILockerDirector.mInstance.BagToLocker( curdata_bagitem );
						break;
						// 存储柜->背包
						case BagItemPrefabType.locker:
							// 无数据跳过
							if( curdata_bagitem == null ) {
								return;
							}
							UILockerDirector.mInstance.LockerToBag( curdata_bagitem );
						break;
						default:
					
						break;
					}
				break;
				/// <summary>
				/// 和NPC交互.
				/// </summary>
				case BagModle.npc:
					switch( curtype ) {
						// 背包->存储柜
						case BagItemPrefabType.bagItem:
							// 无数据跳过
							if( curdata_bagitem == null ) {
								return;
							}
							UINPCDirector.mInstance.PlayerBagToTmpBag( curdata_bagitem );
						break;
						// 存储柜->背包
						case BagItemPrefabType.tmp:
							// 无数据跳过
							if( curdata_bagitem == null ) {
								return;
							}
							UINPCDirector.mInstance.TmpBagToPlayerBag( curdata_bagitem );
						break;
						default:
					
						break;
					}
				break;
				/// <summary>
				/// 和营火交互.
				/// </summary>
				case BagModle.campfire:
					switch( curtype ) {
						case BagItemPrefabType.campfire:
							// Unlike the other modes, campfire slots pass their data without a
							// null check.
							UICampfireDirector.mInstance.UpdateCampfireItem( curdata_bagitem );
						break;
						default:
						break;
					}
				break;

				default:
				
				break;
			}
		}
	}
	#endregion
}
