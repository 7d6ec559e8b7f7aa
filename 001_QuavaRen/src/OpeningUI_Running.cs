/*
 * Runs the opening screen. On entry it finds the scene's OpeningMain, requests the front web
 * config and shows one alert whose OK action depends on the market config. A Close status offers
 * restart or quit, and a newer APK version leads to the market URL. Other non-Open statuses show
 * the inspect message and quit, except for admins under Preview or PreOpen. Everything else
 * patches. StartPatch adds the loading module, starts the looping opening and chains
 * CheckPatchInfo into PatchProcessing, which reports progress every frame until ResManager
 * finishes, then shows the start button and sends "PatchComplete".
 */
using System.Collections;
using QuavaRen;
using FrontWebServer.Table;
using UnityEngine;

public class OpeningUI_Running : OpeningUI_Base
{
	private OpeningMain OpeningObj;

	private LoadingUIModule LoadingObj;

	private WebTableMarketConfig MarketConfig;

	private bool IsSceneLoad;

	public override void OnEnter()
	{
		base.OnEnter();
		OpeningObj = Object.FindObjectOfType<OpeningMain>();
		// CheckMarketConfig waits for the config request to finish before it picks which alert to
		// open.
		MonoSingletonWithCreate<FrontWebManager>.Instance.StartCoroutine(CheckMarketConfig());
		MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LogScreen("Opening");
	}

	protected IEnumerator CheckMarketConfig()
	{
		yield return MonoSingletonWithCreate<FrontWebManager>.Instance.StartCoroutine(MonoSingletonWithCreate<FrontWebManager>.Instance.ReqFrontWebConfig());
		MarketConfig = MonoSingletonWithCreate<FrontWebManager>.Instance.GetMarketConfig();
		OpeningObj.AlertPopup.gameObject.SetActive(value: true);
		string titleText = TableManager.Get<Table_APK_STRING>(10).text;
		string okText = TableManager.Get<Table_APK_STRING>(150).text;
		string cancelText = TableManager.Get<Table_APK_STRING>(160).text;
		// Stays 0 when there is no config, and apkVersion compares as 0 when it is not an integer.
		int version = 0;
		if (MarketConfig != null)
		{
			int.TryParse(MarketConfig.apkVersion, out version);
		}
		// This branch leaves with yield break, so the agreements popup check at the end is skipped
		// only here.
		if (MarketConfig != null && MarketConfig.inspectStatus == InspectStatus.Close)
		{
			string descText = TableManager.Get<Table_APK_STRING>(858).text;
			OpeningObj.AlertPopup.OpenAlertPopup(AlertPopupScript.BUTTONTYPE.YESORNO, titleText, descText, okText, cancelText, ApplicationManager.RestartApp, ApplicationManager.Quit);
			yield break;
		}
		else if (MarketConfig != null && version > MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.VersionCode)
		{
			// For example, apkVersion "105" against a VersionCode of 104 takes this branch; OK
			// opens the market URL and quits.
			string descText = TableManager.Get<Table_APK_STRING>(110).text;
			OpeningObj.AlertPopup.OpenAlertPopup(AlertPopupScript.BUTTONTYPE.OK, titleText, descText, okText, cancelText, OpenMakgetUrl, ApplicationManager.Quit);
		}
		else if (MarketConfig != null && MarketConfig.inspectStatus != InspectStatus.Open)
		{
			// A non-admin, or any status other than Preview or PreOpen, sees the server's inspect
			// message with both buttons quitting; only admins under Preview or PreOpen fall
			// through to the patch prompt.
			if (!MonoSingletonWithCreate<FrontWebManager>.Instance.FrontWebServerConfig.isAdmin || (MarketConfig.inspectStatus != InspectStatus.Preview && MarketConfig.inspectStatus != InspectStatus.PreOpen))
			{
				string descText = MarketConfig.inspectMessage;
				OpeningObj.AlertPopup.OpenAlertPopup(AlertPopupScript.BUTTONTYPE.OK, titleText, descText, okText, cancelText, ApplicationManager.Quit, ApplicationManager.Quit);
			}
			else
			{
				OpeningObj.AlertPopup.gameObject.SetActive(value: true);
				string descText = TableManager.Get<Table_APK_STRING>(120).text;
				OpeningObj.AlertPopup.OpenAlertPopup(AlertPopupScript.BUTTONTYPE.OK, titleText, descText, okText, cancelText, StartPatch, ApplicationManager.Quit);
			}
		}
		else
		{
			// A null config also ends up here, so a failed config request still leads to patching.
			OpeningObj.AlertPopup.gameObject.SetActive(value: true);
			string descText = TableManager.Get<Table_APK_STRING>(120).text;
			OpeningObj.AlertPopup.OpenAlertPopup(AlertPopupScript.BUTTONTYPE.OK, titleText, descText, okText, cancelText, StartPatch, ApplicationManager.Quit);
		}
		// The agreements popup is added under NGUI3Panel on top of whichever alert was opened
		// above.
		if (!MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsAgreements)
		{
			AddPopup(typeof(UserAgreementsPopupState), OpeningObj.NGUI3Panel.transform);
		}
	}

