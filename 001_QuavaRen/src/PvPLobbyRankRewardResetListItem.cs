/*
 * Fills a PvP tier row: the left label shows the tier's point range as "min~max" and the right
 * label shows its tier points, each number formatted through localized text 66077.
 */
using UnityEngine;

public class PvPLobbyRankRewardResetListItem : MonoBehaviour
{
    public UILabel LabelLeftScore;
    public UILabel LabelRightScore;

    public void OnEnter(Table_PVP_TIER tierData)
    {
        string pointMin = string.Format(TableHelper.GetText(66077), tierData.pvp_Point_Min);
        string pointMax = string.Format(TableHelper.GetText(66077), tierData.pvp_Point_Max);

        LabelLeftScore.text = string.Format("{0}~{1}", pointMin, pointMax);
        LabelRightScore.text = string.Format(TableHelper.GetText(66077), tierData.tier_Point);
    }
}
