/*
 * Renders one row of the raid room list: a title and three character slots, each showing a job
 * icon and either a level or "EMPTY". Set clears every slot, stores the room info and row index,
 * sets the title and fills one slot per hero in the room. Clicking the row sends "SelectRaidRoom"
 * with the stored index.
 */
using UnityEngine;
using QuavaRen;

public class RaidRoomLine : MonoBehaviour 
{
    /// <summary>
    /// Serializable so each slot's widgets can be assigned in the inspector.
    /// </summary>
    [System.Serializable]
    public class RaidRoomCharInfo
    {
        public UITexture JobIcon;
        public UILabel Level;
        public UILabel Empty;
    }

    public UILabel Title;
    public RaidRoomCharInfo Char1;
    public RaidRoomCharInfo Char2;
    public RaidRoomCharInfo Char3;
    public GameObject GoSelectEffect;
    /// <summary>
    /// The row position in the list, sent back on click.
    /// </summary>
    public int Index;
    private CRoomSummInfo NetInfo;

    /// <summary>
    /// Unity also sends Reset as an editor message when the component is added or reset. Set calls
    /// it to clear all three slots before refilling them.
    /// </summary>
    void Reset()
    {
        SetChar(0, eREQUIREMENT_CLASS.NONE, eREQUIREMENT_JOB.NONE, 0, 0);
        SetChar(1, eREQUIREMENT_CLASS.NONE, eREQUIREMENT_JOB.NONE, 0, 0);
        SetChar(2, eREQUIREMENT_CLASS.NONE, eREQUIREMENT_JOB.NONE, 0, 0);
    }

    void SetTitle(string title)
    {
        if (null != Title)
        {
            Title.text = title;
        }
    }

    /// <summary>
    /// A level of 0 or less marks a slot empty. For example, level 0 shows nothing on Level and
    /// "EMPTY" on Empty, while level 35 shows "Lv.35" and leaves Empty blank. An idx outside 0 to 2
    /// is ignored.
    /// </summary>
    void SetChar(int idx, eREQUIREMENT_CLASS cls, eREQUIREMENT_JOB job, int level, int jobLevel)
    {
        if (0 == idx)
        {
            Char1.JobIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, IconTextureManager.GetJobTextureName(cls, job, jobLevel));
            Char1.Level.text = level <= 0 ? string.Empty : "Lv." + level;
            Char1.Empty.text = level > 0 ? string.Empty : "EMPTY";
        }
        else if (1 == idx)
        {
            Char2.JobIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, IconTextureManager.GetJobTextureName(cls, job, jobLevel));
            Char2.Level.text = level <= 0 ? string.Empty : "Lv." + level;
            Char2.Empty.text = level > 0 ? string.Empty : "EMPTY";
        }
        else if (2 == idx)
        {
            Char3.JobIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, IconTextureManager.GetJobTextureName(cls, job, jobLevel));
            Char3.Level.text = level <= 0 ? string.Empty : "Lv." + level;
            Char3.Empty.text = level > 0 ? string.Empty : "EMPTY";
        }
    }

    public void Set(CRoomSummInfo info, int idx)
    {
        Reset();
        NetInfo = info;
        Index = idx;

        SetTitle(RaidMainState.GetRoomName(info));

        // Heroes past the third are ignored by SetChar. With fewer than three heroes, the
        // remaining slots keep the empty state from Reset.
        for (int i = 0; i < info.m_herosInfoList.Count; ++i)
        {
            CRoomHeroSummInfo heroInfo = info.m_herosInfoList[i];
            // The hero's template id is cast to the class enum and its job value to the job enum.
            SetChar(i, (eREQUIREMENT_CLASS)heroInfo.m_templateID, (eREQUIREMENT_JOB)heroInfo.m_job, heroInfo.m_level, heroInfo.m_jobLevel);
        }
    }

    public void SetSelect(bool selected)
    {
        // RaidRoomListCtrl calls this with true only for the row matching its SelectIndex.
        GoSelectEffect.SetActive(selected);
    }

    public void OnClick()
    {
        UIStateManager.SendEventMessage("SelectRaidRoom", Index);
    }
}
