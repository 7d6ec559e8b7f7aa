/*
 * Fills the overdrive guide popup once in Awake: the label gets four table texts on separate lines
 * and the NPC texture comes from the icon manager, each skipped if unassigned.
 */
using UnityEngine;

public class OverdriveGuidePopup : MonoBehaviour
{
    public UILabel LblDesc;
    public UITexture TexNpc;

    void Awake()
    {
        if (LblDesc != null)
        {
            LblDesc.text = string.Format("{0}\n{1}\n{2}\n{3}", TableHelper.GetText(98166), TableHelper.GetText(98167), TableHelper.GetText(98168), TableHelper.GetText(98169));
        }

        if (TexNpc != null)
        {
            TexNpc.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Npc, "NPC\\kafra");
        }
    }

}
