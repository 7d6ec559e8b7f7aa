using UnityEngine;

/// <summary>
/// 캐릭터 생성 스테이트
/// </summary>
public class CreatePlayerState_Running : CreatePlayerState_Base
{
    /// <summary>
    /// 맵 로더
    /// </summary>
    private MapLoadState Loader = null;

    private GameObject EffectObject = null;

    /// <summary>
    /// 생성자
    /// </summary>
    public CreatePlayerState_Running()
        : base()
    {

    }

    /// <summary>
    /// 상태 파라미터를 설정합니다.
    /// </summary>
    /// <param name="stateParams">파라미터 목록</param>
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    /// <summary>
    /// 상태가 시작할때 호출됩니다.
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();

        // Map name and a flag for SetLoadMap. The name matches the map that PreloadEnv requests.
        object[] objs = new object[]
        {
            "MAP_character_select/MAP_character_scene_02",
            true,
        };
        Loader = Owner.SetLoadMap(objs);
        SoundManager.Instance.PlayBGM(Singleton<VData>.Instance.GlobalConfig.select_Pc_Bg_Sound);

        EffectObject = ResManager.LoadAndInstantiate("Effect", "Background/FX_BG_CharacterSelect_1", false, true);
    }
    /// <summary>
    /// 상태를 종료할때 호출됩니다.
    /// </summary>
    public override void OnExit()
    {
        base.OnExit();

        // Loader is set only when this state loaded the map, so only then is the map removed.
        if (Loader != null)
        {
            Owner.RemoveMap();
            Loader = null;
        }

        if( EffectObject != null )
        {
            ResManager.Destroy(EffectObject);
            EffectObject = null;
        }

        SoundManager.Instance.StopBGM();

        // Clears the units here just as Ready does on entry.
        GameUnitManager.Instance.RemoveAll();
    }
    /// <summary>
    /// 이 상태일때 업데이트 처리를 합니다.
    /// </summary>
    public override void OnUpdate()
    {
        base.OnUpdate();
    }
    /// <summary>
    /// 이벤트가 발생할 때 처리를 합니다.
    /// </summary>
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "SelectHero")
        {
            SelectHero(msg as EventMessageEx);
        }
        else if( msg.Msg == "EndBattleConnectProcessing" )
        {
            // Forwarded unchanged to the UI state machine.
            UIStateManager.SendEventMessage(msg.Msg);
        }
    }



    /// <summary>
    /// 캐릭터 선택 
    /// </summary>
    /// <param name="msg">0번 인덱스</param>
    private void SelectHero(EventMessageEx msg)
    {
        // null이면 보호
        if (msg == null)
        {
            return;
        }

        // Parameter 0 is the hero index. A negative index sends no request.
        long index = msg.GetInParam<long>(0);

        if (index >= 0)
        {
            // Sent with reliable delivery so the selection is not dropped.
            NetworkManager.Instance.Lobby.Proxy.REQ_HeroSelect(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, index);
        }
    }
}
