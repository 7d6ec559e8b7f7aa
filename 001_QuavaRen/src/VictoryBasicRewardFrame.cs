/*
 * Builds and animates the reward slots on the basic victory screen. OnEnter reads the shared
 * victory info from VictoryStateManager and copies its reward items, then its reward cards, into
 * one list. It clones one slot per card or item under the SlotOffsets entry with the same index,
 * and recentres the view when there are fewer than five slots. CorEffect starts one effect
 * coroutine per reward, 0.1 s apart; each spawns an effect, waits, then calls the slot's
 * ActiveEffect and destroys that effect. OnCompleteEffect cuts this short by stopping coroutines
 * and showing every slot. Spawned effects are tracked in a list that DestroyEffect releases and
 * then sets to null.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


/// <summary>
/// 승리 보상 : 창
/// </summary>
public class VictoryBasicRewardFrame : MonoBehaviour {

	/// <summary>
	/// Slot count that fills the view; with this many slots or more, ResetPosition leaves positions
	/// untouched.
	/// </summary>
	private const int MaxSlotSize		= 5;

	//------------------------------------------------------------ Datas

	private CBasicVictoryInfo		VictroyInfo;

	//------------------------------------------------------------ Offset

	public Transform				OffsetTitle;
	public Transform				OffsetScrollView;

	//------------------------------------------------------------ UI

	public UIScrollView				ScrollView;
	public UIGrid					Grid;
	public Transform[]				SlotOffsets;
	public VictoryRewardItem		VictoryRewardItem;
	public UILabel					LabelInvenFull;

	//------------------------------------------------------------ Local

	private List<object>				RewardList			= new List<object>();
	/// <summary>
	/// Used twice in CorEffect: as each slot's delay before its reveal and as the wait after the
	/// last slot starts.
	/// </summary>
	public float						RewardEffectDuration	= 2.7f;

	/// <summary>
	/// Index-aligned with RewardList only while every reward is a card or an item, since
	/// CorEffectSlot reads this list by reward index.
	/// </summary>
	private List<VictoryRewardItem>		VictoreRewardSlotList	= new List<VictoryRewardItem>();
	private List<GameObject>			VictoreRewardSlotEffectList	= new List<GameObject>();

	//------------------------------------------------------------ Functions

	public void OnEnter() {
		// Must run before the Set*Data calls, which read reward lists from this shared info.
		VictroyInfo	= MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo;

		// The template stays hidden; Unity clones keep the source's active state, so slots made by
		// CreateSlot start inactive until revealed.
		VictoryRewardItem.gameObject.SetActive( false );

		// Items are added before cards, so item rewards take the lower slot indexes.
		SetItemData();
		SetCardData();
		Renewal();
		ResetPosition();
	}

	private void SetItemData() {
		// A null or empty list adds nothing.
		if( GameUtility.IsNullOrEmpty( VictroyInfo.RewardItemList ) ) {
			return;
		}
		for( int i = 0; i < VictroyInfo.RewardItemList.Count; ++ i ) {
			RewardList.Add( VictroyInfo.RewardItemList[ i ] );
		}
	}

	private void SetCardData()
	{
		if (GameUtility.IsNullOrEmpty(VictroyInfo.RewardCardList))
		{
			return;
		}
		for (int i = 0; i < VictroyInfo.RewardCardList.Count; ++i)
		{
			RewardList.Add(VictroyInfo.RewardCardList[i]);
		}
	}

	private void Renewal() {
		// The message shows only when there are no rewards and the inventory is full; with no
		// rewards and room in the inventory, nothing is shown.
		if( GameUtility.IsNullOrEmpty( RewardList ) && Singleton<VData>.Instance.AvatarInvenMng.IsInvenFull() ) {
			// 보상 개수가 없는데 인벤의 사이즈가 모두 찼을 경우, 인벤토리 가득참 표시
			bool isItemFull = Singleton<VData>.Instance.AvatarInvenMng.IsItemFull();
			bool isCardFull = Singleton<VData>.Instance.AvatarInvenMng.IsCardFull();

			LabelInvenFull.cachedGameObject.SetActive( true );

			// Chapter and Pass use the same text; only Raid picks text by which inventory is full.
			if( VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Chapter ) {
				LabelInvenFull.text	= TableHelper.GetText( 50165 );	// 플레이어 레벨이 올라갔거나 골드가 증가했습니다.
			}
			else if( VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Pass ) {
				LabelInvenFull.text	= TableHelper.GetText( 50165 );	// 플레이어 레벨이 올라갔거나 골드가 증가했습니다.
			}
			else if( VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Raid ) {
				// If neither flag is set, the label is shown with whatever text it already had.
				if( isItemFull == true && isCardFull == true ) {
					LabelInvenFull.text	= TableHelper.GetText( 50157 );	// 인벤토리가 가득차서 획득한 보상이 없습니다.
				}
				else if( isItemFull == true ) {
					LabelInvenFull.text	= TableHelper.GetText( 50156 );	// 장비 인벤토리가 가득차서 획득한 보상이 없습니다.
				}
				else if( isCardFull == true ) {
					LabelInvenFull.text	= TableHelper.GetText( 50155 );	// 카드 인벤토리가 가득차서 획득한 보상이 없습니다.
				}
			}
			return;
		}

		// Index i also picks SlotOffsets[i], so SlotOffsets needs at least as many entries as
		// there are rewards.
		for( int i = 0; i < RewardList.Count; ++ i ) {
			QuavaRen.CCardInfo cardInfo = RewardList[ i ] as QuavaRen.CCardInfo;
			if( cardInfo != null ) {
				VictoryRewardItem victoryRewardItem = CreateSlot( i );
				victoryRewardItem.OnEnter( cardInfo );
				VictoreRewardSlotList.Add( victoryRewardItem );
			}
			QuavaRen.CItemInfo itemInfo = RewardList[ i ] as QuavaRen.CItemInfo;
			if( itemInfo != null ) {
				VictoryRewardItem victoryRewardItem = CreateSlot( i );
				victoryRewardItem.OnEnter( itemInfo );
				VictoreRewardSlotList.Add( victoryRewardItem );
			}
		}
	}

	/// <summary>
	/// Worked timing for 3 rewards: slots start at 0, 0.1 and 0.2 s, each plays its sound 0.7 s
	/// after starting, the last reveal is at 0.2 + 2.7 = 2.9 s, and the coroutine ends at 0.3 + 2.7
	/// = 3.0 s plus one frame.
	/// </summary>
	public IEnumerator CorEffect() {
		if( GameUtility.IsNullOrEmpty( RewardList ) == true ) {
			yield break;
		}

		for( int i = 0; i < RewardList.Count; ++ i ) {
			StartCoroutine( CorEffectSlot( i ) );
			StartCoroutine( CorEffectSlotSound() );
			yield return new WaitForSeconds( 0.1f );
		}

		yield return new WaitForSeconds( RewardEffectDuration );

		yield return null;
	}

	private IEnumerator CorEffectSlotSound() {
		yield return new WaitForSeconds( 0.7f );

		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( 172, 1.0f );
	}

	private IEnumerator CorEffectSlot( int itemIndex ) {
		//	Reward_FX

		GameObject rewardFx = ResManager.LoadAndInstantiate( "Effect", "UI/Scene/FX_UI_last2", false, true );
		// The effect is parented to the slot's offset, so it sits on the slot it reveals.
		GameUtility.AddChild(rewardFx.transform, SlotOffsets[itemIndex], Vector3.zero, Quaternion.identity, Vector3.one);
		// The render layer depends on the victory type.
		if( VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Pass ) {
			GameUtility.SetLayer( rewardFx, 16 );
		}
		else {
			GameUtility.SetLayer( rewardFx, 15 );
		}

		VictoreRewardSlotEffectList.Add( rewardFx );

		yield return new WaitForSeconds( RewardEffectDuration );

		// Reveals the slot at the same index as the reward that started this coroutine.
		VictoreRewardSlotList[ itemIndex ].ActiveEffect();

		if( rewardFx != null ) {
			ResManager.Destroy(rewardFx);
		}
	}

	private VictoryRewardItem CreateSlot( int index ) {
		var item = Instantiate( VictoryRewardItem ) as VictoryRewardItem;
		GameUtility.AddChild( item.transform, SlotOffsets[ index ], Vector3.zero );
		return item;
	}

	/// <summary>
	/// 즉시 처리를 위한 이펙트 타이밍 강제 완료
	/// </summary>
	public void OnCompleteEffect() {
		// Stops pending CorEffectSlot runs so their delayed reveals don't fire after the slots are
		// already shown.
		StopAllCoroutines();

		for( int i = 0; i < VictoreRewardSlotList.Count; ++ i ) {
			VictoreRewardSlotList[ i ].gameObject.SetActive( true );
		}

		DestroyEffect();
	}

	public void SetRewardScrollViewSize( Vector2 size ) {
		// Keeps the current clip centre and only replaces the width and height.
		ScrollView.panel.baseClipRegion	= new Vector4( ScrollView.panel.finalClipRegion.x, ScrollView.panel.finalClipRegion.y, size.x, size.y );
	}

	public void SetTitleLocalPosition( Vector3 localPosition ) {
		OffsetTitle.localPosition	= localPosition;
	}

	public void SetScrollViewLocalPosition( Vector3 localPosition ) {
		OffsetScrollView.localPosition	= localPosition;
	}

	/// <summary>
	/// Does nothing once the slots fill the view; otherwise it moves the scroll view so that a
	/// short row sits centred.
	/// </summary>
	public void ResetPosition() {
		if( VictoreRewardSlotList.Count >= MaxSlotSize ) {
			return;
		}

		Vector3	scrollViewOffsetLocalPosition	= Vector3.zero;

		Vector4	clipRegion	= ScrollView.panel.finalClipRegion;
		// Extra clip width beyond 510; half of it is added to the shift.
		float	baseWidth	= clipRegion.z - 510f;
		float	resetX		= baseWidth * 0.5f;
		int		halfCount	= MaxSlotSize - VictoreRewardSlotList.Count;
		if( halfCount > 0 ) {
			// cellWidth cancels out, so the shift is 50 * halfCount + resetX; with 2 slots and a
			// 510 clip width, halfCount is 3 and the shift is 150. The guard above keeps halfCount
			// at 1 or more.
			scrollViewOffsetLocalPosition.x			= ( halfCount * Grid.cellWidth * 0.5f ) - ( ( Grid.cellWidth - 100f ) * 0.5f * halfCount ) + resetX;
		}

		Vector3	gridLocalPosition	= Grid.transform.localPosition;
		// Places the grid 50 units inside the clip region's left edge; a 510 width gives x = -205.
		gridLocalPosition			= new Vector3( ( ScrollView.panel.finalClipRegion.z * -0.5f ) + 50, gridLocalPosition.y, gridLocalPosition.z );
		Grid.transform.localPosition	= gridLocalPosition;
		// Adds to the current position, so each call shifts the view again.
		ScrollView.transform.localPosition	+= scrollViewOffsetLocalPosition;
	}

	//------------------------------------------------------------ Unity Event

	void OnDestroy() {
		// The slot clones are separate objects and are destroyed here along with the frame.
		for( int i = 0; i < VictoreRewardSlotList.Count; ++ i ) {
			if( VictoreRewardSlotList[ i ]  != null ) {
				UnityEngine.Object.Destroy( VictoreRewardSlotList[ i ].gameObject );
			}
		}
		VictoreRewardSlotList	= null;

		DestroyEffect();
	}

	private void DestroyEffect() {
		// Also returns once the list has been set to null, so later calls do nothing.
		if( GameUtility.IsNullOrEmpty( VictoreRewardSlotEffectList ) == true ) {
			return;
		}

		for( int i = 0; i < VictoreRewardSlotEffectList.Count; ++ i ) {
			if( VictoreRewardSlotEffectList[ i ] != null ) {
				ResManager.Destroy(VictoreRewardSlotEffectList[i]);
			}
		}
		VictoreRewardSlotEffectList	= null;
	}
}
