/*
 * Shows the reward popup for one challenge tower level. SetParams takes the level index from
 * parameter 0, and OnEnter builds RewardPopupPanel and initialises it with that level's table row.
 * OnExit destroys the panel, and "CloseRewardPopup" is forwarded as "ClosePopup".
 */
using Nettention.Proud;
using UnityEngine;

public class ChallengeTowerRewardViewState : UISubState_Base
{
	#region Member Var

    private ChallengeTowerRewardPopup RewardPopupObject;
    int SelectLevelIndex = 0;
	#endregion
	#region Public

	public override void SetParams(params object[] stateParams)
	{
        Debug.Log("ChallengeTowerRewardViewState");
        base.SetParams(stateParams);

        // Without parameter 0, the index keeps its last value, which is 0 on a new instance.
        // SetParams has to run before OnEnter, because CreateObejct reads the index only once.
        if(HasParam(0))
        {
            SelectLevelIndex = GetParam<int>(0);
        }
	}

	public override void OnEnter()
	{
		base.OnEnter();
        CreateObejct();
    }

    protected void CreateObejct()
    {
        if (RewardPopupObject == null)
        {
            var prefabObj = ResManager.LoadAndInstantiate("UI", "Town/Challenge/RewardPopupPanel");

            if (prefabObj != null)
            {
                GameUtility.AddChild(prefabObj.transform, UIManager.getinstance.PanelNGUI1.transform);
                RewardPopupObject = prefabObj.GetComponent<ChallengeTowerRewardPopup>();
                // The row is fetched from TableManager by level index and passed to Init exactly
                // as returned.
                Table_TOWER_OF_CHALLENGE table = TableManager.Get<Table_TOWER_OF_CHALLENGE>(SelectLevelIndex);
                RewardPopupObject.Init(table);
            }
        }
    }

    private void SetTitle()
    {
        string titleText = TableHelper.GetText(10200);
        UIStateManager.SendEventMessage("SetTownModeTitleText", titleText);
        

    }

    private void EnterChallengeTower()
    {
        SetPopup(typeof(RaidInRoomState));
    }

    private void EnterPVP()
    {
        SetPopup(typeof(RaidInRoomState));
    }
    #endregion
    #region Override

    public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnActive()
	{
		base.OnActive();
	}

	public override void OnInactive()
	{
		base.OnInactive();
	}

	public override void OnExit()
	{
		base.OnExit();

        if (RewardPopupObject != null)
        {
            ResManager.Destroy(RewardPopupObject.gameObject);
            RewardPopupObject = null;
        }
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		EventMessageEx msgEx = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "CloseRewardPopup":
                UIStateManager.SendEventMessage("ClosePopup");
                break;
        }
    }
	#endregion
}
