/*
 * Shows one drop-area entry's localized title from a text index.
 */
using UnityEngine;

public class CardAlbumAreaItem : MonoBehaviour
{
    public UILabel LabelTitle = null;

    public void OnEnter(int textIndex)
    {
        LabelTitle.text = TableHelper.GetText(textIndex);
    }
}
