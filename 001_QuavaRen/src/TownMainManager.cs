/*
 * Holds the town main menu's widgets and refreshes them from player data. Start sends the equip
 * notice, reads the hero record and refreshes the profile, then refreshes the currency counters.
 * Other callers switch between full town view and window mode, change the title and return button
 * message, and enable or grey out the mail, chat and option buttons.
 */
using UnityEngine;
using QuavaRen;

public class TownMainManager : MonoSingleton<TownMainManager>
{
	/// <summary>
	/// Hero record for the player's current class, replaced on every UpdateUser call.
	/// </summary>
	private ActorData ActorData;

	public TownMenuActionPoint TownMenuActionPoint;		// 작전력
	public TownMenuChallengePoint TownMenuChallengePoint;	// 입장 횟수
	public TownMenuPvPEnterPoint TownMenuPvPEnterPoint;	// pvp 입장 횟수
	public TownMenuRankPoint1 TownMenuRankPoint1;
	public TownMenuGold TownMenuGold;			// 골드
	public TownMenuRankPoint2 TownMenuRankPoint2;
	public TownMenuRuby TownMenuRuby;			// 보석
	public TownMenuStonePoint TownMenuStonePoint;
	public TownMenuGuildGold TownMenuGuildGold;
	public TownMainProfile TownProfile; 

	public GameObject GoBackground;
	public GameObject GoCenterRoot;
	public GameObject GoRightRoot;
	public GameObject GoWindowMode;
	public VButton ButtonReturn;
	public VButton ButtonMail;
	public VButton ButtonChat;
	public VButton ButtonOption;
	public UILabel LabelTitle;

	public bool isToggleActive = true;

	/// <summary>
	/// Reads LabelTitle directly, so the label must be assigned.
	/// </summary>
	public string TitleStr
	{
		get {
			return LabelTitle.text;
		}
	}

	protected override void Awake()
	{
		base.Awake();
	}

	void Start()
	{
		StartSendMessage();
		UpdateUser();
		UpdateGoods();
	}

	public void UpdateUser()
	{
		// Must run before the profile refresh below only if Init reads this record; Init itself
		// reads VData directly.
		ActorData = Singleton<VData>.Instance.UserData.getHasHero(Singleton<VData>.Instance.Player.pClass);

		if (TownProfile != null) 
		{
			TownProfile.Init ();
		}
	}

	public void UpdateGoods()
	{
		// Gold, ruby, action points and the two rank points are refreshed. These fields have no
		// null check and must be assigned.
		TownMenuGold.OnReflash();
		TownMenuRuby.OnReflash();
		TownMenuActionPoint.OnReflash();
		TownMenuRankPoint1.OnReflash();
		TownMenuRankPoint2.OnReflash();
	}

	public void UpdateTitle(string _str)
	{
		LabelTitle.text = _str;
	}

	public void UpdateButtonMessage(string _str)
	{
		ButtonReturn.SetEventMessage(_str);
	}

	public void StartSendMessage()
	{
		// Sends whether the avatar inventory is full to the EQUIP menu button so its notice marker
		// can follow it.
		UIStateManager.SendEventMessage("NotiAttributeTownMainMenu", TownMainButton.ButtonType.EQUIP, Singleton<VData>.Instance.AvatarInvenMng.IsInvenFull());
	}

	/// <summary>
	/// Window mode hides the profile and shows the background and window frame; leaving it does the
	/// reverse.
	/// </summary>
	public void ChangeMode(bool isWindowMode)
	{
		if (TownProfile != null) 
		{
			TownProfile.gameObject.SetActive(!isWindowMode);
		}
		GoBackground.SetActive(isWindowMode);
		GoWindowMode.SetActive(isWindowMode);
	}

	public void SetMailButtonEnable(bool isEnable)
	{
		SetButtonEnable(ButtonMail, isEnable);
	}

	public void SetChatButtonEnable(bool isEnable)
	{
		SetButtonEnable(ButtonChat, isEnable);
	}

	public void SetOptionButtonEnable(bool isEnable)
	{
		SetButtonEnable(ButtonOption, isEnable);
	}

	/// <summary>
	/// Sets the resting color together with isEnabled, white when on and the disabled color when
	/// off. UpdateColor(false) then applies it so the button's look matches its state.
	/// </summary>
	void SetButtonEnable(VButton button, bool isEnable)
	{
		if (isEnable)
		{
			button.defaultColor = Color.white;
		}
		else
		{
			button.defaultColor = button.disabledColor;
		}
		button.isEnabled = isEnable;
		button.UpdateColor(false);
	}

	/// <summary>
	/// The three plus buttons open the shop on the ETC, GOLD and CASH tabs respectively.
	/// </summary>
	public void OnAddActionPointButtonClick()
	{
		MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShop(eDISPLAY_TAP.ETC);
	}

	public void OnAddGoldPointButtonClick()
	{
		MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShop(eDISPLAY_TAP.GOLD);
	}

	public void OnAddJamButtonClick()
	{
		MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShop(eDISPLAY_TAP.CASH);
	}
}
