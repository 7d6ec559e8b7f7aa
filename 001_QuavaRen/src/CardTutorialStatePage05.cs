/*
 * Dialogue step that, once its talk ends, swaps the live avatar inventory for a tutorial copy. Two
 * deep copies are taken: one is kept as the original, and the other has its cards cleared and its
 * weapon given at least one card slot. That second copy then replaces the inventory in VData.
 */
using UnityEngine;

// 12-1. 빠른 진행을 위한 임시 카드 제공
public class CardTutorialStatePage05 : CardTutorialBaseState
{   
    public override void Play()
    {
        base.Play();

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialTalk") == true)
        {
            // 튜토리얼에 사용할 데이터 만들기
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.OrigineAvatarInvenMng = Singleton<VData>.Instance.AvatarInvenMng.DeepCopy();
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialAvatarInvenMng = Singleton<VData>.Instance.AvatarInvenMng.DeepCopy();

            // 모든 카드를 없애준다.
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialAvatarInvenMng.ClearCardList();

            // 튜토리얼에 사용해야할 데이터를 채워준다.
            ItemUnit Item = MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialAvatarInvenMng.GetEquipItem(eEQUIP_SLOT.WEAPON);
            // Example: a weapon with 0 card slots is raised to 1, while a weapon with 3 keeps 3.
            if (Item.ItemInfo.m_cardSlotCount < 1)
                Item.ItemInfo.m_cardSlotCount = 1;

            // 튜토리얼에 사용할 데티어를 넣어준다.
            Singleton<VData>.Instance.AvatarInvenMng = MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialAvatarInvenMng;

            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage06));
        }
    }
}
