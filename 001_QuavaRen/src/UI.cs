/*
 * Declares a parameterless button callback and enumerations for pad directions, removal kinds,
 * time units, tutorial focus shapes and touches, and UI screen identifiers.
 */
using UnityEngine;

public delegate void UIButtonHandler();

public enum PadDirection
{
	NONE = -1,
	UP,
	DOWN,
	LEFT,
	RIGHT,
	UPLEFT,
	UPRIGHT,
	DOWNLEFT,
	DOWNRIGHT,
}

public enum RemoveType
{
	/// <summary>
	/// The values are separate bits, so combinations such as Popup | Block, which is 5, can be told
	/// apart.
	/// </summary>
	Nothing = 0,
	Popup = 1,
	Child = 2,
	Block = 4,
}

public enum TimeFlag
{
	Second = 1,
	Minute = 2,
	Hour = 4,
	Day = 8,
	JustSecond = 1024,
	JustMinute = 2048,
	JustHour = 4096,
}

public enum eTutorialFocusFigureType
{
	Rectangle,
	Circle,
}

public enum eTutorialFocusTouchType
{
	Press,
	Click,
}

public enum eUI_ID
{
	NONE,
	EVENT_BANNER,
	CARD_TAP,
	EQUIP_TAP,
	GUILD_TAP,
	MISSION_TAP,
	QUEST_TAP,
	ADVENTURE,
	CHALLENGE,
	SKILL_TAP,
	SHOP_RECOMMAND,
	SHOP_CARD,
	SHOP_ITEM,
	SHOP_CONSUMABLE,
	SHOP_COSTUME,
	SHOP_ZENY,
	SHOP_RUBY,
	CRAFT,
	MAIL,
	NOTICE,
	LOGIN,
}
