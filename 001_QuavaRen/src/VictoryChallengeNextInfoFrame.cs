/*
 * Shows either the next floor's recommended stats next to the player's or a message that the
 * highest floor is cleared. OnEnter loads the tower row by tower index and the stage row for the
 * next stage. Renewal picks a view by comparing the current stage with the tower's stage count.
 * PowerLabels list the recommended attack and defence and then the player's values, coloured by
 * whether each meets the recommendation. PowerLabelsAttr do the same for elemental attack and
 * defence, with element icons set through the nested UIPowerLabel helper. The Get* helpers turn an
 * element into the matching CalculationHelper value and return 0 for any other element.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using QuavaRen;
/// <summary>
/// 승리 결과 : 다음 단계 프레임
/// </summary>
public class VictoryChallengeNextInfoFrame : MonoBehaviour {

	/// <summary>
	/// Serializable so arrays of it can be filled in the Unity inspector.
	/// </summary>
	[System.Serializable]
	public class UIPowerLabel
	{
		public UILabel		LabelTitle;
		public UILabel		LabelValue;
		public UISprite		SpriteAttr;
		

		public void SetText( string titleName, string valueName )
		{
			LabelTitle.text	= titleName;
			LabelValue.text	= valueName;
		}

		/// <summary>
		/// Unlike the two-argument overload, this one also sets the value colour; the other leaves
		/// the colour as it was.
		/// </summary>
		public void SetText( string titleName, string valueName, Color32 valueColor )
		{
			LabelTitle.text	= titleName;
			LabelValue.text	= valueName;
			LabelValue.color	= valueColor;
		}
		/// <summary>
		/// SpriteAttr is optional; an element outside the four listed leaves the icon unchanged.
		/// </summary>
		public void SetElem(eRECOMMEND_ELEMENT_ATTACK_TYPE ele)
		{
			if( SpriteAttr == null	) {
				return;
			}			
			if( ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.FIRE ) {
				SpriteAttr.spriteName	= "card_icon_fire_001";
			}
			else if( ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.WATER ) {
				SpriteAttr.spriteName	= "card_icon_water_001";
			}
			else if( ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.GROUND ) {
				SpriteAttr.spriteName	= "card_icon_ground_001";
			}
			else if( ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.WIND ) {
				SpriteAttr.spriteName	= "card_icon_wind_001";
			}
		}
		public void SetElem(eRECOMMEND_ELEMENT_DEFENCE_TYPE ele)
		{
			if( SpriteAttr == null	) {
				return;
			}			
			if( ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.FIRE ) {
				SpriteAttr.spriteName	= "card_icon_fire_001";
			}
			else if( ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WATER ) {
				SpriteAttr.spriteName	= "card_icon_water_001";
			}
			else if( ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.GROUND ) {
				SpriteAttr.spriteName	= "card_icon_ground_001";
			}
			else if( ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WIND ) {
				SpriteAttr.spriteName	= "card_icon_wind_001";
			}
		}
	
		public void SetElem(eELEMENT ele)
		{
			if( SpriteAttr == null	) {
				return;
			}			
			if( ele == eELEMENT.FIRE ) {
				SpriteAttr.spriteName	= "card_icon_fire_001";
			}
			else if( ele == eELEMENT.WATER ) {
				SpriteAttr.spriteName	= "card_icon_water_001";
			}
			else if( ele == eELEMENT.GROUND ) {
				SpriteAttr.spriteName	= "card_icon_ground_001";
			}
			else if( ele == eELEMENT.WIND ) {
				SpriteAttr.spriteName	= "card_icon_wind_001";
			}
		}
	}

	//------------------------------------------------------------ Local
	private Table_TOWER_OF_CHALLENGE		TableChellenge;
	/// <summary>
	/// Remains null when the next stage index is out of range.
	/// </summary>
	private Table_TOWER_OF_CHALLENGE_STAGE	TableChellengeState;

	//------------------------------------------------------------ UI
	public GameObject				GoNextInfo;
	public GameObject				GoMaxFloorClear;

	public UILabel					LabelNextFloor;
	public UIPowerLabel[]			PowerLabelsAttr;
	public UIPowerLabel[]			PowerLabels;

	public UILabel					LabelMaxFloorClear;

	//------------------------------------------------------------ Functions

	public void OnEnter() {
		TableChellenge	= TableManager.Get<Table_TOWER_OF_CHALLENGE>( Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex );
		// Stage numbers are 1-based and the list is 0-based: next stage 4 reads stage_List[3].
		if( GameUtility.OutOfRange( Singleton<VData>.Instance.ChallengeTower.GetNextLevelStage() - 1, TableChellenge.stage_List ) == false ) {
			TableChellengeState		= TableManager.Get<Table_TOWER_OF_CHALLENGE_STAGE>( TableChellenge.stage_List[ Singleton<VData>.Instance.ChallengeTower.GetNextLevelStage() - 1 ].index );
		}

		Renewal();
	}

	private void Renewal() {
		// With 30 stages in the tower, clearing stage 30 selects the max-floor view.
		bool isMaxFloorClear	= Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage() >= TableChellenge.stage_List.Count;

		GoNextInfo.SetActive( ! isMaxFloorClear );
		GoMaxFloorClear.SetActive( isMaxFloorClear );

		if( isMaxFloorClear == true ) {
			LabelMaxFloorClear.text	= string.Format( TableHelper.GetText( 11068 ), GetChalengeNameText() );
		}
		else {
			// The first text is wrapped in NGUI colour markup; the rest uses the label's default
			// colour.
			LabelNextFloor.text	= string.Format( "[FFC154FF]{0} [-]{1} {2} {3} {4}",
										TableHelper.GetText( 11049 ),
										TableHelper.GetText( 11002 ),
										GetStageStepText(),
										Singleton<VData>.Instance.ChallengeTower.GetNextLevelStage(),
										TableHelper.GetText( 11056 ) );

			PlayerUnit Player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
			// Without an avatar, the recommendation labels are left unfilled.
			if( Player == null )
				return;
			float PlayerFinalPow = 0.0f;
			bool isRecommend = false;
			// The first colour marks values that meet the recommendation and the second marks
			// values that don't.
			Color32 ColorBlue = new Color32(149, 222, 21, 255);
			Color32 ColorRed = new Color32(222, 21, 64, 255);
						
			PowerLabels[ 0 ].SetText( TableHelper.GetText(90004), GameUtility.GetIntFormat(TableChellengeState.stage_Recommend_Attack));
			PowerLabels[ 1 ].SetText( TableHelper.GetText(90005), GameUtility.GetIntFormat(TableChellengeState.stage_Recommend_Defence));
						
			PlayerFinalPow = CalculationHelper.final_attPower(Player);
			// A value meets the recommendation when it is equal to or greater than it.
			isRecommend = PlayerFinalPow >= TableChellengeState.stage_Recommend_Attack;						
			PowerLabels[ 2 ].SetText( TableHelper.GetText(90006), GameUtility.GetIntFormat(PlayerFinalPow), ((isRecommend==false) ? ColorRed : ColorBlue) );
			
			PlayerFinalPow = CalculationHelper.final_defPower(Player,0f);
			isRecommend = PlayerFinalPow >= TableChellengeState.stage_Recommend_Defence;			
			PowerLabels[ 3 ].SetText( TableHelper.GetText(90007), GameUtility.GetIntFormat(PlayerFinalPow), ((isRecommend==false) ? ColorRed : ColorBlue) );
						
			// Slots 0 and 2 show the attack element and slots 1 and 3 show the defence element.
			PowerLabelsAttr[ 0 ].SetElem(TableChellengeState.stage_Recommend_Elemental_Type);
			PowerLabelsAttr[ 1 ].SetElem(TableChellengeState.stage_Recommend_Defence_Elemental_Type);
			PowerLabelsAttr[ 2 ].SetElem(TableChellengeState.stage_Recommend_Elemental_Type);
			PowerLabelsAttr[ 3 ].SetElem(TableChellengeState.stage_Recommend_Defence_Elemental_Type);
			
			PowerLabelsAttr[ 0 ].SetText( TableHelper.GetText(90031), GameUtility.GetIntFormat(TableChellengeState.stage_Recommend_Elemental_Attack));
			// Shows the recommended elemental defence as "value(rate)", with the rate computed at
			// the avatar's level.
			string recPowStr = string.Format("{0}({1})", TableChellengeState.stage_Recommend_Elemental_Defence, GameUtility.GetRateFormat(GetRecommandElementResistRate(TableChellengeState.stage_Recommend_Elemental_Defence,MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel(),TableChellengeState.stage_Recommend_Defence_Elemental_Type),0.01f));
			PowerLabelsAttr[ 1 ].SetText( TableHelper.GetText(90032), recPowStr);
						
			PlayerFinalPow =  GetElementAtk(Player,TableChellengeState.stage_Recommend_Elemental_Type);			
			isRecommend = PlayerFinalPow >= TableChellengeState.stage_Recommend_Elemental_Attack;						
			PowerLabelsAttr[ 2 ].SetText( TableHelper.GetText(90033), GameUtility.GetIntFormat(PlayerFinalPow), ((isRecommend==false) ? ColorRed : ColorBlue));

			PlayerFinalPow =  GetElementDef(Player, TableChellengeState.stage_Recommend_Defence_Elemental_Type);
			isRecommend = PlayerFinalPow >= TableChellengeState.stage_Recommend_Elemental_Defence;
			// The player's defence is cast to int before its rate is computed, so it goes through
			// the same helper as the recommended value.
			string MyPowStr = string.Format("{0}({1})",GameUtility.GetIntFormat(GetElementDef(Player, TableChellengeState.stage_Recommend_Defence_Elemental_Type)), GameUtility.GetRateFormat(GetRecommandElementResistRate((int)PlayerFinalPow,MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel(),TableChellengeState.stage_Recommend_Defence_Elemental_Type),0.01f));
			PowerLabelsAttr[ 3 ].SetText(TableHelper.GetText(90034), MyPowStr, ((isRecommend==false) ? ColorRed : ColorBlue) );
		}
	}

	public IEnumerator CorEffect() {
		yield return null;
	}
	/// <summary>
	/// Returns the player's attack power for the given element.
	/// </summary>
	private float GetElementAtk(PlayerUnit unit, eELEMENT ele)
	{
		if(ele == eELEMENT.FIRE){
			return CalculationHelper.final_fire_attack_power(unit);
		}else if(ele == eELEMENT.WATER){
			return CalculationHelper.final_water_attack_power(unit);
		}else if(ele == eELEMENT.GROUND){
			return CalculationHelper.final_ground_attack_power(unit);
		}else if(ele == eELEMENT.WIND){
			return CalculationHelper.final_wind_attack_power(unit);
		}
		return 0;
	}

	/// <summary>
	/// Takes a raw value and a level instead of a unit, so a table value and the player's value
	/// convert on the same scale.
	/// </summary>
	private float GetRecommandElementResistRate(int value, int level, eELEMENT ele)
	{
		if(ele == eELEMENT.FIRE){
			return CalculationHelper.final_fire_resist_power_rate((float)value,level);
		}else if(ele == eELEMENT.WATER){
			return CalculationHelper.final_water_resist_power_rate((float)value,level);
		}else if(ele == eELEMENT.GROUND){
			return CalculationHelper.final_ground_resist_power_rate((float)value,level);
		}else if(ele == eELEMENT.WIND){
			return CalculationHelper.final_wind_resist_power_rate((float)value,level);
		}
		return 0;
	}
	/// <summary>
	/// Returns the player's defence power for the given element.
	/// </summary>
	private float GetElementDef(PlayerUnit unit, eELEMENT ele)
	{
		if(ele == eELEMENT.FIRE){
			return CalculationHelper.final_fire_defence_power(unit);
		}else if(ele == eELEMENT.WATER){
			return CalculationHelper.final_water_defence_power(unit);
		}else if(ele == eELEMENT.GROUND){
			return CalculationHelper.final_ground_defence_power(unit);
		}else if(ele == eELEMENT.WIND){
			return CalculationHelper.final_wind_defence_power(unit);
		}		
		return 0;
	}
	/// <summary>
	/// Same conversion as above, but computed from a unit and its level.
	/// </summary>
	private float GetElementResistRate(PlayerUnit unit, eELEMENT ele)
	{
		if(ele == eELEMENT.FIRE){
			return CalculationHelper.final_fire_resist_power_rate(unit,unit.GetLevel());
		}else if(ele == eELEMENT.WATER){
			return CalculationHelper.final_water_resist_power_rate(unit,unit.GetLevel());
		}else if(ele == eELEMENT.GROUND){
			return CalculationHelper.final_ground_resist_power_rate(unit,unit.GetLevel());
		}else if(ele == eELEMENT.WIND){
			return CalculationHelper.final_wind_resist_power_rate(unit,unit.GetLevel());
		}		
		return 0;
	}
	/// <summary>
	/// Tower indexes 1 to 3 map to text; any other index gives an empty string.
	/// </summary>
	public string GetStageStepText() {
		string stage = string.Empty;
		if (Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex == 1)
		{
			stage = TableHelper.GetText(11021);
		}
		else if (Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex == 2)
		{
			stage = TableHelper.GetText(11022);
		}
		else if (Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex == 3)
		{
			stage = TableHelper.GetText(11023);
		}
		return stage;
	}

	/// <summary>
	/// Same mapping as GetStageStepText, but for the tower name used in the max-floor message.
	/// </summary>
	public string GetChalengeNameText() {
		string chalengName = string.Empty;
		if (Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex == 1)
		{
			chalengName = TableHelper.GetText(11010);
		}
		else if (Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex == 2)
		{
			chalengName = TableHelper.GetText(11011);
		}
		else if (Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex == 3)
		{
			chalengName = TableHelper.GetText(11012);
		}
		return chalengName;
	}
}
