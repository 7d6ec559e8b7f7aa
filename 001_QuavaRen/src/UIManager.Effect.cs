using System.Collections;
using UnityEngine;

public partial class UIManager
{
	#region count effect
	/// <summary>
	/// Shows a countdown number (view "UI" /Common/CountEffect/CountEffect: a UILabel in it) for a
	/// second; 0 shows nothing.
	/// </summary>
	public void ShowCountEffect(int count)
	{
		StartCoroutine(CorCountEffect(count));
	}

	public IEnumerator CorCountEffect(int count)
	{
		GameObject go = null;
		if (count > 0)
		{
			go = ResManager.LoadAndInstantiate("UI", "/Common/CountEffect/CountEffect", false, true);
			if (go != null)
			{
				Attach(go, PanelNGUI3);
				UILabel label = go.GetComponentInChildren<UILabel>();
				if (label != null)
					label.text = count.ToString();
			}
		}
		yield return new WaitForSeconds(1f);
		if (go != null)
			ResManager.Destroy(go);
	}
	#endregion
}
