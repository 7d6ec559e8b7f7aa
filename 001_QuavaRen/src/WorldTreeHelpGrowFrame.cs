/*
 * Loads the growth guide image on the first entry only. Later entries keep the texture already
 * set.
 */
using UnityEngine;

public class WorldTreeHelpGrowFrame : MonoBehaviour
{
    public UITexture        TextureGrow;

    public void OnEnter()
    {
        if(TextureGrow.mainTexture == null)
            TextureGrow.mainTexture = ResManager.Load<Texture2D>("Image", "WorldTree/worldtree_guide_001.PNG");
    }
}
