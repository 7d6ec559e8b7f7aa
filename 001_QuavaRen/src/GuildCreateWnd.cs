using UnityEngine;

//--------------------------------------------------------------------------------
// GuildCreateWnd
//
// 길드 만들기 패널
//--------------------------------------------------------------------------------
public class GuildCreateWnd : MonoBehaviour
{
	/// <summary>
	/// Holds references only, wired in the inspector; the class has no behaviour of its own.
	/// </summary>
	public VInput		GuildName;				// 길드 이름
	public UIInput		GuildNoti;				// 길드 알림
	public UIGrid		GridCreateNeedItem;
	public CreateNeedItem	NeedItem1;
	public CreateNeedItem	NeedItem2;
	public CreateNeedItem	NeedItem3;
	public VToggledObjects	OkBtn;
};
