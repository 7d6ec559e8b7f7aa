/*
 * Console cheat that equips a whole predefined item set on the player. One text argument is
 * upper-cased and matched against a fixed list of set names, and each match makes six ChangeEquip
 * calls, one for each slot type from 0 to 5. ChangeEquip maps the type to an eEQUIP_SLOT through
 * PressChangeModel. ChangeModel then looks the item ID up in Table_ITEM_INFO and stores a new
 * Equipment, or null, in the player's equipment manager held by the VData singleton. Finally the
 * avatar, if one exists, is told to refresh its equipment.
 */
using UnityEngine;

public class CheatSetIem : CheatBase 
{
	/// <summary>
	/// Unity calls Start once before the first Update, so the command exists only after this
	/// component has started; a subclass override that skips base.Start would leave it
	/// unregistered.
	/// </summary>
	protected virtual void Start()
	{
		AddCommand(new DevConsole.Command.OneStringArg( SetItemSetting ) );
	}

	/// <summary>
	/// The slot is written first and the avatar refreshed second, so SetEquipment sees the new
	/// data; a set command therefore refreshes the avatar six times, once after each slot. When the
	/// unit manager or its avatar is missing, the refresh is skipped but the player data is still
	/// changed.
	/// </summary>
	protected void ChangeEquip(int type, int index)
	{
		PressChangeModel(type, index);

		if( MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid() && MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null )
		{
			MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetEquipment();
		}
	}

	/// <summary>
	/// Type 0 is weapon, then head, upper, pants and glove, up to 5 for boots. Any other value
	/// touches no slot and returns false: PressChangeModel(6, x) changes nothing, yet ChangeEquip
	/// still runs its avatar refresh.
	/// </summary>
	bool PressChangeModel(int num, int idx){
		switch(num)
		{
		case (int)0:
			ChangeModel(idx, eEQUIP_SLOT.WEAPON);
			return true;
		case (int)1:
			ChangeModel(idx, eEQUIP_SLOT.HEAD);
			return true;
		case (int)2:
			ChangeModel(idx, eEQUIP_SLOT.UPPER);
			return true;
		case (int)3:
			ChangeModel(idx, eEQUIP_SLOT.PANTS);
			return true;
		case (int)4:
			ChangeModel(idx, eEQUIP_SLOT.GLOVE);
			return true;
		case (int)5:
			ChangeModel(idx, eEQUIP_SLOT.BOOTS);
			return true;

		}
		return false;
	}

	/// <summary>
	/// Both branches return true.
	/// </summary>
	bool ChangeModel(int num, eEQUIP_SLOT key){
		Table_ITEM_INFO TableItemInfo = TableManager.Get<Table_ITEM_INFO>((System.Int32)num);
		// An ID with no table row clears the slot instead of keeping the old item, because setItem
		// then receives null; ChangeModel(0, eEQUIP_SLOT.HEAD) empties the head slot if no row has
		// key 0.
		if(TableItemInfo != null){
			Equipment eqip = new Equipment(TableItemInfo);
			Singleton<VData>.Instance.Player.equipMng.setItem(eqip, key);
		}
		else{
			Singleton<VData>.Instance.Player.equipMng.setItem(null, key);
		}

		return true;
	}




