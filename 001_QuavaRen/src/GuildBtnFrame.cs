/*
 * Shows or hides the guild screen's left-side buttons and controls from a GuildLeftBtnType bit
 * mask, and sets the switch state of the toggleable buttons. SetType gives each control its own
 * flag bit, so any combination can be visible at once. SetSortType links the sort combo box with
 * the member sorter on the shared GuildStateManager in either direction, depending on whether the
 * box currently has a selection.
 */
using UnityEngine;

public class GuildBtnFrame : MonoBehaviour 
{	
	public BoxBasedComboBoxLabel SortBox;
	public VToggledObjects InfoBtn;
	public VToggledObjects DonationBtn;
	public VToggledObjects EditBtn;
	public VToggledObjects MemberInfoBtn;
	public VToggledObjects ReqListBtn;
	public VToggledObjects CurBtn;
	public VToggledObjects LastBtn;
	public GameObject ReflashBtn;
	public GameObject Search;
	public GameObject WorldTreeBtn;
	public UIInput SearchInput;

	/// <summary>
	/// Each control is active exactly when its bit is set in type; controls whose bit is clear are
	/// hidden, so one call sets the whole panel.
	/// </summary>
	public void SetType(GuildLeftBtnType type)
	{
		GameUtility.SetActive(SortBox, type.HasBit(GuildLeftBtnType.SortBox));
		GameUtility.SetActive(InfoBtn, type.HasBit(GuildLeftBtnType.InfoBtn));
		GameUtility.SetActive(DonationBtn, type.HasBit(GuildLeftBtnType.DonationBtn));
		GameUtility.SetActive(EditBtn, type.HasBit(GuildLeftBtnType.EditBtn));
		GameUtility.SetActive(MemberInfoBtn, type.HasBit(GuildLeftBtnType.MemberInfoBtn));
		GameUtility.SetActive(ReqListBtn, type.HasBit(GuildLeftBtnType.ReqListBtn));
		GameUtility.SetActive(CurBtn, type.HasBit(GuildLeftBtnType.CurBtn));
		GameUtility.SetActive(LastBtn, type.HasBit(GuildLeftBtnType.LastBtn));
		GameUtility.SetActive(ReflashBtn, type.HasBit(GuildLeftBtnType.Reflash));
		GameUtility.SetActive(Search, type.HasBit(GuildLeftBtnType.Search));
		GameUtility.SetActive(WorldTreeBtn,type.HasBit(GuildLeftBtnType.WorldTree));
	}

	/// <summary>
	/// Buttons flagged in type receive state and every other toggle button is forced off. SortBox,
	/// ReflashBtn, Search and WorldTreeBtn are not switches and are left untouched here.
	/// </summary>
	public void SetToggle(GuildLeftBtnType type, bool state)
	{
		SetToggle(InfoBtn, type.HasBit(GuildLeftBtnType.InfoBtn) ? state : false );
		SetToggle(DonationBtn, type.HasBit(GuildLeftBtnType.DonationBtn) ? state : false );
		SetToggle(EditBtn, type.HasBit(GuildLeftBtnType.EditBtn) ? state : false );
		SetToggle(MemberInfoBtn, type.HasBit(GuildLeftBtnType.MemberInfoBtn) ? state : false );
		SetToggle(ReqListBtn, type.HasBit(GuildLeftBtnType.ReqListBtn) ? state : false );
		SetToggle(CurBtn, type.HasBit(GuildLeftBtnType.CurBtn) ? state : false );
		SetToggle(LastBtn, type.HasBit(GuildLeftBtnType.LastBtn) ? state : false );
	}

	void SetToggle(VToggledObjects obj, bool state)
	{
		if (obj != null)
		{
			obj.SetSwitch(state);
		}
	}

	public void SetSortType()
	{
		// With a selection, the label's GameObject name is parsed as a GuildSortBoxType, so
		// selectable label names must match enum member names. Without one, the box is set to the
		// sorter's current type by the same name.
		UILabel label = SortBox.SelectComponent;
		if (label != null)
			MonoSingletonWithCreate<GuildStateManager>.Instance.MemberSorter.SortType = GameUtility.ParseEnum<GuildSortBoxType>(label.name);
		else
			SortBox.SetSelect(MonoSingletonWithCreate<GuildStateManager>.Instance.MemberSorter.SortType.ToString(), string.Empty);
	}
}
