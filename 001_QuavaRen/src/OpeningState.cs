/*
 * UI sub-state that plays the opening sequence. Entering loads and starts the OpeningMain prefab,
 * shows its close button, and hides the three NGUI panels and the main camera. Leaving turns these
 * back on, starts the town background music and destroys the prefab. An EndOpening event makes the
 * state remove itself.
 */
using UnityEngine;

public class OpeningState : UISubState_Base
{
	OpeningMain	Opening;
	GameObject	OpeningObj;
	Camera	MainCamera;

	public OpeningState()
	{
	}
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	// 상태 진입
	public override void OnEnter()
	{
		base.OnEnter();
		CreateObejct();
	}
	
	// Object 생성
	protected void CreateObejct()
	{
		// An instance already held from an earlier enter is reused instead of loading again.
		if(OpeningObj == null)
		{
			OpeningObj = ResManager.LoadAndInstantiate("LocalResource", "Prefabs/UI/Title/OpeningMain");
		}

		if(OpeningObj != null)
		{
			Opening = OpeningObj.GetComponent<OpeningMain>();
			Opening.StartOpening(false);
			Opening.CloseBtn.gameObject.SetActive(true);

			// GUI 비활성, 카메라 비활성화
			UIManager.s_ins.PanelNGUI1.gameObject.SetActive(false);
			UIManager.s_ins.PanelNGUI2.gameObject.SetActive(false);
			UIManager.s_ins.PanelNGUI3.gameObject.SetActive(false);
			// Stored because Camera.main does not return a disabled camera, so OnExit could not
			// find it again.
			MainCamera = Camera.main;
			if(MainCamera !=null)
				MainCamera.enabled = false;
		}
	}
	
	// 상태 벗어날때 필요한 요소 해제
	public override void OnExit()
	{
		base.OnExit();

		// GUI 활성
		if (MainCamera != null)
			MainCamera.enabled = true;
		UIManager.s_ins.PanelNGUI1.gameObject.SetActive(true);
		UIManager.s_ins.PanelNGUI2.gameObject.SetActive(true);
		UIManager.s_ins.PanelNGUI3.gameObject.SetActive(true);

		// The town music starts on exit whatever state follows.
		MonoSingletonWithCreate<SoundManager>.Instance.PlayAsyncBGM(Singleton<VData>.Instance.GlobalConfig.town_Bg_Sound, false);


		if (OpeningObj != null)
		{
			ResManager.Destroy(OpeningObj);
		}
		Opening = null;

	}
	
	// 동작 구현
	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		// Other messages are left to the base class.
		if(msg.Msg == "EndOpening")
		{
			SelfRemove(false);
		}
	}

}
