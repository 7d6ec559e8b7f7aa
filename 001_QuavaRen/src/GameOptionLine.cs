/*
 * One option row with up to three choices. Index i of SprCheck, LblActive and LblInactive belongs
 * to choice i. The selected choice shows its check mark and active label, and the other choices
 * show their inactive labels. Every array access is guarded by null and GameUtility.OutOfRange
 * checks, so a row may hold fewer than three entries.
 */
using UnityEngine;

// 박스 눌러 옵션 On, Off 변경

public class GameOptionLine : MonoBehaviour
{ 
    public UILabel Text;                  // 옵션 명. 
    public UISprite[] SprCheck;           // On, Off 체크.
    public UILabel[] LblActive;           // On, Off 글씨. (활성화)
    public UILabel[] LblInactive;         // On, Off 글씨. (비활성화)
   
    /// <summary>
    /// true selects choice 0 and false selects choice 1; choice 2 is always turned off.
    /// </summary>
    public void SetEnable(bool enable)
    {
        SetEnable(0, enable);
        SetEnable(1, !enable);
        SetEnable(2, false);
    }

    /// <summary>
    /// Option 1 enables index 1 and disables 0 and 2; a value outside 0 to 2 turns all three off.
    /// </summary>
    public void SetEnable(int option)
    {
        SetEnable(0, option == 0);
        SetEnable(1, option == 1);
        SetEnable(2, option == 2);
    }

    private void SetEnable(int option, bool onoff)
    {
        // Each array is checked on its own, so a missing check sprite does not stop the labels
        // from updating.
        if (SprCheck != null && !GameUtility.OutOfRange(option, SprCheck) && SprCheck[option] != null)
            SprCheck[option].enabled = onoff;
        if (LblActive != null && !GameUtility.OutOfRange(option, LblActive) && LblActive[option] != null)
            LblActive[option].enabled = onoff;
        if (LblInactive != null && !GameUtility.OutOfRange(option, LblInactive) && LblInactive[option] != null)
            LblInactive[option].enabled = !onoff;
    }

    public void SetString(int text, int on, int off)
    {
        if (Text != null)
            Text.text = TableHelper.GetText(text);

        if (LblActive != null)
        {
            if (!GameUtility.OutOfRange(0, LblActive) && LblActive[0] != null)
                LblActive[0].text = TableHelper.GetText(on);
            if (!GameUtility.OutOfRange(1, LblActive) && LblActive[1] != null)
                LblActive[1].text = TableHelper.GetText(off);
            // A two-choice row blanks the third label so that an unused slot shows no text.
            if (!GameUtility.OutOfRange(2, LblActive) && LblActive[2] != null)
                LblActive[2].text = string.Empty;
        }

        if (LblInactive != null)
        {
            if (!GameUtility.OutOfRange(0, LblInactive) && LblInactive[0] != null)
                LblInactive[0].text = TableHelper.GetText(on);
            if (!GameUtility.OutOfRange(1, LblInactive) && LblInactive[1] != null)
                LblInactive[1].text = TableHelper.GetText(off);
            if (!GameUtility.OutOfRange(2, LblInactive) && LblInactive[2] != null)
                LblInactive[2].text = string.Empty;
        }
    }

    /// <summary>
    /// Three-choice variant: each ID labels its own index in both label arrays.
    /// </summary>
    public void SetString(int text, int opt_1, int opt_2, int opt_3)
    {
        if (Text != null)
            Text.text = TableHelper.GetText(text);

        if (LblActive != null)
        {
            if (!GameUtility.OutOfRange(0, LblActive) && LblActive[0] != null)
                LblActive[0].text = TableHelper.GetText(opt_1);
            if (!GameUtility.OutOfRange(1, LblActive) && LblActive[1] != null)
                LblActive[1].text = TableHelper.GetText(opt_2);
            if (!GameUtility.OutOfRange(2, LblActive) && LblActive[2] != null)
                LblActive[2].text = TableHelper.GetText(opt_3);
        }

        if (LblInactive != null)
        {
            if (!GameUtility.OutOfRange(0, LblInactive) && LblInactive[0] != null)
                LblInactive[0].text = TableHelper.GetText(opt_1);
            if (!GameUtility.OutOfRange(1, LblInactive) && LblInactive[1] != null)
                LblInactive[1].text = TableHelper.GetText(opt_2);
            if (!GameUtility.OutOfRange(2, LblInactive) && LblInactive[2] != null)
                LblInactive[2].text = TableHelper.GetText(opt_3);
        }
    }
}
