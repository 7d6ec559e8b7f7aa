/*
 * Plays emote animations and shows floating icons over heroes, and supplies the emote list for the
 * local player's class. OnEmotion resolves a table row and reports the local hero's emote to the
 * server. It then finds or creates a per-hero EmotionData in DataDic, plays the animation and
 * shows a UISprite that stays up for a CoolTime of the animation's length. Update advances each
 * CoolTime, hides icons whose time has run out and keeps icons pinned over their hero's head. Init
 * must run first, because it sets the popup that MakeEmoticon and SwitchMode use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EmotionManager : MonoSingletonWithCreate<EmotionManager>
{
	/// <summary>
	/// Upper bound on how long an icon stays up once OnCancelEmotion is called for its hero.
	/// </summary>
	private const float DisplayCancelTime = 1f;

	private GameObject EmotionPopup;

	private GameObject EmoticonObj;

	private CharUnit Player;

	/// <summary>
	/// Per-hero display state keyed by hero index; entries are kept and reused after their icon
	/// hides.
	/// </summary>
	private Dictionary<long, EmotionData> DataDic;

	private CoolTime DisplayCooltime;

	/// <summary>
	/// Filled lazily by GetTableEmoticonDataList and then returned as is on later calls.
	/// </summary>
	public List<Table_EMOTICON> TableEmoticonDataList = new List<Table_EMOTICON> ();

	public bool IsPopup{get; private set;}

	public GameObject GetEmotionPopup{get{return EmotionPopup;} }

	public void Init(GameObject emotionPopup)
	{
		EmotionPopup = emotionPopup;
		DataDic = new Dictionary<long, EmotionData>();
	}

	public List<Table_EMOTICON> GetTableEmoticonDataList()
	{
		// Only an empty list triggers the scan, so once rows are found later calls keep the class
		// read here; if no row matches, the scan repeats on the next call.
		if (GameUtility.IsNullOrEmpty(TableEmoticonDataList))
		{
			var IDList = GetMyClass();
			
			var tableEmotionList = TableManager.Get<Table_EMOTICON>();
			
			while (tableEmotionList.MoveNext())
			{
				var emotionData = (tableEmotionList.Current.Value as Table_EMOTICON);

				if (emotionData.class_Use_Emoticon_ == IDList)
					TableEmoticonDataList.Add(tableEmotionList.Current.Value as Table_EMOTICON);
			}
			
			// Orders by the table's index field ascending, e.g. rows 12, 3, 7 become 3, 7, 12.
			TableEmoticonDataList.Sort((a, b)=>a.index.CompareTo(b.index));
		}
		return TableEmoticonDataList;
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();

		if (DataDic == null)
			return;
        foreach (EmotionData data in DataDic.Values)
        {
            if (data == null)
                continue;

            if (data.EmoticonObj != null)
                UnityEngine.Object.Destroy(data.EmoticonObj);
        }
		// With DataDic null, Update and OnCancelEmotion return at once and OnEmotion builds a new
		// map.
		DataDic = null;
	}

	void Update()
	{
		if (DataDic == null)
			return;
        foreach (EmotionData data in DataDic.Values)
        {
            if (data == null)
                continue;

            if (data.DisplayCooltime != null)
            {
                data.DisplayCooltime.TimeUpdate();
                // When the cooltime reports done, CompletedDisplay hides the icon and clears the
                // cooltime so the entry is not completed again.
                if (data.DisplayCooltime.IsCool)
                    CompletedDisplay(data);
            }

            if (data.Unit != null && data.EmoticonObj != null)
            {
                // Avatar units are not repositioned each frame; their icon stays where
                // MakeEmoticon placed it.
                if (data.Unit.IsAvatar == true)
                    continue;

                SetEmoticonPosition(data.Unit, data.EmoticonObj);
            }
		}
	}

	private void CompletedDisplay(EmotionData data)
	{
		data.DisplayCooltime = null;
		RemoveEmoticon(data);
	}

	public void OnCancelEmotion(CharUnit unit)
	{
		if (DataDic == null)
			return;
        foreach (EmotionData data in DataDic.Values)
        {
            if (data == null)
                continue;

            if (data.Unit == null)
                continue;

            // Only an entry that is still showing is affected, and the loop stops at the first one
            // found for the unit.
            if (data.DisplayCooltime != null && unit == data.Unit)
            {
                // Shortens but never extends: 3.5 left becomes 1, while 0.4 left stays 0.4.
                if (data.DisplayCooltime.RemainingTime > DisplayCancelTime)
                    data.DisplayCooltime.SetTime(DisplayCancelTime);
                return;
            }
		}
	}

	public void SwitchMode()
	{
		// The flag flips even with no popup set, but the popup and the town button are refreshed
		// only when one exists.
		IsPopup = !IsPopup;

		if (EmotionPopup != null)
		{
			EmotionPopup.SetActive(IsPopup);

			RenewalEmotion();
			MonoSingleton<TownSubManager>.Instance.RenewalEmoticonButton();
		}
	}
	
	public void RenewalEmotion()
	{
		if(IsPopup)
		{
            EmoticonFrame frame = EmotionPopup.GetComponent<EmoticonFrame>();
			if (frame != null)
				frame.RenewalEmoticon();
		}
	}

	public void OnEmotion(int emoDataIndex, long heroIndex)
	{
		Table_EMOTICON emoData = TableManager.Get<Table_EMOTICON>(emoDataIndex);
		if (emoData != null)
		{
            // Only the local hero's emote is reported to the server and toggles the popup
            // afterwards.
            bool IsLocalCharacter = (heroIndex == Singleton<VData>.Instance.Player.index);
            if (IsLocalCharacter == true)
            {
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.NOTI_EmothionIcon(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend,
                    Singleton<VData>.Instance.Player.index, emoDataIndex);
            }
			EmotionData data = null;
			if (DataDic == null)
				DataDic = new Dictionary<long, EmotionData>();

			// The unit is looked up once, on a hero's first emote, and kept in the entry; a null
			// unit stays null for that entry.
			if (DataDic.ContainsKey(heroIndex))
				data = DataDic[heroIndex];
			else
            {
                GameUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(heroIndex);
                data = new EmotionData(heroIndex, (unit != null) ? unit as CharUnit : null);
				DataDic.Add(heroIndex, data);
			}

			// A zero result, from a missing unit, animation reference or animation row, shows no
			// icon and only logs.
			float emotionTime = PlayEmotionAnimation(emoData, data.Unit);
			if (emotionTime > 0)
				MakeEmoticon(emoData.icon_Name, emotionTime, data);
			else
				Debug.Log("Can't Find EmotionData!", GameLogType.LoadTable);

            // Toggles the popup, so an emote chosen while the popup is open closes it.
            if (IsLocalCharacter == true)
                SwitchMode();
		}
	}

	private float PlayEmotionAnimation(Table_EMOTICON emoData, CharUnit unit)
	{
		if (emoData == null || emoData.ani_Codename == null || unit == null)
			return 0;
		
		Table_ANI_DATA aniData = TableManager.Get<Table_ANI_DATA>(emoData.ani_Codename.index);
		if (aniData == null)
			return 0;

		unit.AddCtrlStateImmediately(typeof(PlayerCtrlState_Emotion), new object[]{aniData.statecode});

		// Table time is scaled by 0.01, e.g. ani_Time 250 gives an emotionTime of 2.5.
		return aniData.ani_Time * 0.01f;
	}

	private void MakeEmoticon(string iconName, float emotionTime, EmotionData data)
	{
		if (data == null || data.Unit == null)
			return;
        // The object is made once per hero and then only re-shown, since RemoveEmoticon only
        // deactivates it.
        if (data.EmoticonObj == null)
            data.EmoticonObj = new GameObject();

		UISprite emoticonSprite = data.EmoticonObj.GetComponent<UISprite>();

		if (emoticonSprite == null)
		{
			emoticonSprite = data.EmoticonObj.AddComponent<UISprite>();

			// The atlas is taken from the first UISprite under the popup, so the popup must
			// contain one (it may be closed when another hero emotes).
			emoticonSprite.atlas = EmotionPopup.GetComponentInChildren<UISprite>(true).atlas;
			emoticonSprite.pivot = UIWidget.Pivot.Bottom;

            data.EmoticonObj.transform.parent = UIManager.getinstance.PanelNGUI1.transform;
            data.EmoticonObj.transform.localScale = Vector3.one * 0.55f;
            data.EmoticonObj.gameObject.layer = data.EmoticonObj.transform.parent.gameObject.layer;

            // Default depth when no name tag panel is found; otherwise one above it, e.g. tag
            // depth 20 gives 21, so the icon draws over the tag.
            int depth = -15;
            NameTagData nametagInfo = MonoSingletonWithCreate<NameTagManager>.Instance.GetNameTagData(data.HeroIndex);
            if (nametagInfo != null && nametagInfo.GoNameTag != null && nametagInfo.GoNameTag.GetComponent<UIPanel>() != null)
            {
                depth = nametagInfo.GoNameTag.GetComponent<UIPanel>().depth + 1;
            }
            UIPanel panel = data.EmoticonObj.AddComponent<UIPanel>();
            panel.depth = depth;
		}

		emoticonSprite.spriteName = iconName;
        emoticonSprite.MakePixelPerfect();
		data.EmoticonObj.SetActive(true);

		// A new cooltime restarts the timer, so a second emote during the first replaces both icon
		// and timer.
		data.DisplayCooltime = new CoolTime(emotionTime);
        SetEmoticonPosition(data.Unit, data.EmoticonObj);
	}

	private void SetEmoticonPosition(CharUnit unit, GameObject emoticonObj)
	{
        if (unit == null || emoticonObj == null)
            return;

        if (emoticonObj.activeSelf == false)
            return;

		// Anchors slightly right of and above the head bone, projects it to the screen with the
		// main camera, then back into the NGUI camera's world space at screen depth 0.
		Vector3 transformPos = unit.FindTransform("FX_Head").position + new Vector3(0.43f, 0.2f, 0);
		Camera unitCameraBounds = NGUITools.FindCameraForLayer(UIManager.getinstance.PanelNGUI1.gameObject.layer);
		transformPos = Camera.main.WorldToScreenPoint(transformPos);
		emoticonObj.transform.position = unitCameraBounds.ScreenToWorldPoint(new Vector3(transformPos.x, transformPos.y, 0));
	}

	private void RemoveEmoticon(EmotionData data)
	{
		if(data != null && data.EmoticonObj != null)
		{
			if (data.EmoticonObj.activeSelf == true)
                data.EmoticonObj.SetActive (false);
		}
	}

	/// <summary>
	/// Classes other than the three listed fall back to SWORDMAN.
	/// </summary>
	private eCLASS_USE_EMOTICON_ GetMyClass()
	{
		switch(Singleton<VData>.Instance.Player.pClass)
		{
		case(eREQUIREMENT_CLASS.SWORDMAN):
			return eCLASS_USE_EMOTICON_.SWORDMAN;
		case(eREQUIREMENT_CLASS.MAGICIAN):
			return eCLASS_USE_EMOTICON_.MAGICIAN;
		case(eREQUIREMENT_CLASS.THIEF):
			return eCLASS_USE_EMOTICON_.THIEF;
		}
		
		return eCLASS_USE_EMOTICON_.SWORDMAN;
	}

	public bool IsEmoticonEnable(ItemUnit costumeItem, Table_EMOTICON emoticonData)
	{
		if (emoticonData == null)
			return false;

		var groupList = emoticonData.use_Emoticon_Group;
		var emoEnableCount = 0;
		
		// A null group entry counts toward the total; only when every entry is null is the emote
		// open to all, e.g. three nulls return true on the third. An empty list returns false.
		for (int i = 0; i < groupList.Count; i++)
		{
			if (groupList[i] == null)
			{
				emoEnableCount ++;
				if (emoEnableCount >= groupList.Count)
					return true;
				else
					continue;
			}

			if (costumeItem == null)
				continue;

			Table_COSTUME_GROUP costumeGroup = TableManager.Get<Table_COSTUME_GROUP>(groupList[i].index);
			if (costumeGroup == null)
				continue;
				
			// Stops at the first null costume entry, so members after it are not checked.
			for (int j = 0; j < costumeGroup.costume_Group.Count && costumeGroup.costume_Group[j] != null; ++j)
			{
				if( costumeItem.GetTableData.index == costumeGroup.costume_Group[j].index)
                    return true;
			}
        }
		return false;
	}
}
