/*
 * Shows the PvP death popup with a five-second revive countdown. SetParams looks up the killer's
 * name from the hero index in parameter 0. OnEnter builds the alert panel with both buttons hidden
 * and restarts the countdown, and OnUpdate lowers it by frame time. GetRevivePopupMsg formats the
 * killer line and the remaining seconds for its caller, and OnExit destroys the panel.
 */
using QuavaRen;
using Nettention.Proud;

public class PvPRevivePopupState : AlertPopupState
{
    const float WAIT_TIME_REVIVE = 5f;

    public float RemainSec = 0;

    string KillerName = string.Empty;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Closing is blocked, and nothing in this class unblocks it.
        this.SetPossibleClose(false);

        long killerIndex = this.GetParam<long>(0);
        QuavaRen.CBattleHeroInfo killer = Singleton<VData>.Instance.PvP.FindHeroInfo(killerIndex);

        // If no hero matches the index, the name stays empty.
        if (killer != null)
            KillerName = killer.m_name;
    }

    public override void OnEnter()
    {
        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Common/AlertPopup/AlertPopupPanel");
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);

            AlertPopup = StateObj.GetComponent<AlertPopupScript>();
            UIPanel basePanel = StateObj.GetComponent<UIPanel>();
            if (basePanel != null)
                basePanel.depth -= 1;
        }

        RemainSec = WAIT_TIME_REVIVE;

        BasicPopupParam param = new BasicPopupParam(string.Empty,
            AlertPopupScript.BUTTONTYPE.OK,
            null,
            null,
            string.Empty,
            string.Empty,
            string.Empty,
            true, true
       );

        AlertPopup.OnEnter(param);

        if (AlertPopup.GoCenterBtn != null)
            AlertPopup.GoCenterBtn.SetActive(false);

        if (AlertPopup.GoConfirmBtn != null)
            AlertPopup.GoConfirmBtn.SetActive(false);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // deltaTime follows the time scale, and RemainSec keeps falling below zero;
        // GetRevivePopupMsg clamps it when formatting.
        RemainSec -= UnityEngine.Time.deltaTime;
    }

    public override void OnExit()
    {
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    public string GetRevivePopupMsg()
    {
        // Example: 3.2 seconds left shows 4, and -0.5 shows 0.
        int remainSec = UnityEngine.Mathf.CeilToInt(UnityEngine.Mathf.Max(0, RemainSec));

        return string.Format("{0}\n{1}",
            string.Format(TableHelper.GetText(66101), KillerName),
            string.Format(TableHelper.GetText(66102), remainSec)
            );
    }
}
