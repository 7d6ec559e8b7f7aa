/*
 * Fills the PvP loading screen. Awake sets the background and scales the character camera's view
 * for the screen shape, and Start moves the character slots' panel onto the third NGUI layer. Init
 * sets the title and hands opponent data to the PvPLoadingCharItem slots. Team games fill slot i
 * from the i-th loading entry, and other modes put the local player in slot 0 and the single
 * opponent in slot 1.
 */
using QuavaRen;
using System.Collections.Generic;
using UnityEngine;

public class PvPLoadingPanel : MonoBehaviour
{
	public UITexture TexBg;

	public UILabel LblTitle;

	public Camera CamPlayer;

	public PvPLoadingCharItem[] CharItemArr;

	private void Awake()
	{
		if ((bool)TexBg)
		{
			TexBg.mainTexture = ResManager.Load<Texture>("Image", "CommonBg/pvp_bg_001.png");
		}
		if (CamPlayer != null && MonoSingleton<UIResolutionMng>.IsValid() && MonoSingleton<UIResolutionMng>.Instance.IsChangeResolution)
		{
			// Example: a standard ratio of 1.6 against a current ratio of 2.0 gives 0.8, so a 60
			// degree view becomes 48.
			float fovScale = MonoSingleton<UIResolutionMng>.Instance.StandardRatio / MonoSingleton<UIResolutionMng>.Instance.CurrentRatio;
			CamPlayer.fieldOfView *= fovScale;
		}
	}

	private void Start()
	{
		if (!GameUtility.OutOfRange(0, CharItemArr))
		{
			// The slots share one parent holding a UIPanel, and the layer is set on that whole
			// panel.
			UIPanel panel = CharItemArr[0].transform.parent.GetComponent<UIPanel>();
			NGUITools.SetLayer(panel.gameObject, UIManager.getinstance.PanelNGUI3.layer);
		}
	}

	public void Init(ePVP_MODE_TYPE type)
	{
		SetTitle(type);
		if (type == ePVP_MODE_TYPE.TEAM_GAME)
		{
			List<CPvP_OpponentInfo> loadingEnemyDataList = Singleton<VData>.Instance.PvP.LoadingEnemyDataList;
			for (int i = 0; i < CharItemArr.Length; i++)
			{
				if (!(CharItemArr[i] == null) && !GameUtility.OutOfRange(i, loadingEnemyDataList) && loadingEnemyDataList[i] != null)
				{
					SetHero(i, loadingEnemyDataList[i]);
				}
			}
		}
		else
		{
			if (!GameUtility.OutOfRange(0, CharItemArr))
			{
				SetAvatar();
			}
			if (!GameUtility.OutOfRange(1, CharItemArr) && Singleton<VData>.Instance.PvP.LoadingEnemyData != null)
			{
				SetHero(1, Singleton<VData>.Instance.PvP.LoadingEnemyData);
			}
		}
	}

	private void SetTitle(ePVP_MODE_TYPE type)
	{
		if (LblTitle == null)
		{
			return;
		}
		if (type == ePVP_MODE_TYPE.FRIENDLY_GAME)
		{
			LblTitle.text = TableHelper.GetText(66004);
		}
		else if (type == ePVP_MODE_TYPE.INDIVIDUAL_GAME)
		{
			LblTitle.text = TableHelper.GetText(66005);
		}
		else if (type == ePVP_MODE_TYPE.TEAM_GAME)
		{
			LblTitle.text = TableHelper.GetText(66006);
		}
		else
		{
			LblTitle.text = string.Empty;
		}
	}

	public void SetHero(int slot, CPvP_OpponentInfo data)
	{
		// The slot is left as it was when the index is outside CharItemArr, when the record or its
		// hero info is null, or when the hero index is 0 or below.
		if (!GameUtility.OutOfRange(slot, CharItemArr) && data != null && data.m_hero_info != null && data.m_hero_info.m_index > 0)
		{
			CharItemArr[slot].Init(slot, CamPlayer, data);
		}
	}

	public void SetAvatar()
	{
		if (!GameUtility.OutOfRange(0, CharItemArr))
		{
			CharItemArr[0].InitAvatar(CamPlayer);
		}
	}
}
