/*
 * A button on the town sub panel whose click depends on its ButtonType. Some types send UI event
 * messages that TownSubState opens as popups, others send requests to the server through the
 * NetworkManager battle proxy, and CHARACTERSELECT asks the server to move to lobby mode. EVENT
 * has no case, so clicking it does nothing. Changing the new icon also refreshes TownSubManager's
 * combined new marker.
 */
using UnityEngine;

public class TownSubButton : BaseTownButton
{
    /// <summary>
    /// The explicit values leave gaps, so FRIEND is 1, MISSION 4, CARDALBUM 5, CHALLENGE 8 and
    /// EXCHANGE 13. Unity stores enum fields as their integer value, so renumbering would change
    /// the type assigned to existing buttons.
    /// </summary>
    public enum ButtonType
    {
        NOTICE = 0,
        FRIEND,
        ATTEND = 3,
        MISSION,
        CARDALBUM,
        ACADE = 7,              // 길드 아카데미
        CHALLENGE,              // 도전의 탑
        EVENT,                  // 기간이벤트(빙고?)
        QUEST,
        CHARACTERSELECT,        // 영웅 선택
        CRAFT,                  // 제조
        EXCHANGE,               // 교환소
    }

    public ButtonType buttonType;

    public override void ChangeNewIconActive(bool isActive)
    {
        base.ChangeNewIconActive(isActive);

        // Runs after the base update so that SpriteNewMenu sees the new icon state, and only when
        // a TownSubManager instance exists.
        if (MonoSingleton<TownSubManager>.IsValid())
            MonoSingleton<TownSubManager>.Instance.SetEnableNotiNewMenu();
    }

    public override void OnButtonClick()
    {
        switch (buttonType)
        {
            case ButtonType.ACADE:
                // ACADE opens the world map with the reserved episode ID; TownSubState handles
                // "OpenWorldmap" as a WorldmapState popup.
                UIStateManager.SendEventMessage("OpenWorldmap", UIManager.getinstance.GetReserveEpisodeID);
                break;

            case ButtonType.CHALLENGE:
                UIStateManager.SendEventMessage("OpenChallengMapPopup");
                break;

            case ButtonType.MISSION:
                // MISSION and FRIEND send the account and player indexes, while CARDALBUM below
                // sends only the player index; all use a reliable send to the server.
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_MissionList(Nettention.Proud.Constants.Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;

            case ButtonType.FRIEND:
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_FriendList(Nettention.Proud.Constants.Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;

            case ButtonType.CARDALBUM:
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_CardAlbumList(Nettention.Proud.Constants.Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index);
                break;
            case ButtonType.NOTICE:
                UIStateManager.SendEventMessage("OpenNoticePopup", false);
                break;
            case ButtonType.ATTEND:
                // The click flag is set before the attendance request is sent.
                MonoSingletonWithCreate<AttendanceStateManager>.Instance.IsClickAttendance = true;
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_AttendanceStampCheck(Nettention.Proud.Constants.Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;

            case ButtonType.QUEST:
                int jumpEpisodeIndex = Singleton<VData>.Instance.EpisodeMng.GetQuestDoneEpisodeIndex();
                // Any index of zero or below means no episode with a finished quest, so it falls
                // back to the last open episode; for example 0 becomes GetLastOpenEpisodeIndex().
                // The episode returned by GetEpisode is dereferenced without a check.
                if (jumpEpisodeIndex <= 0)
                {
                    jumpEpisodeIndex = Singleton<VData>.Instance.EpisodeMng.GetLastOpenEpisodeIndex();
                }
                UIStateManager.SendEventMessage("OpenQuest", Singleton<VData>.Instance.EpisodeMng.GetEpisode(jumpEpisodeIndex).QuestList);
                break;

            case ButtonType.CHARACTERSELECT:
                // Uses UserData.accountIndex rather than Player.accountIndex and asks the server
                // to switch to lobby mode.
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_Move_Server(Nettention.Proud.Constants.Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, QuavaRen.ServerMode.ServerMode_Lobby);
                break;

            case ButtonType.CRAFT:
                UIStateManager.SendEventMessage("OpenCraftPanel");
                break;

            case ButtonType.EXCHANGE:
                UIStateManager.SendEventMessage("OpenExchangePanel");
                break;
        }
    }

}
