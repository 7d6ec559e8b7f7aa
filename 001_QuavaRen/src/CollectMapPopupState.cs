using UnityEngine;

using System;

/// <summary>
/// 상태파일명 : CollectMapPopupState
/// 상태파일설명 : [콜렉트] 지도 팝업 or 부활 팝업 상태
/// </summary>
public class CollectMapPopupState : UISubState_Base
{
    /// <summary>
    /// The popup object is created lazily in OnEnter and destroyed in OnExit, so every entry builds
    /// a fresh instance.
    /// </summary>
    private GameObject StateObj;
    private CollectMapPopup PopupMng;
    private bool IsMapPopup;    // 지도 팝업은 켜진 상태에서 Update 할 것이 존재하므로 구별 필요

    /// <summary>
    /// 스테이트파일 파라미터 설정
    /// </summary>
    /// <param name="stateParams"></param>
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // Parameter 0 picks the popup kind: true for the map, false for revive. OnEnter, OnUpdate,
        // OnExit and OnEvent all branch on it.
        IsMapPopup = GetParam<bool>(0);
    }

    /// <summary>
    /// 스테이트파일 진입
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();

        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI"
                                                   , "Dungeon/Collect/MapPopup/CollectMapPopup"
                                                   , isManaged: false);
            // Parented under PanelNGUI2 so the popup draws in that NGUI panel.
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform);

            PopupMng = StateObj.GetComponent<CollectMapPopup>();
        }

        if (PopupMng != null)
        {
            // 팝업 종류에 따른 초기화
            if (IsMapPopup)                    PopupMng.InitMap();
            else                               PopupMng.InitRevive();
        }
    }

    /// <summary>
    /// 스테이트파일 실행
    /// </summary>
    public override void OnUpdate()
    {
        base.OnUpdate();

        // Only the map popup refreshes icon positions every frame.
        if (IsMapPopup && PopupMng != null)    PopupMng.UpdateIcon();
    }

    /// <summary>
    /// 스테이트파일 이탈
    /// </summary>
    public override void OnExit()
    {
        base.OnExit();

        // 부활 게이지바 애니메이션 종료에 따른 처리
        if (PopupMng != null && !IsMapPopup)    PopupMng.KillBarTween();

        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    /// <summary>
    /// 스테이트파일 이벤트 처리
    /// </summary>
    /// <param name="msg"></param>
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Map popup messages are handled as EventMessageEx. The revive popup reacts only to
        // spawn-position clicks.
        if (IsMapPopup)
            OnMapPopupEvent(msg as EventMessageEx);
        else
        {
            // Spawn-position buttons send the prefix followed by a 1-based number.
            if (msg.Msg.Contains("OnClickReviveSpawnPos_"))     OnClickReviveSpawnPosition(msg);
        }
    }

    // 지도 팝업의 이벤트 처리
    private void OnMapPopupEvent(EventMessageEx msgEx)
    {
        switch (msgEx.Msg)
        {
            case "OnClickCollectMapProtector":          SelfRemove();                           break;

            case "AddMinimapElement":                   AddMinimapElement(msgEx);               break;
            case "RemoveMinimapElement":                RemoveMinimapElement(msgEx);            break;
            case "ChangeMinimapElement":                ChangeMinimapElement(msgEx);            break;
        }
    }

    // 부활 팝업에서 부활 위치를 선택했을 시 Minimap으로 갱신
    private void OnClickReviveSpawnPosition(EventMessage msg)
    {
        // Strips the prefix and converts to 0-based. For example, "OnClickReviveSpawnPos_3" gives
        // 2. A non-numeric suffix makes int.Parse throw.
        int spawnpos = int.Parse(msg.Msg.Replace("OnClickReviveSpawnPos_", string.Empty)) - 1;
    }

    // 미니맵 요소(적, 광물 등) 추가
    private void AddMinimapElement(EventMessageEx msgEx)
    {
        Transform unitTransform = msgEx.GetInParam<Transform>((int)EventMessageIndex.MinimapUnitTransform);

        if (PopupMng == null || unitTransform == null)  return;

        // Only ally, enemy and the three mineral types get an icon. Any other element type is
        // ignored.
        switch(msgEx.GetInParam<MinimapElementType>((int)EventMessageIndex.MinimapElementType))
        {
            case MinimapElementType.Ally:
            case MinimapElementType.Enemy:
                PopupMng.AddUnitIcon(unitTransform.GetComponent<PlayerUnit>());
                break;

            case MinimapElementType.Mineral_1:
            case MinimapElementType.Mineral_2:
            case MinimapElementType.Mineral_3:
                PopupMng.AddObjIcon(unitTransform.GetComponent<CollectionUnit>());
                break;
        }
    }

    // 미니맵 요소(적, 광물 등) 제거
    private void RemoveMinimapElement(EventMessageEx msgEx)
    {
        if (PopupMng != null)
        {
            string removeUniqID = msgEx.GetInParam<string>((int)EventMessageIndex.UniqIDKey);
            // The unique ID arrives as a string and is parsed to long. A non-numeric value makes
            // long.Parse throw.
            PopupMng.RemoveIcon(long.Parse(removeUniqID));
        }
    }

    // 미니맵 요소(적, 광물 등) 갱신
    private void ChangeMinimapElement(EventMessageEx msgEx)
    {
        if (PopupMng != null)
        {
            string changeUniqID = msgEx.GetInParam<string>((int)EventMessageIndex.UniqIDKey);
            // The DeathStatus flag is passed along so the icon can change without being removed.
            PopupMng.ChangeIcon(long.Parse(changeUniqID), msgEx.GetInParam<bool>((int)EventMessageIndex.DeathStatus));
        }
    }
}
