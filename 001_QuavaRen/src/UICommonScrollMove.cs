/*
 * Auto-scrolls an NGUI scroll view upward at a fixed speed after an optional start delay. It
 * pauses while the user drags and stops once the clip range reaches the limit computed in
 * IsMoveScroll.
 */
using UnityEngine;

public class UICommonScrollMove : MonoBehaviour
{
    public UIScrollView ScrollView;

    public float ScrollMoveSpeed = 10f;

    public float StartMoveDelaySecond = 0f;
    private float CurStartMoveDelay = 0f;

    #region MonoBehaviour

    public void Start()
    {
        ScrollView.ResetPosition();
    }

    private void LateUpdate()
    {
        if(CurStartMoveDelay < StartMoveDelaySecond) {
            // The delay counts RealTime, while the movement below uses Time.deltaTime.
            CurStartMoveDelay += RealTime.deltaTime;
            return;
        }

        if(ScrollView.isDragging) {
            return;
        }

        if(!IsMoveScroll()) {
            return;
        }

        ScrollView.MoveRelative(Vector3.up * ScrollMoveSpeed * Time.deltaTime);
    }

    #endregion //MonoBehaviour

    #region Func

    private bool IsMoveScroll()
    {
        Vector4 drawCallClipRange = ScrollView.panel.drawCallClipRange;
        if(drawCallClipRange.y > 0) {
            return true;
        }

        // Otherwise scrolling goes on while the offset's magnitude plus the clip range's w
        // component is at most the bounds' half height.
        float calcY = Mathf.Abs(drawCallClipRange.y) + drawCallClipRange.w;
        float extentsY = ScrollView.bounds.extents.y;

        if(calcY <= extentsY) {
            return true;
        }

        return false;
    }

    #endregion //Func
}
