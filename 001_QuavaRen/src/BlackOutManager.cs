/*
 * Owns a fade-to-black camera: Init instantiates the BlackOutCamera prefab, parents it under the
 * main camera when one exists, and keeps its component. StartFadeOut and ResetBlackOut forward to
 * that component and do nothing until Init has run; OnDestroy destroys the instance.
 */
using UnityEngine;

public class BlackOutManager : MonoSingletonWithCreate<BlackOutManager>
{
	private BlackOutCamera		BlackOutCamera;
	private GameObject			BlackOutCameraObj;

	protected override void		Awake()
	{
		base.Awake();
	}

	public void		Init()
	{
		BlackOutCameraObj = ResManager.LoadAndInstantiate("LocalResource", "Prefabs/Camera/BlackOutCamera");
		if (Camera.main != null)
			GameUtility.AddChild(BlackOutCameraObj, Camera.main.gameObject);
		BlackOutCamera = BlackOutCameraObj.GetComponent<BlackOutCamera>();
	}

	public void		StartFadeOut(float speed = 10.0f)
	{
		if (BlackOutCamera != null)
			BlackOutCamera.StartFadeOut(speed);
	}

	public void		ResetBlackOut()
	{
		if (BlackOutCamera != null)
			BlackOutCamera.ResetBlackOut();
	}

	protected override void		OnDestroy()
	{
		base.OnDestroy();
		if (BlackOutCameraObj != null) ResManager.Destroy(BlackOutCameraObj);
		BlackOutCameraObj = null;
	}
}
