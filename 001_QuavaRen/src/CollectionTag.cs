/*
 * Provides a screen-space tag that follows a collection object or a player across the screen. For
 * a collection object, it is a clickable collect button. For a player, it is a non-clickable
 * reward notice showing an icon and count. Init chooses the layout, and LateUpdate moves the tag
 * each frame by projecting the owner's world position through the main camera into the NGUI
 * camera.
 */
using System;

using UnityEngine;
using QuavaRen;

public class CollectionTag : MonoBehaviour
{
    private const float DURATION_REWARD_TAG = 2.0f;
    public UISprite SprBg;
    public UISprite SprCollect;
    public UILabel LblCnt;
    public UITexture TexReward;

    private GameUnit OwnerUnit;

    /// <summary>
    /// Runs in LateUpdate, so it uses the owner's position after that frame's movement.
    /// </summary>
    void LateUpdate()
    {
        if (OwnerUnit != null)
        {
            transform.position = GetPosition();
        }
    }
    
    private Vector3 GetPosition()
    {
        if(Camera.main == null) return Vector3.zero;

        Vector3 ownerPosition = OwnerUnit.transform.position;
        // Exact type checks: players use their head position, collection objects sit 2 units above
        // their origin, and any other type uses its raw position.
        if (OwnerUnit.GetType() == typeof(PlayerUnit))
        {
            ownerPosition = (OwnerUnit as PlayerUnit).GetHeadPosition();
        }
        else if(OwnerUnit.GetType() == typeof(CollectionUnit))
        {
            ownerPosition += Vector3.up * 2f;
        }
        

        Vector3 tagPosition = Camera.main.WorldToScreenPoint(ownerPosition);
        // Depth is zeroed before converting, so the tag lands on the UI camera's near plane rather
        // than at the world distance.
        tagPosition.z = 0;
        return UIManager.getinstance.NGUICamera1.ScreenToWorldPoint(tagPosition);
    }

    #region Initialize UI.
    /// <summary>
    /// This layout is a square background with the collect sprite and no reward; the collider stays
    /// enabled so the tag can be clicked.
    /// </summary>
    public void Init(CollectionUnit unit)
    {
        OwnerUnit = unit;

        if (SprBg) SprBg.SetDimensions(58, 58);
        if (SprCollect) SprCollect.gameObject.SetActive(true);   
        if (TexReward) TexReward.gameObject.SetActive(false);
        if (LblCnt) LblCnt.gameObject.SetActive(false);

        SetCollider(true);
    }
    /// <summary>
    /// This layout uses a wider background for the reward; the collider is disabled so the notice
    /// cannot be clicked.
    /// </summary>
    public void Init(PlayerUnit unit ,CRewardList reward)
    {
        OwnerUnit = unit;

        if (SprBg) SprBg.SetDimensions(117, 58);
        if (SprCollect) SprCollect.gameObject.SetActive(false);

        if (reward != null)
        {
            if(!GameUtility.OutOfRange(0, reward.m_lstReward))
            {
                // Only the first reward entry is displayed.
                SetReward(reward.m_lstReward[0]);
            }
        }

        SetCollider(false);
    }
    private void SetReward(CRewardData reward)
    {
        if (TexReward) TexReward.gameObject.SetActive(reward != null);
        if (LblCnt) LblCnt.gameObject.SetActive(reward != null);
        if (reward == null) return;

        // Icon Found.
        Texture iconTex = null;
        // Currency types use fixed goods icons, and item types look up their icon name in the
        // matching item table. Any other type, or a missing table row, leaves the texture null.
        if (reward.m_reward_Type == eREWARD_TYPE.GOLD)
        {
            iconTex = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.Gold);
        }
        else if(reward.m_reward_Type == eREWARD_TYPE.CASH)
        {
            iconTex = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.Jem);
        }
        else if (reward.m_reward_Type == eREWARD_TYPE.ACTION_POINT)
        {
            iconTex = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.ActionPt);
        }
        else if (reward.m_reward_Type == eREWARD_TYPE.RANK_POINT)
        {
            iconTex = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.RankPt);
        }
        else if (reward.m_reward_Type == eREWARD_TYPE.ITEM)
        {
            Table_ITEM_INFO tableItem = TableManager.Get<Table_ITEM_INFO>(reward.m_reward_Codename_Index);
            if (tableItem != null)
            {
                iconTex = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, tableItem.icon_Name_S);
            }
        }
        else if (reward.m_reward_Type == eREWARD_TYPE.ITEM_GACHA)
        {
            Table_ITEM_GACHA_INFO tableItem = TableManager.Get<Table_ITEM_GACHA_INFO>(reward.m_reward_Codename_Index);
            if (tableItem != null)
            {
                iconTex = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, tableItem.icon_Name);
            }
        }
        else if (reward.m_reward_Type == eREWARD_TYPE.CARD_GACHA)
        {
            Table_ITEM_CARD_GACHA_INFO tableItem = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(reward.m_reward_Codename_Index);
            if (tableItem != null)
            {
                iconTex = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, tableItem.icon_Name);
            }
        }

        // SetUI.
        if(TexReward) TexReward.mainTexture = iconTex;
        // The count label shows, for example, "x 5" for a count of 5.
        if (LblCnt) LblCnt.text = string.Format("x {0}", reward.m_reward_Count);
    }

    private void SetCollider(bool enable)
    {
        if (SprBg != null)
        {
            BoxCollider col = SprBg.GetComponent<BoxCollider>();
            if (col != null)
            {
                col.enabled = enable;
            }
        }
    }
    #endregion

    #region Inspector Event.
    public void OnClickCollectionTag()
    {
        // Only tags owned by a collection unit respond, and only while that unit reports no
        // collector.
        if (OwnerUnit != null && OwnerUnit.GetType().Equals( typeof( CollectionUnit ) ) )
        {
            CollectionUnit unit = OwnerUnit as CollectionUnit;
            if (!unit.IsExistCollector())
            {
                UIStateManager.SendEventMessage("OnClickCollectionTag", unit);
            }
        }
    }
    #endregion
}
