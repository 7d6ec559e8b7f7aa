/*
 * Shows a small menu of social actions beside another player's model or name label, and keeps it
 * there each frame. OnEnter takes the info object and turns its button mask into menu entries. It
 * then clones one template button per entry into the grid, sizes the background to the button
 * count and places the popup. LateUpdate re-places the popup and closes it with a
 * CloseFriendExplore event when the target is gone or, for model targets, leaves the view. Each
 * button sends a request event carrying the stored info, followed by the close event, and the
 * static members let other code read the live instance's buttons and info.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendExplorePopup : MonoSingleton<FriendExplorePopup>
{
    /// <summary>
    /// Set only by OnEnter; the placement, the visibility check and every click handler read it.
    /// </summary>
    private FriendExploreInfo FriendInfo;

    /// <summary>
    /// Sized to the menu; its width and height are the popup's extent when it is clamped to the
    /// screen.
    /// </summary>
    public UIWidget WidgetOffset;
    /// <summary>
    /// Template that is cloned once for each menu entry.
    /// </summary>
    public VButton SocialButtonItem;
    public UIGrid Grid;
    public UISprite SpriteBackground;

    /// <summary>
    /// Rebuilt from the button mask on each OnEnter in a fixed flag order, so the buttons appear in
    /// that order in the grid.
    /// </summary>
    private List<FriendExploreData> SocialMenuDataList = new List<FriendExploreData>();
    private List<VButton> SocialButtonList = new List<VButton>();

    /// <summary>
    /// Pairs a flag with the text-table index shown on its button and the callback the button runs.
    /// </summary>
    public struct FriendExploreData
    {
        public FriendExploreButtonFlag SocialMiniExploreType;
        public int TextIndex;
        public EventDelegate.Callback Callback;

        public FriendExploreData(FriendExploreButtonFlag exploreType, int textIndex, EventDelegate.Callback callback)
        {
            this.SocialMiniExploreType = exploreType;
            this.TextIndex = textIndex;
            this.Callback = callback;
        }
    }

    /// <summary>
    /// Returns a new array copied from the live button list, or null when there is no instance or
    /// no buttons yet.
    /// </summary>
    public static VButton[] IgnoreButtons
    {
        get
        {
            if (MonoSingleton<FriendExplorePopup>.Instance == null) return null;
            if (GameUtility.IsNullOrEmpty(MonoSingleton<FriendExplorePopup>.Instance.SocialButtonList)) return null;
            return MonoSingleton<FriendExplorePopup>.Instance.SocialButtonList.ToArray();
        }
    }
    /// <summary>
    /// Zero when IgnoreButtons is null or empty.
    /// </summary>
    public static int IgnoreButtonsCount
    {
        get
        {
            if (GameUtility.IsNullOrEmpty(IgnoreButtons)) return 0;
            return IgnoreButtons.Length;
        }
    }
    /// <summary>
    /// Falls back to the type's default value when no popup instance exists.
    /// </summary>
    public static FriendExploreInfo FriendExploreInfo
    {
        get
        {
            if (MonoSingleton<FriendExplorePopup>.Instance == null) return default(FriendExploreInfo);
            return MonoSingleton<FriendExplorePopup>.Instance.FriendInfo;
        }
    }

    /// <summary>
    /// The steps must run in this order: entries before cloning, buttons before the background is
    /// sized from their count, and sizing before placement, because clamping reads the offset
    /// widget's size.
    /// </summary>
    public void OnEnter(FriendExploreInfo friendInfo)
    {
        this.FriendInfo = friendInfo;

        SetSocialMenuDataList(friendInfo.ButtonMask);
        CreateButton();
        RenewalExplore();
        Reposition();
    }

    /// <summary>
    /// Runs after Update, so the popup follows the target's position for the current frame.
    /// </summary>
    private void LateUpdate()
    {
        Reposition();
        CheckClockPopup();
    }
    
    /// <summary>
    /// Tests the flags one by one in a fixed order; a mask with none of these bits gives an empty
    /// list and so no buttons. For example, the mask Information|FriendBlock gives two entries:
    /// information, then block.
    /// </summary>
    private void SetSocialMenuDataList(int menuMask)
    {
        SocialMenuDataList.Clear();

        // 각각 menuMask에 Bit값을 확인해서 있으면 추가한다.
        if (GameUtility.HasBit(menuMask, (int)FriendExploreButtonFlag.Information))
            SocialMenuDataList.Add(new FriendExploreData(FriendExploreButtonFlag.Information, 12013, OnInformationClick));            // 캐릭터 정보 확인

        if (GameUtility.HasBit(menuMask, (int)FriendExploreButtonFlag.Whisper))
            SocialMenuDataList.Add(new FriendExploreData(FriendExploreButtonFlag.Whisper, 12014, OnWhisperClick));                       // 귓속말

        if (GameUtility.HasBit(menuMask, (int)FriendExploreButtonFlag.FriendAccept))
            SocialMenuDataList.Add(new FriendExploreData(FriendExploreButtonFlag.FriendAccept, 12017, OnFriendAcceptClick));             // 친구수락

        if (GameUtility.HasBit(menuMask, (int)FriendExploreButtonFlag.FriendRequest))
            SocialMenuDataList.Add(new FriendExploreData(FriendExploreButtonFlag.FriendRequest, 12029, OnFriendRequestClick));           // 친구신청

        if (GameUtility.HasBit(menuMask, (int)FriendExploreButtonFlag.FriendRequestRelease))
            SocialMenuDataList.Add(new FriendExploreData(FriendExploreButtonFlag.FriendRequestRelease, 12021, OnFriendRequestReleaseClick));       // 친구신청취소

        if (GameUtility.HasBit(menuMask, (int)FriendExploreButtonFlag.FriendBlock))
            SocialMenuDataList.Add(new FriendExploreData(FriendExploreButtonFlag.FriendBlock, 12034, OnFriendBlockClick));                // 친구차단

        if (GameUtility.HasBit(menuMask, (int)FriendExploreButtonFlag.FriendBlockClear))
            SocialMenuDataList.Add(new FriendExploreData(FriendExploreButtonFlag.FriendBlockClear, 12031, OnFriendBlockClearClick));                   // 차단해제
    }

    /// <summary>
    /// Returns early on an empty entry list, so buttons from an earlier call are left in place.
    /// </summary>
    public void CreateButton()
    {
        if (GameUtility.IsNullOrEmpty(SocialMenuDataList))
            return;

        SocialButtonList.Clear();

        for (int i = 0; i < SocialMenuDataList.Count; ++i)
        {
            // Each clone takes its label from the entry's text index and its click callback from
            // the entry, then is parented under the grid.
            VButton button = VButton.Instantiate(SocialButtonItem);
            button.SetLabelText(SocialMenuDataList[i].TextIndex);
            button.SetCallback(SocialMenuDataList[i].Callback);
            GameUtility.AddChild(button.transform, Grid.transform);
            SocialButtonList.Add(button);
        }

        SocialButtonItem.gameObject.SetActive(false);  // Instantiate용 비활서화 오브젝트 비활성화

        // Lays out the new children.
        Grid.Reposition();
    }

    public void RenewalExplore()
    {
        // The width is fixed, and the height grows with the button count plus 45 units of padding;
        // for example, 3 buttons at a cell height of 50 give 3*50+45 = 195.
        int width = 152;
        int height = (int)SocialButtonList.Count * (int)Grid.cellHeight + 45;

        SpriteBackground.SetDimensions(width, height);      // 배경용 스프라이트 크기 지정
        this.WidgetOffset.SetDimensions(width, height);     // 중심점 설정을 위한 기준용 오프셋 위젯의 크기 지정

        // 중심점 재설정
        this.WidgetOffset.pivot = UIWidget.Pivot.Center;
        // With the pivot at Center, the offset widget is centred on the popup's origin before the
        // pivot is switched to BottomRight.
        this.WidgetOffset.transform.localPosition = Vector3.zero;
        this.WidgetOffset.pivot = UIWidget.Pivot.BottomRight;
    }

    private void Reposition()
    {
        // If the target is lost, the popup closes instead of staying in a stale spot.
        if (FriendInfo.Model == null)
        {
            UIStateManager.SendEventMessage("CloseFriendExplore");
            return;
        }

        // Model targets are projected through the main camera and label targets through the NGUI2
        // camera; any other open type leaves the position unchanged.
        if (FriendInfo.OpenType == FriendExploreOpenType.Model)
        {
            RepositionWorld(FriendInfo.Model, FriendInfo.OffsetPosition);
        }
        else if (FriendInfo.OpenType == FriendExploreOpenType.Label)
        {
            RepositionScreen(FriendInfo.Model, FriendInfo.OffsetPosition);
        }
    }

    //  해당 타겟의 월드좌표를 팝업의 로컬좌표로 변환 및 적용
    public void RepositionWorld(Transform model, Vector3 offset)
    {
        if (model == null) return;
        // Projects the model's world position through the main camera into the space of the NGUI3
        // UI camera, relative to this transform.
        var screenToLocal = NGUIMath.WorldToLocalPoint(model.position,
                                                       Camera.main,
                                                       NGUITools.FindCameraForLayer(LayerMask.NameToLayer("NGUI3")),
                                                       this.transform);

        // The offset applies to x and y only; z is set to zero so the popup stays on the UI plane.
        screenToLocal.x += offset.x;
        screenToLocal.y += offset.y;
        screenToLocal.z = 0;

        this.transform.localPosition = screenToLocal;

        // Clamps after placing so the menu stays on screen.
        RepositionPanel();
    }

    //  해당 타겟의 라벨좌표를 팝업의 로컬좌표로 변환 및 적용
    public void RepositionScreen(Transform model, Vector3 offset)
    {
        if (model == null) return;

        // Works like RepositionWorld, except that the target is a UI element drawn by the NGUI2
        // camera.
        var screenToLocal = NGUIMath.WorldToLocalPoint(model.position,
                                                       NGUITools.FindCameraForLayer(LayerMask.NameToLayer("NGUI2")),
                                                       NGUITools.FindCameraForLayer(LayerMask.NameToLayer("NGUI3")),
                                                       this.transform);

        screenToLocal.x += offset.x;
        screenToLocal.y += offset.y;
        screenToLocal.z = 0;

        this.transform.localPosition = screenToLocal;

        RepositionPanel();
    }

    /// <summary>
    /// Treats localPosition as the menu's top-left corner, with WidgetOffset extending right and
    /// down, and clamps that box to the UIRoot's manual size centred on zero. For example,
    /// manualWidth 1280 puts the right edge at 640; x 600 with width 152 ends at 752, so x becomes
    /// 640-152 = 488.
    /// </summary>
    private void RepositionPanel()               // 팝업 위치 보정 함수
    {
        var root = NGUITools.FindInParents<UIRoot>(this.gameObject);
        bool isL = -root.manualWidth / 2f > this.transform.localPosition.x; // 좌측 영역을 벗어나는 가
        bool isR = root.manualWidth / 2f < this.transform.localPosition.x + WidgetOffset.width; // 우측 영역
        bool isT = root.manualHeight / 2f < this.transform.localPosition.y;    // 상단
        bool isB = -root.manualHeight / 2f > this.transform.localPosition.y - WidgetOffset.height;  // 하단

        Vector3 revisionPosition = this.transform.localPosition;

        // The right and bottom corrections are applied after the left and top ones, so they win
        // when the menu is larger than the screen.
        if (isL) revisionPosition.x = -root.manualWidth / 2f;      // X좌표 좌측 고정
        if (isR) revisionPosition.x = root.manualWidth / 2f - WidgetOffset.width;
        if (isT) revisionPosition.y = root.manualHeight / 2f;    // Y좌표 상단 고정
        if (isB) revisionPosition.y = -root.manualHeight / 2f + WidgetOffset.height;

        this.transform.localPosition = revisionPosition;
    }

    /// <summary>
    /// Only model targets are checked here; label targets close only through Reposition, when their
    /// transform is gone.
    /// </summary>
    private void CheckClockPopup()
    {
        if (FriendInfo.OpenType != FriendExploreOpenType.Model) return;
        if (FriendInfo.Model == null) return;

        // Closes the popup when the model leaves the camera view.
        if (GameUtility.IsOutofView(FriendInfo.Model.gameObject, Vector3.zero))
            UIStateManager.SendEventMessage("CloseFriendExplore");
    }

    //////////////////////////[[[[[[[[[[[ 버튼 관련 함수 ]]]]]]]]]]]]]]]]]]]]]]]/////////////////////
    public void OnInformationClick()
    {
        // Each handler sends its request event with the stored info before the close event;
        // FriendExploreState turns the request into a server call or a chat action.
        UIStateManager.SendEventMessage("ReqFriendInformation", FriendInfo);
        UIStateManager.SendEventMessage("CloseFriendExplore");
    }

    public void OnWhisperClick()
    {
        UIStateManager.SendEventMessage("ReqFriendWhisper", FriendInfo);
        UIStateManager.SendEventMessage("CloseFriendExplore");
    }

    public void OnFriendAcceptClick()
    {
        UIStateManager.SendEventMessage("ReqFriendAccept", FriendInfo);
        UIStateManager.SendEventMessage("CloseFriendExplore");
    }


    public void OnFriendRequestClick()
    {
        UIStateManager.SendEventMessage("ReqFriendRequest", FriendInfo);
        UIStateManager.SendEventMessage("CloseFriendExplore");
    }

    public void OnFriendRequestReleaseClick()
    {
        UIStateManager.SendEventMessage("ReqFriendRequestRelease", FriendInfo);
        UIStateManager.SendEventMessage("CloseFriendExplore");
    }

    public void OnFriendBlockClick()
    {
        UIStateManager.SendEventMessage("ReqFriendBlock", FriendInfo);
        UIStateManager.SendEventMessage("CloseFriendExplore");
    }

    public void OnFriendBlockClearClick()
    {
        UIStateManager.SendEventMessage("ReqFriendBlockClear", FriendInfo);
        UIStateManager.SendEventMessage("CloseFriendExplore");
    }

    public void OnBattleRequestClick()
    {
        UIStateManager.SendEventMessage("ReqBattleRequest", FriendInfo);
        UIStateManager.SendEventMessage("CloseFriendExplore");
    }

    public void OnGuildInviteClick()
    {
        UIStateManager.SendEventMessage("ReqGuildInvite", FriendInfo);
        UIStateManager.SendEventMessage("CloseFriendExplore");
    }
}
