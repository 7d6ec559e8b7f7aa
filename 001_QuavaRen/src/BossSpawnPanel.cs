/*
 * Plays a boss-appearance panel. Init fills the name and nickname labels, sets the ping-pong fade
 * length and starts a coroutine. After the frame ends, that coroutine disables the anchors, snaps
 * the child position tween to its start point, sets every child label to full alpha and plays the
 * one-shot fade. RunTweenLabel later enables that position tween.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 보스젠 연출 패널
/// </summary>
public class BossSpawnPanel : MonoBehaviour
{
    const float DURATION_PINGPONG = 0.5f;
    const float DURATION_ALPHA = 0.6f;
    const float DURATION_TWEEN = 0.3f;

    public TweenAlpha TaPingPong;
    public TweenAlpha TaOnce;

    public UILabel LblName;
    public UILabel LblNick;

    public UIAnchor[] AnchorArr;

    public void Init(string name, string nick)
    {
        if (LblName)
            LblName.text = name;
        if (LblNick)
            LblNick.text = nick;
		if (TaPingPong) 
			TaPingPong.duration = DURATION_PINGPONG;

		StartCoroutine(SetTweenEvent());
    }

	IEnumerator SetTweenEvent() {
		yield return new WaitForEndOfFrame();
		

		UILabel[] al = gameObject.GetComponentsInChildren<UILabel>(true);

		for (int i = 0; i < AnchorArr.Length; i++) {
			if (AnchorArr[i] != null) {
				AnchorArr[i].enabled = false;
			}
		}

		if (TaOnce)
			TaOnce.duration = DURATION_ALPHA;

		TweenPosition tp = gameObject.GetComponentInChildren<TweenPosition>();
		tp.duration = DURATION_TWEEN;
		// Placing the object at from means that when RunTweenLabel enables the tween, the movement
		// starts from that point and runs for 0.3 seconds.
		tp.transform.localPosition = tp.from;
		tp.ignoreTimeScale = false;
		
		// gameobject 연출이 끝난다면 알파 증가.
		for (int i = 0; i < al.Length; i++) {
			al[i].alpha = 1f;
		}

		if (TaOnce) {
			TaOnce.PlayForward();
		}
	}

    public void RunTweenLabel()
    {
        if (GetComponentInChildren<TweenPosition>() != null)
        {
			GetComponentInChildren<TweenPosition>().enabled = true;
        }
    }
}
