using UnityEngine;

/// <summary>
/// Keeps an effect on another object (a card that flies into place): every frame it takes the
/// target's position, for followTime seconds after Init (0 or less: for as long as the target
/// lives).
/// </summary>
public class FollowObject : MonoBehaviour
{
	[System.NonSerialized] GameObject	Target;
	[System.NonSerialized] float		RemainTime;
	[System.NonSerialized] bool			IsEndless;

	public void Init(GameObject target, float followTime)
	{
		Target = target;
		RemainTime = followTime;
		IsEndless = followTime <= 0f;
		Follow();
	}

	void LateUpdate()
	{
		if (Target == null)
			return;
		Follow();
		if (IsEndless)
			return;
		RemainTime -= Time.deltaTime;
		if (RemainTime <= 0f)
			Target = null;
	}

	void Follow()
	{
		if (Target != null)
			transform.position = Target.transform.position;
	}
}
