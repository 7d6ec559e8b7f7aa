using UnityEngine;
using System.Collections;

/// <summary>
/// 일정 시간 이후 자동 해제
/// </summary>
public class EffectActiveTime : MonoBehaviour
{
    GameObject go_effect;

	// Use this for initialization
    void Start() 
    {
        // The object needs a child named "GameObject" that has a ParticleSystem; otherwise Start
        // throws.
        go_effect = transform.FindChild("GameObject").gameObject;

        Transform tr = go_effect.transform.parent;

        // Walks up to the topmost parent and copies its scale, so the particles follow the UI
        // root's scale.
        while(tr.parent != null)
        {
            tr = tr.parent;
        }

        go_effect.transform.localScale = tr.localScale;

        StartCoroutine(StartEffect(go_effect.GetComponent<ParticleSystem>().duration));
    }
    IEnumerator StartEffect(float _time)
    {
        // Replays forever, toggling the effect off and on every particle duration. It stops only
        // when this object is disabled or destroyed.
        while(true)
        {
            go_effect.SetActive(true);
            yield return new WaitForSeconds(_time);
            go_effect.SetActive(false);
        }
    }

    /// <summary>
    /// 해제.
    /// </summary>
    void Dispose()
    {
        go_effect = null;
    }
	
	/// <summary>
    /// 메모리 삭제 (호출 조심)
    /// </summary>
	public void OnDestroy()
	{
		Dispose();
	}
}
