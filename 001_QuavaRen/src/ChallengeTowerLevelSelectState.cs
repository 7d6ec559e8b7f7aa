/*
 * Level-select step of the challenge tower. It builds the tower panel, announces it with
 * "OpenChallengeTower" and switches the town menu to TownMenuChallengePoint, then undoes both on
 * exit. OnActive and OnInactive show or hide the panel, and OnActive also reapplies the title and
 * menu. A level click arrives as a message name ending in the level digit and opens
 * ChallengeTowerStageSelectState on the parent.
 */
using System;

public class ChallengeTowerLevelSelectState : UISubState_Base
{
	#region Member Var

    private ChallengeTowerPopup ChallengeTowerPopupObject;
	#endregion
	#region Public

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

	}

	public override void OnEnter()
	{
		base.OnEnter();
        CreateObejct();

        UIStateManager.SendEventMessage("OpenChallengeTower");

        TownMainMenuHelper.OnSwitch<TownMenuChallengePoint>();
    }

    /// <summary>
    /// Init runs once, right after instantiation. A failed load leaves the field null, which the
    /// null checks in OnActive and OnInactive tolerate.
    /// </summary>
    protected void CreateObejct()
    {
        if (ChallengeTowerPopupObject == null)
        {
            var prefabObj = ResManager.LoadAndInstantiate("UI", "Town/Challenge/ChallengeTowerPanel");

            if (prefabObj != null)
            {
                GameUtility.AddChild(prefabObj.transform, UIManager.getinstance.PanelNGUI1.transform);
                ChallengeTowerPopupObject = prefabObj.GetComponent<ChallengeTowerPopup>();

                ChallengeTowerPopupObject.Init();
            }
        }
    }

    private void SetTitle()
    {
        string titleText = TableHelper.GetText(11002);
        UIStateManager.SendEventMessage("SetTownModeTitleText", titleText);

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

        if (ChallengeTowerPopupObject != null && ChallengeTowerPopupObject.gameObject != null)
        {
            ChallengeTowerPopupObject.gameObject.SetActive(true);
        }
        SetTitle();
        TownMainMenuHelper.OnSwitch<TownMenuChallengePoint>();
    }

	public override void OnInactive()
	{
		base.OnInactive();

        if (ChallengeTowerPopupObject != null && ChallengeTowerPopupObject.gameObject != null)
        {
            ChallengeTowerPopupObject.gameObject.SetActive(false);
        }
    }

	public override void OnExit()
	{
		base.OnExit();
        if (ChallengeTowerPopupObject != null)
        {
            ResManager.Destroy(ChallengeTowerPopupObject.gameObject);
            ChallengeTowerPopupObject = null;
        }

        UIStateManager.SendEventMessage("CloseChallengeTower");
        TownMainMenuHelper.OnSwitch<TownMenuActionPoint>();
    }

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		EventMessageEx msgEx = msg as EventMessageEx;

        if (msgEx == null)
            return;

        // Only the last character is parsed, so "ClickSelectChallengeTowerLevel3" gives level 3. A
        // non-digit ending leaves levelIndex at 0, and the click is ignored. Levels above 9 cannot
        // be expressed this way.
        if (msgEx.Msg.Contains("ClickSelectChallengeTowerLevel"))
        {
            string strIndex = msgEx.Msg[msgEx.Msg.Length - 1].ToString();
            int levelIndex = 0;
            Int32.TryParse(strIndex, out levelIndex);

            if (levelIndex > 0)
            {
                Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex = levelIndex;
                Parent.SetPopup(typeof(ChallengeTowerStageSelectState), levelIndex);
            }
        }
    }
	#endregion
}
