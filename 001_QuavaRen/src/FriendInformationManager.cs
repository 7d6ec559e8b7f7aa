/*
 * Forwards one hero's data to the equipment frame, together with the premium buff IDs, and to the
 * card frame as a CHeroInfo.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendInformationManager : MonoBehaviour
{
    QuavaRen.CHeroInfo HeroData;

    #region PROPERTY
    public FriendInformationEquipFrame EquipFrame;
    public FriendInformationCardFrame CardFrame;
    #endregion PROPERTY


    public void OnEnter(QuavaRen.CBattleHeroInfo heroData, List<int> premiumIDs)
    {
        EquipFrame.OnEnter(heroData, premiumIDs);
        CardFrame.OnEnter((QuavaRen.CHeroInfo)heroData);
    }
}
