/*
 * Sets up the equipment page of a friend's information view. OnEnter finds the hero's ActorData by
 * index or builds one from network data, then applies premium buffs and spawns a player unit from
 * it. It hands the data to the info, slot, character and detail-stat frames, then closes the
 * detail-stat panel and applies the costume view. ToggleDetailStatFrame and SetViewCostume switch
 * those two views afterwards.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendInformationEquipFrame : MonoBehaviour
{
    private ActorData ActorData;
    private PlayerUnit PlayerUnit;

    #region PROPERTY
    public FriendInformationEquipInfoFrame InfoFrame;
    public FriendInformationEquipSlotFrame SlotFrame;
    public FriendInformationEquipCharacterFrame CharacterFrame;     // 회전
    public FriendInformationEquipDetailStatFrame DetailStatFrame;

    public UISprite SpriteDetailButton;
    public UISprite SpriteCostumButton;

    private bool IsOpenDetailStatFrame = false;
    #endregion PROPERTY


    public void OnEnter(QuavaRen.CBattleHeroInfo heroData, List<int> premiumIDs)
    {
        // Each entry starts with the character view shown in place of the detail stats.
        IsOpenDetailStatFrame = false;

        // 프리미엄 버프…
        CreatePlayerActorData(heroData, premiumIDs);

        // ActorData생성.
        ActorData = ActorManager.GetDataFromIndex(heroData.m_index);

        if (ActorData == null)
        {
            ActorData = CreatePlayerActorData(heroData, premiumIDs);
        }
        else
        {
            // 프리미엄 버프…
            ActorData.SetPremiumBuff( premiumIDs );
        }

        // CreatePlayerActorData returns null outside the lobby or for avatar heroes, so this check
        // also catches those cases, not only a failed lookup.
        if (ActorData == null)
        {
            Debug.LogError("ActorData Is Not Create // Index " + heroData.m_index);
            return;
        }

        // PlayerUnit생성.
        PlayerUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer<string>("FriendInformationAvata", ActorData, false);

        if(PlayerUnit == null)
        {
            Debug.LogError("PlayerUnit Is Not Create // Index " + heroData.m_index);
            return;
        }
        

        InfoFrame.OnEnter(ActorData, PlayerUnit);
        SlotFrame.OnEnter((QuavaRen.CHeroInfo)heroData);
        // Must run before SetViewCostume below, because it resets the costume flag that the toggle
        // reads.
        CharacterFrame.OnEnter(ActorData, PlayerUnit);
        DetailStatFrame.OnEnter(PlayerUnit);

        RenewalDetailStatFrame();

        // With the flag just reset, this shows the costume if one is equipped with a costume skin,
        // and sets the button icon to match.
        SetViewCostume();

        PlayerUnit.FixedFxScale(PlayerUnit.CardFxType.Equip);
    }

    /// <summary>
    /// Data 생성.
    /// </summary>
    public ActorData CreatePlayerActorData(QuavaRen.CBattleHeroInfo heroData, List<int> premiumIDs)
    {
        if (UIManager.getinstance.getCurrentScene != UIManager.Scene.Lobby)
        {
            return null;
        }

        if (GameUnitManager.IsAvatar(heroData))
        {
            return null;
        }

        P_PozData newpozData = NetworkManager.GetPozData(heroData);
        P_UserData newuserData = NetworkManager.GetUserData(heroData);
        ActorData actorData = new ActorData(newuserData, newpozData);

        actorData.SetPremiumBuff(premiumIDs);

        return actorData;
    }

    public void ToggleDetailStatFrame()
    {
        IsOpenDetailStatFrame = !IsOpenDetailStatFrame;

        RenewalDetailStatFrame();
    }

    /// <summary>
    /// Exactly one of the character and detail-stat frames is active; the button uses btn_stats_001
    /// at 84x84 while closed and btn_stats_002 at 100x100 while open.
    /// </summary>
    private void RenewalDetailStatFrame()
    {
        CharacterFrame.gameObject.SetActive(!IsOpenDetailStatFrame);
        DetailStatFrame.gameObject.SetActive(IsOpenDetailStatFrame);

        SpriteDetailButton.spriteName = (!IsOpenDetailStatFrame) ? "btn_stats_001" : "btn_stats_002";
        SpriteDetailButton.SetDimensions((!IsOpenDetailStatFrame) ? 84 : 100, (!IsOpenDetailStatFrame) ? 84 : 100);
    }

    /// <summary>
    /// Each call asks CharacterFrame to flip its costume state; Icon_cos_002 marks the costume as
    /// shown and Icon_cos_001 the armour.
    /// </summary>
    public void SetViewCostume()
    {
        if(CharacterFrame.ToggleViewCostume())
        {
            SpriteCostumButton.spriteName = "Icon_cos_002";
        }
        else
        {
            SpriteCostumButton.spriteName = "Icon_cos_001";
        }
    }
}
