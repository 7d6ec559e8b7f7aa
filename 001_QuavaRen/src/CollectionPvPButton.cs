using System;

using UnityEngine;
using QuavaRen;

public class CollectionPvPButton : MonoBehaviour
{
    public UILabel LblName;
    public UISprite SprIcon;
    public UISprite SprBg;

    private PlayerUnit Unit;

    /// <summary>
    /// Shows the unit's name above a fixed text line and sizes the icon and background around the
    /// printed label. If the unit is null, the button is hidden.
    /// </summary>
    public void Init(PlayerUnit unit)
    {
        Unit = unit;

        if (Unit != null && LblName != null)
        {
            LblName.text = string.Format("{0}\n{1}", Unit.Status.Name, TableHelper.GetText(34014));
            if (SprIcon != null)
            {
                // Puts the icon left of the centered label: a printed width of 120 gives moveX 95,
                // so the icon sits at x -95.
                float moveX = LblName.printedSize.x * 0.5f + 35;
                SprIcon.transform.localPosition = new Vector3(-moveX, 2f, 0);

                if (SprBg != null)
                {
                    // The background is 86 wider than the label (120 becomes 206) and always 68
                    // high.
                    SprBg.SetDimensions((int)LblName.printedSize.x + 86, 68);
                }
            }
        }
        gameObject.SetActive(unit != null);
    }

    public bool IsCurrUnit(PlayerUnit unit)
    {
        if(Unit != null)
        {
            // Returns false when no unit has been set, even if the argument is also null.
            return Unit.Equals(unit);
        }
        return false;
    }
    public void OnClickPvP()
    {
        if(Unit != null)
        {
            UIStateManager.SendEventMessage("OnClickCollectionDungeonPvP", Unit);
        }
        // The button hides itself after every click, whether or not an event was sent.
        gameObject.SetActive(false);
    }
}
