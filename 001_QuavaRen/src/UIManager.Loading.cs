/*
 * Keeps at most one loading screen. The first create instantiates it and attaches it under
 * PanelNGUI3, later calls only re-Init that same instance with the new LoadingType, and the remove
 * call destroys it so the next create builds it afresh.
 */
using UnityEngine;

public partial class UIManager
{
	private LoadingUIModule LoadingModule = null;

	#region loading
	/// <summary>
	/// The loading screen (LocalResource Prefabs/UI/Loading/LoadingUIModule) over everything until
	/// RemoveLoadingUIModule.
	/// </summary>
	public LoadingUIModule CreateLoadingUIModule(LoadingType type)
	{
		if (LoadingModule == null)
		{
			GameObject go = ResManager.LoadAndInstantiate("LocalResource", "Prefabs/UI/Loading/LoadingUIModule", true, true);
			if (go == null)
				return null;
			LoadingModule = go.GetComponent<LoadingUIModule>();
			if (LoadingModule == null)
			{
				ResManager.Destroy(go);
				return null;
			}
			Attach(go, PanelNGUI3);
		}
		LoadingModule.Init(type);
		return LoadingModule;
	}

	public void RemoveLoadingUIModule()
	{
		if (LoadingModule != null)
		{
			ResManager.Destroy(LoadingModule.gameObject);
			LoadingModule = null;
		}
	}
	#endregion
}
