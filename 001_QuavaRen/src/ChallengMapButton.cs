/*
 * Scales and labels one challenge map button. SetResolution stretches the button's x position and
 * its texture widths by the shared resolution ratio, and SetButton fills the label from the text
 * table and widens the button sprite to fit the text.
 */
using UnityEngine;

public class ChallengMapButton : MonoBehaviour
{
    public UITexture TextureNormal;
    public UITexture TextureOn;
    public UITexture TextureOff;

    public UILabel   LabelButton;
    public UISprite  SpriteButton;

    //==========================================================================================
    // 해상도 늘렸을 때, 적용
    public void SetResolution()
    {
        float ResolutionRatio = MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio;

        Vector3 pos = transform.localPosition;
        // Only x is scaled, matching the width-only texture scaling below; each call multiplies
        // again, so calling it twice scales twice.
        pos.x = pos.x * ResolutionRatio;
        transform.localPosition = pos;

        if (TextureNormal)   {  TextureNormal.width = (int)(TextureNormal.width * ResolutionRatio);  }
        if (TextureOn)       {  TextureOn.width     = (int)(TextureOn.width     * ResolutionRatio);  }
        if (TextureOff)      {  TextureOff.width    = (int)(TextureOff.width    * ResolutionRatio);  }
    }

    //==========================================================================================
    public void SetButton(int btnTextIndex)
    {
        if(LabelButton != null)
        {
            LabelButton.overflowMethod = UILabel.Overflow.ResizeFreely;
            LabelButton.text = TableHelper.GetText(btnTextIndex);

            // Width is the printed text width plus 60, but never under 180: a label 100 wide gives
            // 180, and one 150 wide gives 210.
            int len = Mathf.Max(180 , (int)LabelButton.printedSize.x + 60) ;
            if(SpriteButton != null)
            {
                SpriteButton.SetDimensions(len, SpriteButton.height);
            }
        }
    }
}
