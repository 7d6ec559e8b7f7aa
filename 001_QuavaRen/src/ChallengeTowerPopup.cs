/*
 * Builds the challenge tower level picker from the tower table. Init clones the Level1 template
 * once for each non-null table row, pairs it with the user challenge entry at the same position,
 * and parents it under the wrap content. Three or fewer levels are laid out by hand with scrolling
 * off; more levels are handed to the wrap content.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ChallengeTowerPopup : MonoBehaviour {

    public UILabel Lb_TitleOutLine;
    public UILabel Lb_TitleShadow;
    public UIScrollView ScrollView;
    public UIWrapContent WrapContent;

    public ChallengeTowerLevel Level1;
    public List<ChallengeTowerLevel> TowerLevelList = new List<ChallengeTowerLevel>();

    public void Init()
    {
        var iter = TableManager.Get<Table_TOWER_OF_CHALLENGE>();
        while (iter.MoveNext())
        {
            Table_TOWER_OF_CHALLENGE tableInfo = (Table_TOWER_OF_CHALLENGE)iter.Current.Value;

            if (tableInfo != null)
            {
                ChallengeTowerLevel level = Instantiate(Level1.gameObject).GetComponent<ChallengeTowerLevel>();
                // The user entry is indexed by how many levels were already added, so
                // UserChallengeList must hold at least as many entries as there are non-null tower
                // rows, in table order.
                level.Init(tableInfo, Singleton<VData>.Instance.ChallengeTower.UserChallengeList[TowerLevelList.Count]);
                level.gameObject.SetActive(true);
                level.gameObject.gameObject.name = tableInfo.index.ToString();
                TowerLevelList.Add(level);

                GameUtility.AddChild(level.gameObject, WrapContent.gameObject);
            }
        }

        if (TowerLevelList.Count <= 3)
        {
            ScrollView.enabled = false;
            for (int i = 0; i < TowerLevelList.Count; i++)
            {
                TowerLevelList[i].transform.parent = transform;
                // Cards sit 366.5 apart, centred on x 0: indices 0, 1 and 2 land at -366.5, 0 and
                // 366.5.
                TowerLevelList[i].transform.localPosition = new Vector3(366.5f * i - 366.5f, -40, 0);
            }
        }
        else
        {
            WrapContent.maxIndex = TowerLevelList.Count - 1;
            WrapContent.SortAlphabetically();
        }

        Lb_TitleOutLine.text = TableHelper.GetText(11002);
        Lb_TitleShadow.text = TableHelper.GetText(11002);
    }

    public void OnClickClose()
    {
        UIStateManager.SendEventMessage("CloseChallengeTowerPopup");
    }
}
