using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Challenge tower stage list popup.
/// </summary>
public class ChallengeTowerStageListPopup : MonoBehaviour 
{
	/// <summary>
	/// The grid.
	/// </summary>
	public UIGrid Grid;

	/// <summary>
	/// The center on child.
	/// </summary>
	public UICenterOnChild CenterOnChild;

	/// <summary>
	/// The stage info.
	/// </summary>
	public ChallengeTowerStageInfo StageInfo;

	/// <summary>
	/// The lb_ title out line.
	/// </summary>
	public UILabel Lb_TitleOutLine;

	/// <summary>
	/// The lb_ title shadow.
	/// </summary>
	public UILabel Lb_TitleShadow;

	/// <summary>
	/// The lb_ reward info.
	/// </summary>
	public UILabel Lb_RewardInfo;

	/// <summary>
	/// The lb_ enter button.
	/// </summary>
	public UILabel Lb_EnterBtn;

	/// <summary>
	/// The lb_ enter count.
	/// </summary>
	public UILabel Lb_EnterCount;

	/// <summary>
	/// The spr_ enter icon.
	/// </summary>
	public UISprite Spr_EnterIcon;

	/// <summary>
	/// The texture BG.
	/// </summary>
	public UITexture TextureBG;

	/// <summary>
	/// The UI scroll view.
	/// </summary>
	public UIScrollView UIScrollView;

	/// <summary>
	/// The tower image list object.
	/// </summary>
	public ChallengeTowerImageList TowerImageListObj;

	/// <summary>
	/// The center stage info.
	/// </summary>
	private ChallengeTowerStageInfo CenterStageInfo = null;

	/// <summary>
	/// The stage object list.
	/// </summary>
	private List<GameObject> StageObjectList = new List<GameObject>();

	/// <summary>
	/// Start this instance.
	/// </summary>
	public void Start() 
	{		
		// Only when the resolution has been switched to maximum, the background is stretched to
		// the root's manual width so it fills the wider screen.
		if (MonoSingleton<UIResolutionMng>.Instance.IsChangeResolutionMaximum)
		{
			UIRoot uiRoot = NGUITools.FindInParents<UIRoot>(gameObject);
			// 경우에 따라선 null 이 나올 수도 있으니...
			if (uiRoot != null)
			{
				TextureBG.width = uiRoot.manualWidth;
			}
		}
	}

	/// <summary>
	/// Init the specified tableInfo.
	/// </summary>
	/// <param name="tableInfo">Table info.</param>
	public void Init(Table_TOWER_OF_CHALLENGE tableInfo)
	{
		RenewalLabel(tableInfo);

		// One tower image is created per stage, so the image list and the stage list share the
		// same count.
		TowerImageListObj.CreateImage(tableInfo.stage_List.Count);

		for (int i = 0; i < tableInfo.stage_List.Count; i++)
		{
			// Each clone is named by its zero-based table index, and StageObjectList keeps table
			// order; StartScrollTargetStage relies on that order.
			ChallengeTowerStageInfo obj = Instantiate(StageInfo) as ChallengeTowerStageInfo;
			obj.name = i.ToString();
			StageObjectList.Add(obj.gameObject);
			Table_TOWER_OF_CHALLENGE_STAGE table = TableManager.Get<Table_TOWER_OF_CHALLENGE_STAGE>(tableInfo.stage_List[i].index);
			obj.Init(table, tableInfo);
		}

		// Setting a parent appends the child as the last sibling, so walking backwards makes the
		// last table stage the Grid's first child.
		for (int i = StageObjectList.Count; i > 0; i--)
		{
			GameObject obj = StageObjectList[i - 1];
			obj.gameObject.transform.parent = Grid.transform;
			obj.gameObject.transform.localScale = Vector3.one;
			obj.gameObject.SetActive(true);
		}

		// The grid lays itself out on its next update, not here.
		Grid.repositionNow = true;
		CenterOnChild.enabled = true;

		// The stage number is 1-based and is resolved only after a frame's wait.
		ScrollTargetStage(Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage());
	}