	/// <summary>
	/// Only the first parameter is used and any extra ones are ignored. A null result from
	/// GetParams returns early, and an empty array leaves sKey empty so that no branch matches.
	/// </summary>
	void SetItemSetting( string sValue )
	{
		string[] oParams = GetParams( sValue );

		if( oParams == null )
		{
			return;
		}
		
		string sKey = string.Empty;

		if( oParams.Length > 0 )
		{
			sKey = oParams[0];
			// Upper-casing makes the match case-insensitive, so "knight_set_5" selects the same
			// set as "KNIGHT_SET_5". A name not in the chain matches no branch and changes
			// nothing.
			sKey = sKey.ToUpper();

			//KNIGHT_SET
			if(sKey == "KNIGHT_SET_5"){
				// Each set block calls ChangeEquip in slot order 0 to 5 with the item IDs for that
				// set. Changing a set means editing these six table keys, and an ID missing from
				// Table_ITEM_INFO empties that slot.
				ChangeEquip(0, 100900);
				ChangeEquip(1, 110400);
				ChangeEquip(2, 119000);
				ChangeEquip(3, 127600);
				ChangeEquip(4, 136100);
				ChangeEquip(5, 144700);
			}
			else if(sKey == "KNIGHT_SET_6"){
				ChangeEquip(0, 101100);
				ChangeEquip(1, 110600);
				ChangeEquip(2, 119200);
				ChangeEquip(3, 127800);
				ChangeEquip(4, 136300);
				ChangeEquip(5, 144900);
			}
			else if(sKey == "KNIGHT_SET_7"){
				ChangeEquip(0, 101300);
				ChangeEquip(1, 110800);
				ChangeEquip(2, 119400);
				ChangeEquip(3, 128000);
				ChangeEquip(4, 136500);
				ChangeEquip(5, 145100);
			}
			else if(sKey == "KNIGHT_SET_8"){
				ChangeEquip(0, 101500);
				ChangeEquip(1, 110400);
				ChangeEquip(2, 119600);
				ChangeEquip(3, 128000);
				ChangeEquip(4, 136700);
				ChangeEquip(5, 145300);
			}
			else if(sKey == "KNIGHT_SET_9"){
				ChangeEquip(0, 101700);
				ChangeEquip(1, 111200);
				ChangeEquip(2, 119800);
				ChangeEquip(3, 128400);
				ChangeEquip(4, 136900);
				ChangeEquip(5, 145500);
			}
			else if(sKey == "KNIGHT_SET_10"){
				ChangeEquip(0, 101900);
				ChangeEquip(1, 111400);
				ChangeEquip(2, 120000);
				ChangeEquip(3, 128600);
				ChangeEquip(4, 137100);
				ChangeEquip(5, 145700);
			}
			else if(sKey == "KNIGHT_SET_11"){
				ChangeEquip(0, 102100);
				ChangeEquip(1, 111600);
				ChangeEquip(2, 120200);
				ChangeEquip(3, 128800);
				ChangeEquip(4, 137300);
				ChangeEquip(5, 145900);
			}
			else if(sKey == "KNIGHT_SET_12"){
				ChangeEquip(0, 102300);
				ChangeEquip(1, 111700 );
				ChangeEquip(2, 120300);
				ChangeEquip(3, 128900);
				ChangeEquip(4, 137500);
				ChangeEquip(5, 146100);
			}


			//WARRIOR_SET
			else if(sKey == "WARRIOR_SET_5"){
				// Same six-slot pattern as the knight sets, with one branch for each tier from 5
				// to 12.
				ChangeEquip(0, 103300);
				ChangeEquip(1, 112300);
				ChangeEquip(2, 120900);
				ChangeEquip(3, 129500);
				ChangeEquip(4, 138000);
				ChangeEquip(5, 146600);
			}
			else if(sKey == "WARRIOR_SET_6"){
				ChangeEquip(0, 103500);
				ChangeEquip(1, 112500);
				ChangeEquip(2, 121100);
				ChangeEquip(3, 129700);
				ChangeEquip(4, 138200);
				ChangeEquip(5, 146800);
			}
			else if(sKey == "WARRIOR_SET_7"){
				ChangeEquip(0, 103700);
				ChangeEquip(1, 112700);
				ChangeEquip(2, 121300);
				ChangeEquip(3, 129900);
				ChangeEquip(4, 138400);
				ChangeEquip(5, 147000);
			}
			else if(sKey == "WARRIOR_SET_8"){
				ChangeEquip(0, 103900);
				ChangeEquip(1, 112900);
				ChangeEquip(2, 121500);
				ChangeEquip(3, 130100);
				ChangeEquip(4, 138600);
				ChangeEquip(5, 147200);
			}
			else if(sKey == "WARRIOR_SET_9"){
				ChangeEquip(0, 104100);
				ChangeEquip(1, 113100);
				ChangeEquip(2, 121700);
				ChangeEquip(3, 130300);
				ChangeEquip(4, 138800);
				ChangeEquip(5, 147400);
			}
			else if(sKey == "WARRIOR_SET_10"){
				ChangeEquip(0, 104300);
				ChangeEquip(1, 113300);
				ChangeEquip(2, 121900);
				ChangeEquip(3, 130500);
				ChangeEquip(4, 139000);
				ChangeEquip(5, 147600);
			}
			else if(sKey == "WARRIOR_SET_11"){
				ChangeEquip(0, 104500);
				ChangeEquip(1, 113500);
				ChangeEquip(2, 122100);
				ChangeEquip(3, 130700);
				ChangeEquip(4, 139200);
				ChangeEquip(5, 147800);
			}
			else if(sKey == "WARRIOR_SET_12"){
				ChangeEquip(0, 104700);
				ChangeEquip(1, 113700 );
				ChangeEquip(2, 122200);
				ChangeEquip(3, 130800);
				ChangeEquip(4, 139400);
				ChangeEquip(5, 148000);
			}


			//WIZARD_SET
			else if(sKey == "WIZARD_SET_5"){
				ChangeEquip(0, 105700);
				ChangeEquip(1, 114600);
				ChangeEquip(2, 123300);
				ChangeEquip(3, 131900);
				ChangeEquip(4, 140400);
				ChangeEquip(5, 149000);
			}
			else if(sKey == "WIZARD_SET_6"){
				ChangeEquip(0, 105900);
				ChangeEquip(1, 114800);
				ChangeEquip(2, 123500);
				ChangeEquip(3, 132100);
				ChangeEquip(4, 140600);
				ChangeEquip(5, 149200);
			}
			else if(sKey == "WIZARD_SET_7"){
				ChangeEquip(0, 106100);
				ChangeEquip(1, 115000);
				ChangeEquip(2, 123700);
				ChangeEquip(3, 132300);
				ChangeEquip(4, 140800);
				ChangeEquip(5, 149400);
			}
			else if(sKey == "WIZARD_SET_8"){
				ChangeEquip(0, 106300);
				ChangeEquip(1, 115200);
				ChangeEquip(2, 123900);
				ChangeEquip(3, 132500);
				ChangeEquip(4, 141000);
				ChangeEquip(5, 149600);
			}else if(sKey == "WIZARD_SET_9"){
				ChangeEquip(0, 106500);
				ChangeEquip(1, 115400);
				ChangeEquip(2, 124100);
				ChangeEquip(3, 132700);
				ChangeEquip(4, 141200);
				ChangeEquip(5, 149800);
			}
			else if(sKey == "WIZARD_SET_10"){
				ChangeEquip(0, 106700);
				ChangeEquip(1, 115600);
				ChangeEquip(2, 124300);
				ChangeEquip(3, 132900);
				ChangeEquip(4, 141400);
				ChangeEquip(5, 150000);
			}else if(sKey == "WIZARD_SET_11"){
				ChangeEquip(0, 106900);
				ChangeEquip(1, 115800);
				ChangeEquip(2, 124500);
				ChangeEquip(3, 133100);
				ChangeEquip(4, 141600);
				ChangeEquip(5, 150200);
			}
			else if(sKey == "WIZARD_SET_12"){
				ChangeEquip(0, 107100);
				ChangeEquip(1, 116000);
				ChangeEquip(2, 124600);
				ChangeEquip(3, 133200);
				ChangeEquip(4, 141800);
				ChangeEquip(5, 150400);
			}


			//SORCERER_SET
			else if(sKey == "SORCERER_SET_5"){
				ChangeEquip(0, 108100);
				ChangeEquip(1, 116500);
				ChangeEquip(2, 125200);
				ChangeEquip(3, 133800);
				ChangeEquip(4, 142300);
				ChangeEquip(5, 150900);
			}
			else if(sKey == "SORCERER_SET_6"){
				ChangeEquip(0, 108300);
				ChangeEquip(1, 116700);
				ChangeEquip(2, 125400);
				ChangeEquip(3, 134000);
				ChangeEquip(4, 142500);
				ChangeEquip(5, 151100);
			}else if(sKey == "SORCERER_SET_7"){
				ChangeEquip(0, 108500);
				ChangeEquip(1, 116900);
				ChangeEquip(2, 125600);
				ChangeEquip(3, 134200);
				ChangeEquip(4, 142700);
				ChangeEquip(5, 151300);
			}
			else if(sKey == "SORCERER_SET_8"){
				ChangeEquip(0, 108700);
				ChangeEquip(1, 117100);
				ChangeEquip(2, 125800);
				ChangeEquip(3, 134400);
				ChangeEquip(4, 142900);
				ChangeEquip(5, 151500);
			}else if(sKey == "SORCERER_SET_9"){
				ChangeEquip(0, 108900);
				ChangeEquip(1, 117300);
				ChangeEquip(2, 126000);
				ChangeEquip(3, 134600);
				ChangeEquip(4, 143100);
				ChangeEquip(5, 151700);
			}
			else if(sKey == "SORCERER_SET_10"){
				ChangeEquip(0, 109100);
				ChangeEquip(1, 117500);
				ChangeEquip(2, 126200);
				ChangeEquip(3, 134800);
				ChangeEquip(4, 143300);
				ChangeEquip(5, 151900);
			}else if(sKey == "SORCERER_SET_11"){
				ChangeEquip(0, 109300);
				ChangeEquip(1, 117700);
				ChangeEquip(2, 126400);
				ChangeEquip(3, 135000);
				ChangeEquip(4, 143500);
				ChangeEquip(5, 152100);
			}
			else if(sKey == "SORCERER_SET_12"){
				// Last branch of the chain; no else follows, so unmatched keys fall through
				// without any effect.
				ChangeEquip(0, 109500);
				ChangeEquip(1, 117900);
				ChangeEquip(2, 126500);
				ChangeEquip(3, 135100);
				ChangeEquip(4, 143700);
				ChangeEquip(5, 152300);
			}
		}
	}
}
