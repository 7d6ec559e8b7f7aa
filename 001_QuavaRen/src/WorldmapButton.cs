/*
 * One episode button on the world map. Init sets the button's sprite, label, name background and
 * its clear, lock and current markers from an eSTATE, and OnClick requests that episode's chapter
 * map when the state is open, clear or current. The button's position comes from its GameObject
 * name, a number after "WBtn_", which selects both the displayed episode number and the entry in
 * the episode list.
 */
using UnityEngine;

public class WorldmapButton : MonoBehaviour
{
    public enum eSTATE
    {
        NONE, OPEN, LOCK, CLEAR, CURRENT,
    }

    private UISprite SprIcon;
    public UILabel LblName;
    public UISprite SprNameBg;
    public GameObject GoClear;
    public GameObject GoLock;
    public GameObject GoCurrent;

    private eSTATE state;

    private int Index
    {
        // Parses the name suffix. For example, a GameObject named WBtn_4 gives 4, which is shown
        // as EP5.
        get { return int.Parse(gameObject.name.Replace("WBtn_", string.Empty)); }
    }

    public void Init(int nameIdx, eSTATE state)
    {
        this.state = state;
        // NONE stores the state and returns early, leaving every visual unchanged, so the button
        // keeps whatever it showed before.
        if (state == eSTATE.NONE)
        {
            return;
        }

        if (SprIcon == null)
            SprIcon = this.GetComponent<UISprite>();

        if (SprIcon == null)
            return;
            
        SprIcon.alpha = state != eSTATE.NONE ? 1f : 0f;
        // For example, Index 2 in the CURRENT state gives worldmap_stage3_003, and any other state
        // gives worldmap_stage3_002.
        SprIcon.spriteName = string.Format("worldmap_stage{0}_00{1}", Index + 1, state != eSTATE.CURRENT ? 2 : 3);

        if (LblName)
        {
            LblName.color = state != eSTATE.LOCK ? Color.white : Color.gray;
            LblName.text = string.Format("EP{0}\n{1}", Index+1, TableHelper.GetText(nameIdx));
        }

        if (SprNameBg)
        {
            SprNameBg.spriteName = string.Format("stage_bg_00{0}", state != eSTATE.CLEAR ? "1" : "2");
        }

        if (GoClear)
        {
            GoClear.SetActive(state == eSTATE.CLEAR);
        }

        if (GoLock)
        {
            GoLock.SetActive(state == eSTATE.LOCK);
        }

        if(GoCurrent)
        {
            GoCurrent.SetActive(state == eSTATE.CURRENT);
        }
    }

    public void OnClick()
    {
        if(!(state == eSTATE.OPEN || state == eSTATE.CLEAR || state == eSTATE.CURRENT))
            return;

        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(125, 1f);
        UIStateManager.SendEventMessage("OpenChaptermap", GetEpisodeID());
    }

    public int GetEpisodeID()
    {
        var episodeList = Singleton<VData>.Instance.EpisodeMng.EpisodeList;
        // Returns 0 when the episode list is missing or has no entry at this index.
        if (episodeList == null || Index >= episodeList.Count)
            return 0;

        return episodeList[Index].TableData.season_Episode.index;
    }
}
