using UnityEngine;

/// <summary>
/// The dungeon's camera work around the TargetCamera (GameMain.CameraMng, updated by GameMain): the
/// target it follows and a skill's zoom, the field of view narrowing to the skill's value between
/// its fov start and end times, held for its duration and going back over its return time (the
/// table keeps hundredths of a second).
/// </summary>
public class CameraManager
{
	protected Camera MainCamera;
	protected TargetCamera TargetCam;

	protected Table_SKILL_ACTIVE SkillSet = null;
	protected float SkillTime = 0.0f;
	protected float OriginalFov = 45.0f;

	/// <summary>
	/// The boss's death is being shown (the result waits for it).
	/// </summary>
	public bool IsPlayBossDeathCamera { get; protected set; }

	public CameraManager(Camera camera, TargetCamera targetCamera)
	{
		MainCamera = camera;
		TargetCam = targetCamera;
		IsPlayBossDeathCamera = false;
		if (MainCamera != null)
			OriginalFov = MainCamera.fieldOfView;
	}

	public void SetTarget(Transform target)
	{
		if (TargetCam != null)
			TargetCam.Target = target;
	}

	public void SkillCameraStart(Table_SKILL_ACTIVE skillset, estateCode aniState)
	{
		if (skillset == null || MainCamera == null)
			return;

		// 줌이 없는 스킬
		if (skillset.fov_End_Value <= 0.0f || skillset.fov_End_Time < skillset.fov_Start_Time)
			return;

		if (SkillSet == null)
			OriginalFov = MainCamera.fieldOfView;

		SkillSet = skillset;
		SkillTime = 0.0f;
	}

	public void Update()
	{
		if (SkillSet == null || MainCamera == null)
			return;

		SkillTime += Time.deltaTime;

		float start = SkillSet.fov_Start_Time * 0.01f;
		float end = SkillSet.fov_End_Time * 0.01f;
		float hold = end + SkillSet.fov_Duration_Time * 0.01f;
		float back = hold + SkillSet.fov_Return_Time * 0.01f;

		if (SkillTime < start)
			return;

		if (SkillTime < end)
		{
			MainCamera.fieldOfView = Mathf.Lerp(OriginalFov, SkillSet.fov_End_Value, (SkillTime - start) / Mathf.Max(end - start, 0.0001f));
		}
		else if (SkillTime < hold)
		{
			MainCamera.fieldOfView = SkillSet.fov_End_Value;
		}
		else if (SkillTime < back)
		{
			MainCamera.fieldOfView = Mathf.Lerp(SkillSet.fov_End_Value, OriginalFov, (SkillTime - hold) / Mathf.Max(back - hold, 0.0001f));
		}
		else
		{
			MainCamera.fieldOfView = OriginalFov;
			SkillSet = null;
		}
	}
}
