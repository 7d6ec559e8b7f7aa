/*
 * Holds the widgets for one raid selection tab: its caption labels, boss texture, selected marker
 * and new marker. SetIndex gives the tab its own index, and SetActiveSelect shows the marker only
 * when the index passed in matches it.
 */
using UnityEngine;

public class RaidEnterTab : MonoBehaviour 
{
    /// <summary>
    /// Assigned through SetIndex, not in the inspector. It is compared in SetActiveSelect.
    /// </summary>
    [HideInInspector]
    public int SelectIndex;
    [HideInInspector]
    public int GroupIndex;
    public UILabel[] LabelNames;
    public UITexture TextureBoss;
    public GameObject GoSelect;
    public GameObject GoNew;

    public void SetIndex(int index)
    {
        SelectIndex = index;
    }

    public void SetGroupIndex(int groupIndex)
    {
        GroupIndex = groupIndex;
    }

    public void SetText(int textIndex)
    {
        // Every label in LabelNames receives the same text.
        for (int i = 0; i < LabelNames.Length; i++)
        {
            LabelNames[i].text = TableHelper.GetText(textIndex);
        }
    }

    public void SetTexture(string path)
    {
        TextureBoss.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Mob, path);
    }

    public void SetActiveSelect(int index)
    {
        // Passing the selected tab's index to every tab leaves exactly one tab with a visible
        // marker when the indices are distinct.
        GoSelect.SetActive(SelectIndex == index);
    }

    public void SetActiveNew(bool isNew)
    {
        GoNew.SetActive(isNew);
    }
}
