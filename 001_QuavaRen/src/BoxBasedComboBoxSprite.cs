/// <summary>
/// A combo box of sprite choices (a card's star count), the chosen one shown in SelectSprite.
/// </summary>
public class BoxBasedComboBoxSprite : BoxBasedComboBox<UISprite>
{
	public UISprite SelectSprite;

	protected override void ShowSelect(UISprite choice, string text)
	{
		if (SelectSprite != null && choice != null)
			SelectSprite.spriteName = choice.spriteName;
	}
}
