using UnityEngine;
using QuavaRen;

/** 
 @brief 스텟 강화 튜토리얼 State
 @date 2017.02.10
 */

public class CraftTutorialStatePage01 : CraftTutorialBaseState
{
    public CraftTutorialStatePage01()
        : base()
    {
        // Nothing to do.
    }

    // <summary>       
    // 파라메터 세팅
    // </summary>
    public override void SetParams(params object[] stateParams)
    {
        // Two deep copies are made. One is kept untouched for the restore on skip or completion.
        // The other is emptied and given a single item.
        base.SetParams(stateParams);

        // 원본 데이터 백업
        TutorialManager.Instance.OrigineAvatarInvenMng = Singleton<VData>.Instance.AvatarInvenMng.DeepCopy();
        // 강화 튜토리얼 데이터1            
        TutorialManager.Instance.TutorialAvatarInvenMng = Singleton<VData>.Instance.AvatarInvenMng.DeepCopy();
        // 생성되어지는 스텟이 하나이므로 생성되어진 데이터 삭제
        TutorialManager.Instance.TutorialAvatarInvenMng.ClearInvenList();
        // 스텟 추가
        Table_ITEM_INFO itemTable = TableManager.Get<Table_ITEM_INFO>(900002001);
        // The tutorial inventory holds exactly one item, with count 1, from this table entry.
        CItemInfo sendItemInfo = new CItemInfo();
        sendItemInfo.m_templateID = itemTable.index;
        sendItemInfo.m_count = 1;
        TutorialManager.Instance.TutorialAvatarInvenMng.AddInvenItem(eINVENTORY.INVEN_ITEM, sendItemInfo);

        // 튜토리얼용 아바타 인벤토리로 교체
        Singleton<VData>.Instance.AvatarInvenMng = TutorialManager.Instance.TutorialAvatarInvenMng;
    }

    // <summary>
    // 튜토리얼을 실행한다.
    // </summary>
    public override void Play()
    {
        base.Play();

        TutorialManager.Instance.CreateTutorialTalk(OwnerTutorialPlayer.CurTable.tutorial_Dialog.index);
        // Popups are locked open here. The base handler unlocks them on CompleteTutorial.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", new object[] { true });
        TutorialManager.Instance.CloseAllPopupTownAndToggle(0.4f);
        TutorialManager.Instance.TutorialTalk.PlayNow();
    }

    // <summary>
    // 튜토리얼에서 발생하는 이벤트를 처리한다.
    // </summary>    
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage02));
        }
    }
}