	/// <summary>
	/// Renewals the label.
	/// </summary>
	/// <param name="tableInfo">Table info.</param>
	public void RenewalLabel(Table_TOWER_OF_CHALLENGE tableInfo)
	{
		Lb_TitleOutLine.text = TableHelper.GetText(11002);
		Lb_TitleShadow.text = TableHelper.GetText(11002);

		if (Singleton<VData>.Instance.ChallengeTower.FreeChallengeCount > 0)
		{ 
			// With a plain free count, the maximum shown is fixed at 1.
			Lb_EnterBtn.text = string.Format(TableHelper.GetText(11063), Singleton<VData>.Instance.ChallengeTower.FreeChallengeCount, 1);
			Lb_EnterBtn.transform.localPosition = new Vector3(0, Lb_EnterBtn.transform.localPosition.y, 0);
			Lb_EnterBtn.SetDimensions(204, 60);
			Lb_EnterCount.enabled = false;
			Spr_EnterIcon.enabled = false;
		}
		// 기본값으로 처리하지 않고 강제로 읽어와서 처리함
		else if ( MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.GetChallengeTowerFreeCount() > 0 )
		{
			Lb_EnterBtn.text = string.Format(TableHelper.GetText(11063), MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.GetChallengeTowerFreeCount(), MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.GetChallengeTowerFreeMaxCount());
			Lb_EnterBtn.transform.localPosition = new Vector3(0, Lb_EnterBtn.transform.localPosition.y, 0);
			Lb_EnterBtn.SetDimensions(204, 60);
			Lb_EnterCount.enabled = false;
			Spr_EnterIcon.enabled = false;
		}
		else
		{
			// Ticket entry: the count label and icon stay as set in the prefab and show the ticket
			// cost, for example "X 3".
			Lb_RewardInfo.text = TableHelper.GetText(11047);
			Lb_EnterBtn.text = TableHelper.GetText(11001);
			Lb_EnterCount.text = "X " + tableInfo.enter_Item_Num.ToString();
		}
	}

	/// <summary>
	/// Raises the click reward info event.
	/// </summary>
	public void OnClickRewardInfo()
	{
		UIStateManager.SendEventMessage("ClickRewardInfo");
	}

	/// <summary>
	/// 모두 입장버튼 클릭시 호출되는 함수
	/// </summary>
	public void OnClickEnterStage()
	{
		// Enters whatever stage is centered at the moment of the click, not a stored selection.
		ChallengeTowerStageInfo info =  CenterOnChild.centeredObject.GetComponent<ChallengeTowerStageInfo>();
		UIStateManager.SendEventMessage("ClickEnterStage", info.StageTableInfo);
	}

	/// <summary>
	/// Scrolls the target stage.
	/// </summary>
	/// <param name="stageNum">Stage number.</param>
	public void ScrollTargetStage(int stageNum)
	{
		StartCoroutine(StartScrollTargetStage(stageNum));
	}

	/// <summary>
	/// Update this instance.
	/// </summary>
	private void Update() 
	{
		// The centered stage only changes once scrolling has stopped. The new centered one and
		// the previous one keep the on sprite only when reached (their off sprite, set in Init, is
		// hidden), so a reached stage never loses it and an unreached one never shows both.
		if (UIScrollView.currentMomentum == Vector3.zero
			&& CenterOnChild.centeredObject != null)
		{
			ChallengeTowerStageInfo stageInfo = CenterOnChild.centeredObject.GetComponent<ChallengeTowerStageInfo>();

			if (CenterStageInfo == null)
			{
				stageInfo.Spr_OnSprite.enabled = !stageInfo.Spr_OffSprite.enabled;
				CenterStageInfo = stageInfo;
			}
			else if (CenterStageInfo != null && stageInfo.gameObject != CenterStageInfo.gameObject)
			{
				stageInfo.Spr_OnSprite.enabled = !stageInfo.Spr_OffSprite.enabled;
				CenterStageInfo.Spr_OnSprite.enabled = !CenterStageInfo.Spr_OffSprite.enabled;
				CenterStageInfo = stageInfo;
			}
			else if (CenterStageInfo != null && stageInfo.gameObject == CenterStageInfo.gameObject)
			{
				CenterStageInfo.Spr_OnSprite.enabled = !CenterStageInfo.Spr_OffSprite.enabled;
			}
		}
	}

	/// <summary>
	/// Starts the target stage.
	/// </summary>
	/// <returns>The target stage.</returns>
	/// <param name="stageNum">Stage number.</param>
	private IEnumerator StartScrollTargetStage(int stageNum)
	{
		// Waits one frame so the grid reposition requested in Init has been applied before
		// centering.
		yield return null;

		// Numbers past the last stage do nothing, and numbers below 1 clamp to the first stage.
		// For example, stageNum 0 centers StageObjectList[0], and stageNum 3 centers
		// StageObjectList[2].
		if (stageNum > StageObjectList.Count)
			yield break;

		stageNum = Mathf.Max(1, stageNum);			
		GameObject go = StageObjectList[stageNum - 1];
		UICenterOnChild center = Grid.gameObject.GetComponent<UICenterOnChild>();
		center.CenterOn(go.transform);
	}
}

/* 파일 끝 */ 