	protected void OpenMakgetUrl()
	{
		// Only wired as the OK action in the branch where MarketConfig is not null.
		Application.OpenURL(MarketConfig.apkMarketURL);
		ApplicationManager.Quit();
	}

	/// <summary>
	/// Outside bundle mode there is no file list to load; the patch still runs (nothing to
	/// download) and ends with the start button.
	/// </summary>
	protected IEnumerator CheckPatchInfo()
	{
		// Init runs before IsBundleMode is read. When bundle mode is off, the patch info load is
		// skipped and PatchProcessing still runs.
		MonoSingletonWithCreateDontDestory<ResManager>.Instance.Init();
		if (MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsBundleMode)
		{
			yield return MonoSingletonWithCreateDontDestory<ResManager>.Instance.StartCoroutine(MonoSingletonWithCreateDontDestory<ResManager>.Instance.StartPatchInfoLoad());
		}
		yield return OpeningObj.StartCoroutine(PatchProcessing());
	}

	protected void StartPatch()
	{
		// PatchProcessing later drives this module's text, progress bar and loading type.
		GameObject gameObject = ResManager.LoadAndInstantiate("LocalResource", "Prefabs/UI/Loading/LoadingUIModule");
		if (gameObject != null)
		{
			LoadingObj = gameObject.GetComponent<LoadingUIModule>();
			GameUtility.AddChild(LoadingObj.transform, OpeningObj.NGUI3Panel.transform);
		}
		// The default isLoop is true, so the opening keeps cycling while the patch runs.
		OpeningObj.StartOpening();
		MonoSingletonWithCreateDontDestory<ResManager>.Instance.StartCoroutine(CheckPatchInfo());
	}

	protected IEnumerator PatchProcessing()
	{
		// The patch is started without waiting; the loop below polls IsPatchComplete every frame
		// instead.
		MonoSingletonWithCreateDontDestory<ResManager>.Instance.StartCoroutine(MonoSingletonWithCreateDontDestory<ResManager>.Instance.StartPatch());
		LoadingObj.Init(LoadingType.OpeningPatch);
		string patchStr = TableManager.Get<Table_APK_STRING>(130).text;
		while (!MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsPatchComplete)
		{
			// patchStr is formatted with CheckFileCount and PatchFileCount, and the current file's
			// progress text is appended.
			LoadingObj.SetProgrssText(string.Format(patchStr, MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.CheckFileCount, MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.PatchFileCount) + MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.GetCurrentFileProgress());
			LoadingObj.SetProgressRatio(MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.TotalProgress());
			yield return null;
		}
		// One last update after completion shows the final counts for a frame before the bar is
		// hidden.
		LoadingObj.SetProgrssText(string.Format(patchStr, MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.CheckFileCount, MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.PatchFileCount) + MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.GetCurrentFileProgress());
		yield return null;
		LoadingObj.SetActiveLoadingBar(isActive: false);
		// Shows the opening's start button, whose click sends "GoTitleScene".
		OpeningObj.SetCompletedLoad();
		GameStateManager.SendEventMessage("PatchComplete");
	}

	public override void OnExit()
	{
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}
}
