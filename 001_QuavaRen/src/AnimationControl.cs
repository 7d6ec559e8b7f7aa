/*
 * Drives one UI object's move and animation together. SetGoalPosition sets a 0.3-second
 * TweenPosition, and StartAnim plays a named Animator state along with that tween. SkipAnim jumps
 * to the end by reparenting the object, snapping it to originalPos and running the zoom-out clip
 * very fast.
 */
using UnityEngine;

internal class AnimationControl
{
	private GameObject obj;
	private GameObject parentObj;
	private Animator ani;
	private TweenPosition tp;

	public AnimationControl(GameObject obj, Animator ani, TweenPosition tp, GameObject parentObj)
	{
			this.parentObj = parentObj;
			this.obj = obj;
			this.ani = ani;
			this.tp = tp;
	}

	public Vector3 originalPos { get; set; }
	
	public void SetGoalPosition(Vector3 startVec, Vector3 goalVec)
	{
		tp.ResetToBeginning();
	
		// Vector3.back stands for "use originalPos", so (0,0,-1) itself can never be used as a
		// start or goal.
		if(startVec == Vector3.back)
			{
				startVec = this.originalPos;
			}
		tp.from = startVec;

		if(goalVec == Vector3.back)
			{
				goalVec = this.originalPos;
			}
		tp.to = goalVec;
		tp.duration = 0.3f;
	}

	public void StartAnim(string aniName)
	{
		ani.Play(aniName);
		tp.PlayForward();
	}

	public void SetParent(GameObject parentGo)
	{
		GameUtility.AddChild(obj, parentGo);
		GameUtility.SetLayer(obj, parentGo.layer);
		NGUITools.MarkParentAsChanged(obj);
	}

	public void SkipAnim()
	{
		SetParent(parentObj);
		tp.enabled = false;
		obj.transform.localPosition = this.originalPos;

		ani.Play("CardEffectZoomout");
		ani.speed = 1000f;
	}
}
