/*
 * Helpers for NGUI widgets. One resets a wrapped scroll list; the other two copy the look of one
 * label or sprite onto another. Each helper does nothing when either argument is null.
 */
using UnityEngine;

public class NGUIUtility
{
    public static void ResetWrapContent(UIScrollView sc, UIWrapContent wc)
    {
        if (sc != null && wc != null)
        {
            // The spring is stopped first, then the wrap children are re-sorted to match the
            // current scroll offset, and only then is the scroll view reset. This way the reset
            // works from the updated layout.
            sc.DisableSpring();
            wc.SortBasedOnScrollMovement();
            sc.ResetPosition();
        }
    }

    //UILabel 拷贝
    public static void CopyLabel(UILabel src, UILabel dest)
    {
        if (src != null && dest != null)
        {
            dest.text = src.text;
            dest.fontSize = src.fontSize;
            // Only the red, green and blue channels are copied, and alpha is always set to 1, so a
            // faded source still gives a fully opaque copy.
            dest.color = new Color(src.color.r, src.color.g, src.color.b,1);
            dest.overflowMethod = src.overflowMethod;
            dest.overflowEllipsis = src.overflowEllipsis;
            dest.applyGradient = src.applyGradient;
            dest.gradientTop = src.gradientTop;
            dest.gradientBottom = src.gradientBottom;
            dest.effectStyle = src.effectStyle;
            dest.effectColor = src.effectColor;
            dest.effectDistance = src.effectDistance;
            dest.useFloatSpacing = src.useFloatSpacing;
            dest.spacingX = src.spacingX;
            dest.spacingY = src.spacingY;
            dest.floatSpacingX = src.floatSpacingX;
            dest.floatSpacingY = src.floatSpacingY;
            dest.multiLine = src.multiLine;
        }
    }

    public static void CopySprite(UISprite src, UISprite dest)
    {
        if (src != null && dest != null)
        {
            dest.spriteName = src.spriteName;
            dest.type = src.type;
            dest.flip = src.flip;
            dest.color = new Color(src.color.r, src.color.g, src.color.b,1);
            dest.pivot = src.pivot;
            // Width and height are set together through SetDimensions.
            dest.SetDimensions(src.width, src.height);
        }
    }
}
