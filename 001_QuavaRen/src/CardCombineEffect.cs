/*
 * Plays the card combine particle effect under this object, waits for its longest particle
 * duration, then destroys it and broadcasts CardCombineEffectEnd. If the effect fails to load,
 * there is no wait and the end event is sent at once.
 */
using UnityEngine;
using System.Collections;

public class CardCombineEffect : MonoBehaviour
{
    public void OnEnter()
    {
        StartCoroutine(CorEffect());
    }

    public IEnumerator CorEffect()
    {
        GameObject effObject = ResManager.LoadAndInstantiate("Effect", "UI/Card/FX_UI_Card_Combine", false, true);
        if (effObject != null)
        {
            GameUtility.AddChild(effObject.transform, transform, Vector3.zero);
            yield return new WaitForSeconds(GameUtility.GetMaxParticleDuration(effObject));
        }
        ResManager.Destroy(effObject);
        effObject = null;
        UIStateManager.SendEventMessage("CardCombineEffectEnd");
    }
}
