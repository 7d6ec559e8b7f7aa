/*
 * Builds a credits roll inside an NGUI scroll view and scrolls it upward by itself until the end
 * is reached. OnEnter lays rows out from top to bottom by passing one position down through the
 * Create methods. Each Create method clones a template, places it at that position, records it in
 * CachedObjList and lowers the position by a spacing value. LateUpdate then moves the view every
 * frame and sends ClosePopup once IsMoveScroll reports the end. OnDestroy removes every object
 * that was created.
 */
using System.Collections.Generic;
using UnityEngine;

public class CreditPanel : MonoBehaviour
{
    [SerializeField]
    public UIScrollView ScrollView;

    [SerializeField]
    public CreditCompanyCtrl CompanyCtrl;

    [SerializeField]
    public CreditPartCtrl PartCtrl;

    [SerializeField]
    public CreditPersonCtrl PersonCtrl;

    /// <summary>
    /// Units per second the roll moves upward in LateUpdate.
    /// </summary>
    public float ScrollMoveSpeed = 100;

    /// <summary>
    /// Vertical gap from a heading (the company or a part) down to its first person.
    /// </summary>
    public float SpacePartToPerson = 90;

    /// <summary>
    /// Gap from a group's last person down to the next heading; OnEnter also uses it for the bottom
    /// padding.
    /// </summary>
    public float SpacePersonToPart = 106;

    /// <summary>
    /// Gap between two consecutive people in the same group.
    /// </summary>
    public float SpacePersonToPerson = 66;
        
    /// <summary>
    /// Every object created under the scroll view, kept so that OnDestroy can remove them.
    /// </summary>
    private List<GameObject> CachedObjList = new List<GameObject>();

    /// <summary>
    /// Each call appends a new set of rows to the scroll view and CachedObjList; rows that already
    /// exist are not removed here.
    /// </summary>
    public void OnEnter(CreditData creditData)
    {
        var positionInPanel = Vector3.zero;
        CreateEmptyWidget(positionInPanel);
        // Starts the first real row one view height (less half the clip softness) below the top
        // spacer, so the roll enters from the bottom of the view; for example, a view of 720 with
        // softness 20 gives y = -710.
        positionInPanel.y -= (ScrollView.panel.GetViewSize().y - ScrollView.panel.clipSoftness.y * 0.5f);

        CreateCompany(creditData, ref positionInPanel);

        CreatePersonList(creditData.CompanyGroup.PersonList, ref positionInPanel);

        for (int i = 0; i < creditData.PartGroupList.Count; i++)
        {
            CreatePart(creditData.PartGroupList[i], ref positionInPanel);
            CreatePersonList(creditData.PartGroupList[i].PersonList, ref positionInPanel);
        }

        // CreatePersonList has already lowered pos by SpacePersonToPart, so the bottom spacer
        // lands exactly one view height below the last person row: P - 106 - (720 - 106) = P -
        // 720.
        positionInPanel.y -= (ScrollView.panel.GetViewSize().y - this.SpacePersonToPart);

        CreateEmptyWidget(positionInPanel);
        //Bottom bar padding
        ScrollView.ResetPosition();
    }

    private void CreateCompany(CreditData creditData, ref Vector3 pos)
    {
        var partCtrl = Instantiate<CreditCompanyCtrl>(CompanyCtrl);
        GameUtility.AddChild(partCtrl.transform, ScrollView.transform, pos);
        partCtrl.gameObject.SetActive(true);
        CachedObjList.Add(partCtrl.gameObject);
        pos.y -= SpacePartToPerson;
    }

    private void CreatePart(CreditPartGroup partGroup, ref Vector3 pos)
    {
        var partCtrl = Instantiate<CreditPartCtrl>(PartCtrl);
        GameUtility.AddChild(partCtrl.transform, ScrollView.transform, pos);
        partCtrl.OnEnter(partGroup.PartName);
        partCtrl.gameObject.SetActive(true);
        CachedObjList.Add(partCtrl.gameObject);
        pos.y -= SpacePartToPerson;
    }

    /// <summary>
    /// People are stacked with SpacePersonToPerson between them, and the gap after the last one
    /// becomes SpacePersonToPart so the next heading gets more room. Three people move pos by 66 +
    /// 66 + 106 = 238, and an empty list moves it only by 106.
    /// </summary>
    private void CreatePersonList(List<CreditPerson> personDataList, ref Vector3 pos)
    {
        for (int i = 0; i < personDataList.Count; i++)
        {
            var personCtrl = Instantiate<CreditPersonCtrl>(PersonCtrl);
            GameUtility.AddChild(personCtrl.transform, ScrollView.transform, pos);
            personCtrl.OnEnter(personDataList[i].JobName, personDataList[i].PersonName);
            personCtrl.gameObject.SetActive(true);
            CachedObjList.Add(personCtrl.gameObject);

            if (!GameUtility.IsLast(i, personDataList))
                pos.y -= SpacePersonToPerson;
        }
        pos.y -= SpacePersonToPart;
    }

    /// <summary>
    /// Invisible 1x1 widget used only as a marker, so the scroll view's content bounds reach this
    /// position; OnEnter puts one at the top and one past the last row.
    /// </summary>
    private void CreateEmptyWidget(Vector3 pos)
    {
        var widgetGO = new GameObject();
        GameUtility.AddChild(widgetGO.transform, ScrollView.transform, pos);
        widgetGO.name = "WidgetEmpty";
        var widget = widgetGO.AddComponent<UIWidget>();
        widget.SetDimensions(1, 1);
        CachedObjList.Add(widgetGO);
    }

    /// <summary>
    /// Auto-scroll pauses while the user drags and resumes from wherever the drag left the view.
    /// </summary>
    private void LateUpdate()
    {
        if(ScrollView.isDragging)
            return;

        // Once the end is reached the panel asks to be closed; CreditState handles ClosePopup with
        // SelfRemove.
        if (!IsMoveScroll())
        {
            UIStateManager.SendEventMessage("ClosePopup");
            return;
        }

        // Scaled by frame time, so at the default speed of 100 and 60 fps the view moves about
        // 1.67 units per frame.
        ScrollView.MoveRelative(Vector3.up * ScrollMoveSpeed * Time.deltaTime);
    }

    /// <summary>
    /// Returns true while content is left to scroll, judged from the panel's clip range against the
    /// content bounds.
    /// </summary>
    private bool IsMoveScroll()
    {
        var drawCallClipRange = ScrollView.panel.drawCallClipRange;
        // A positive clip center y always counts as not finished.
        if (drawCallClipRange.y > 0)
            return true;

        // Otherwise the distance scrolled plus the clip height is compared with the full content
        // height; for example, y = -500 and w = 720 give 1220, and scrolling continues while the
        // bounds are at least 1220 tall.
        var scrollBottom = Mathf.Abs(drawCallClipRange.y) + drawCallClipRange.w;
        var totalHeight = ScrollView.bounds.size.y;

        if (scrollBottom <= totalHeight)
            return true;

        return false;
    }

    /// <summary>
    /// Destroys every row and spacer that OnEnter created under the scroll view.
    /// </summary>
    private void OnDestroy()
    {
       for(int i = 0; i < CachedObjList.Count; i++)
       {
           Destroy(CachedObjList[i]);
       }
        CachedObjList = null;
    }
}
