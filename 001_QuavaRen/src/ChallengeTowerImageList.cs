/*
 * Builds the tower image column and keeps a second panel moving in step with the stage list.
 * CreateImage adds one middle segment per stage to the grid, open or closed depending on the
 * player's current stage. The first segment gets a top cap and the last a bottom cap. Once the
 * column is built, Update maps the stage list panel's y position onto the grid's cell height.
 */
using UnityEngine;

public class ChallengeTowerImageList : MonoBehaviour {

    public UIGrid Grid;
    public UICenterOnChild CenterOnChild;
    public UITexture Tex_Top;
    public UITexture Tex_MiddClose;
    public UITexture Tex_MiddOpen;
    public UITexture Tex_Bottom;
    public UIPanel StageListPanel;
    public UIPanel CurPanel;
    public BoxCollider StageInfoCollider;
    private bool IsCreate = false;

    public float fixedValue = 78f;

	public void CreateImage(int createCount)
    {
        int imageCount = Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage();
        for (int i = 0; i < createCount; i++)
        {
            UITexture middle = null;
            // Open segments fill from the end of the loop: with createCount 10 and current stage
            // 3, i = 7, 8 and 9 get open segments and i = 0 to 6 get closed ones.
            if (createCount - i <= imageCount)
            {
                middle = Instantiate(Tex_MiddOpen);
            }
            else
            {
                middle = Instantiate(Tex_MiddClose);
            }

            middle.gameObject.SetActive(true);
            middle.transform.parent = Grid.transform;
            middle.transform.localScale = Vector3.one;

            if (i == 0)
            {
                UITexture top = Instantiate(Tex_Top);
                top.gameObject.SetActive(true);
                top.transform.parent = middle.transform;
                top.transform.localScale = Vector3.one;
                top.transform.localPosition = Vector3.up * 120f;
            }

            if (i == createCount - 1)
            {
                UITexture bottom = Instantiate(Tex_Bottom);
                bottom.gameObject.SetActive(true);
                bottom.transform.parent = middle.transform;
                bottom.transform.localScale = Vector3.one;
                bottom.transform.localPosition = Vector3.down * 180f;
            }

        }

        IsCreate = true;
    }

    private void Update()
    {
        if (IsCreate)
        {
            Vector3 pos = CurPanel.transform.localPosition;
            Vector3 pos2 = StageListPanel.transform.localPosition;

            // The list offset becomes stage units through the collider height, then grid pixels:
            // offset 200, collider 100 and cell 150 give 2 × 150 + 78 = 378.
            pos.y = (pos2.y / StageInfoCollider.size.y) * ((float)Grid.cellHeight) + fixedValue;

            CurPanel.transform.localPosition = pos;
        }
    }
}
