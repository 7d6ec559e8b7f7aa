/*
 * Fills the world tree title bar from the tree's guild name, writing the same text to the title
 * and its shadow label. It does nothing when no tree info is loaded.
 */
using UnityEngine;

public class WorldTreeTopBar : MonoBehaviour
{
	public UILabel LabelWorldTreeTitle;
	public UILabel LabelWorldTreeTitleShadow;
	public GameObject GoWorldTreeHelpButton;
	public GameObject GoBackground;

	public void OnEnter()
	{
		if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo == null)
		{
			return;
		}

		string tempGuildName = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_guildName;
		// Without a guild name, a fixed title is shown and the help button is hidden.
		if ( string.IsNullOrEmpty(tempGuildName) )
		{
			LabelWorldTreeTitle.text = TableHelper.GetText(1493);
			LabelWorldTreeTitleShadow.text = TableHelper.GetText(1493);
			GoWorldTreeHelpButton.SetActive(false);
		}
		else
		{
			string tempText = string.Format(TableHelper.GetText(1494), tempGuildName);
			LabelWorldTreeTitle.text = tempText;
			LabelWorldTreeTitleShadow.text = tempText;
			GoWorldTreeHelpButton.SetActive(true);
			// The help button sits 20 units right of the title's printed width. For example, a
			// title 200 wide puts it at x = 220.
			GoWorldTreeHelpButton.transform.localPosition = Vector3.right * (LabelWorldTreeTitle.printedSize.x + 20);
		}
	}

	public void SetActiveBackground(bool isActive)
	{
		GoBackground.SetActive(isActive);
	}
}
