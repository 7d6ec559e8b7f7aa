/*
 * A UI sub-state that shows a CRewardList through the RewardListEffect prefab. SetParams takes the
 * list as parameter 0 and an optional completion callback as parameter 1; OnEnter instantiates the
 * prefab under the NGUI panel, sets the title and a description built from the first reward,
 * starts the effect and adjusts the layout for card gacha rewards. The state removes itself when
 * the effect sends "OnSkipClosePopup", and OnExit destroys the prefab and then calls the callback
 * once.
 */
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

public class RewardListState : UISubState_Base 
{
    GameObject                  StateObj        = null;
    RewardListEffect            RewardEffect    = null;
    Method.FunctionVoid         Callback        = null;
    public CRewardList          RewardListData;

    #region UIStateSuper override
    public override void SetParams( params object[] stateParams )
    {
        base.SetParams( stateParams );
        RewardListData  = GetParam<CRewardList>( 0 );

		if ( HasParam( 1 ) == true )
		{
            Callback    = StateParams[ 1 ] as Method.FunctionVoid;
		}
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // The prefab is created only while StateObj is null; OnExit clears it, so each entry after
        // an exit builds a fresh instance.
        if ( StateObj == null )
        {
            StateObj            = ResManager.LoadAndInstantiate( "UI", "/Effect/FXUI_RewardEffect", false, true );
            GameUtility.SetInstancingObject( StateObj, UIManager.getinstance.PanelNGUI2.transform, false );
            RewardEffect        = StateObj.GetComponent<RewardListEffect>();
		}

        RewardEffect.SetTitle( "TITLE" );
        RewardEffect.SetDesc( GetDescText() );
		RewardEffect.OnEnter( RewardListData );
        RepositionEffect();
    }

    public void     RepositionEffect()
    {
        var rewardType  = GetRewardType();
        if ( rewardType == eREWARD_TYPE.CARD_GACHA )
        {
            // Card gacha rewards use a 916 x 396 background and move the description down to y
            // -264; other types keep the prefab layout.
            RewardEffect.SpriteBG.SetDimensions( 916, 396 );
            RewardEffect.LabelDesc.cachedTransform.localPosition    = new Vector3( 0, -264, 0 );
        }
    }

    eREWARD_TYPE    GetRewardType()
    {
        // Only the first reward decides the type; an empty list or a null first entry gives NONE.
        if ( GameUtility.IsNullOrEmpty( RewardListData.m_lstReward ) == true )
        {
            return eREWARD_TYPE.NONE;
        }

        var rewardData  = RewardListData.m_lstReward[ 0 ];
        if ( rewardData == null )
        {
            return eREWARD_TYPE.NONE;
        }

        return rewardData.m_reward_Type;
    }

    string   GetDescText()
    {
        if ( GameUtility.IsNullOrEmpty( RewardListData.m_lstReward ) == true )
        {
            return string.Empty;
        }

        var rewardData  = RewardListData.m_lstReward[ 0 ];
        if ( rewardData == null )
        {
            return string.Empty;
        }

        // Gold, cash, action point and rank point share one format text, with the currency's name
        // text as {0} and the reward count as {1}.
        if ( rewardData.m_reward_Type == eREWARD_TYPE.GOLD )
        {
            return string.Format( TableHelper.GetText( 99800 ), TableHelper.GetText( 20001 ), rewardData.m_reward_Count );
        }
        else if ( rewardData.m_reward_Type == eREWARD_TYPE.CASH )
        {
            return string.Format( TableHelper.GetText( 99800 ), TableHelper.GetText( 20002 ), rewardData.m_reward_Count );
        }
        else if ( rewardData.m_reward_Type == eREWARD_TYPE.ACTION_POINT )
        {
            return string.Format( TableHelper.GetText( 99800 ), TableHelper.GetText( 20000 ), rewardData.m_reward_Count );
        }
        else if ( rewardData.m_reward_Type == eREWARD_TYPE.RANK_POINT )
        {
            return string.Format( TableHelper.GetText( 99800 ), TableHelper.GetText( 20003 ), rewardData.m_reward_Count );
        }
        else if ( rewardData.m_reward_Type == eREWARD_TYPE.CARD_GACHA )
        {
			if ( GameUtility.IsNullOrEmpty( rewardData.m_gacha ) == true )
			{
				return string.Empty;
			}

            // Only the first gacha result is described; its item table row supplies the rarity and
            // the name.
            var index		= rewardData.m_gacha[ 0 ].m_reward_Codename_Index;
            var table       = TableManager.Get<Table_ITEM_INFO>( index );
            // EncodeColor yields a hex colour, so the result reads as "[rrggbb]Name[-]" in NGUI
            // markup, followed by a second line chosen by whether the card inventory is full.
            var colorKR     = NGUIText.EncodeColor( CardUtil.GetCardRarityColor( table.rarity ) );
            var colorName   = TableHelper.GetItemText( table.name_String.index );

            if ( Singleton<VData>.Instance.AvatarInvenMng.IsCardFull() == true )
            {
                return string.Format( "[{0}]{1}[-]\n{2}", colorKR, colorName, TableHelper.GetText( 2064 ) );
            }
            else
            {
                return string.Format( "[{0}]{1}[-]\n{2}", colorKR, colorName, TableHelper.GetText( 52096 ) );
            }
        }
        else if ( RewardListData.m_lstReward[ 0 ].m_reward_Type == eREWARD_TYPE.ITEM )
        {
            // Items use the plain name without a colour tag, and the second line depends on
            // whether the item inventory is full.
            var table       = TableManager.Get<Table_ITEM_INFO>( RewardListData.m_lstReward[ 0 ].m_reward_Codename_Index );
            var colorName   = TableHelper.GetItemText( table.name_String.index );

            if ( Singleton<VData>.Instance.AvatarInvenMng.IsItemFull() == true )
            {
                return string.Format( "{0}\n{1}", colorName, TableHelper.GetText( 2064 ) );
            }
            else
            {
                return string.Format( "{0}\n{1}", colorName, TableHelper.GetText( 52096 ) );
            }
        }
        // Any other reward type has no description.
        return string.Empty;
    }
	
	#region Event Handler
    /// <summary>
    /// Maps message names to switch cases; it is built on the first non-null message and shared by
    /// all instances.
    /// </summary>
    static Dictionary<string, int> ctr = null;
	public override void OnEvent( EventMessage msg )
	{
		base.OnEvent( msg );

        if ( null != msg.Msg )
        {
            if (ctr == null )
            {
                ctr = new Dictionary<string, int>(1)
                {
                    { "OnSkipClosePopup", 0 },
                };
            }
            int sw;
            if ( ctr.TryGetValue( msg.Msg, out sw ) )
            {
                switch ( sw )
                {
                    case 0:
                        // The effect sends this after its fade-out, so the state removes itself
                        // here.
                        SelfRemove( false );
                        break;
                }
            }
        }
	}
	#endregion

    public override void OnExit()
    {
        base.OnExit();

        if ( StateObj != null )
        {
            ResManager.Destroy( StateObj );
            StateObj    = null;
        }

        // The callback runs after the prefab is destroyed and is cleared so it cannot fire twice.
        if ( Callback != null )
        {
            Callback();
            Callback    = null;
        }
    }
	#endregion
}
