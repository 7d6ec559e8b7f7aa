/*
 * Lays out one world map page. SetResolutionContent scales each button's x position and sprite
 * width by the UI resolution ratio and sets the background to the root's manual width. Init gives
 * each button a state taken from the scenario's episode list.
 */
using UnityEngine;

public class WorldmapPage : MonoBehaviour
{
    public WorldmapButton[]         WorldmapBtns;
    public UITexture                TextureBG;

    public void SetResolutionContent()
    {
        float ratio = MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio;

        for (int idx = 0; idx < WorldmapBtns.Length; ++idx)
        {
            Vector3 pos = WorldmapBtns[idx].transform.localPosition;
            // Only x is scaled, so with a ratio of 1.2 a button at x=100 moves to x=120 and its y
            // stays the same.
            pos.x = pos.x * ratio;
            WorldmapBtns[idx].transform.localPosition = pos;

            UISprite sprite = WorldmapBtns[idx].GetComponent<UISprite>();
            if (sprite == null)
                continue;

            // The scaled width is cut to an int, so 101 * 1.2 = 121.2 becomes 121.
            sprite.width = (int)(sprite.width * ratio);
        }

        UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
        if (root != null)
        {
            TextureBG.width = root.manualWidth;
        }
    }

    public void Init(Table_MAP_SINARIO_INFO sinarioInfo)
    {
        Table_EPISODE_INFO episode = null;

        for (int idx = 0; idx < WorldmapBtns.Length; ++idx)
        {
            if (WorldmapBtns[idx] == null)
                continue;

            // The first button with no matching episode is set to NONE with id -1, and the loop
            // stops. Buttons after it are not touched.
            if (idx >= sinarioInfo.season_Group.Count || sinarioInfo.season_Group[idx] == null)
            {
                WorldmapBtns[idx].Init(-1, WorldmapButton.eSTATE.NONE);
                break;
            }

            episode = sinarioInfo.season_Group[idx];

            // The lock check comes first. After it, episodes below the network manager's
            // OpenEpisodeidx become CLEAR and all others become OPEN.
            if (!episode.episode_Open_Check)
            {
                WorldmapBtns[idx].Init(episode.season_Episode_String.index, WorldmapButton.eSTATE.LOCK);
            }
            else if (episode.season_Episode.index < MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.OpenEpisodeidx)
            {
                WorldmapBtns[idx].Init(episode.season_Episode_String.index, WorldmapButton.eSTATE.CLEAR);
            }
            else if (episode.season_Episode.index >= MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.OpenEpisodeidx)
            {
                WorldmapBtns[idx].Init(episode.season_Episode_String.index, WorldmapButton.eSTATE.OPEN);
            }

            // The episode that matches WorldmapManager's current episode is then set again: CLEAR
            // if it has been cleared and CURRENT if not. This replaces whatever state it got
            // above, LOCK included.
            if (episode.season_Episode.index == MonoSingleton<WorldmapManager>.Instance.CurrentEpisodeID)
            {
                if (Singleton<VData>.Instance.EpisodeMng.IsClearEpisode(episode.season_Episode.index))
                    WorldmapBtns[idx].Init(episode.season_Episode_String.index, WorldmapButton.eSTATE.CLEAR);
                else
                    WorldmapBtns[idx].Init(episode.season_Episode_String.index, WorldmapButton.eSTATE.CURRENT);
            }
        }
    }
}
