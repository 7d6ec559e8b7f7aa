/// <summary>
/// Parameter slots of CardOpenEffectState, as "OpenCardOpenEffect" sends them: the card list, then
/// the shop item that was bought (shop purchases only), then the callback run when the reveal
/// closes (optional).
/// </summary>
public enum eCardOpenParam
{
	CARD_LIST = 0,
	SHOP = 1,
	CALLBACK = 2,
}
