/*
 * Base for town menu buttons. Awake hides the new marker and applies isActiveButton.
 * ChangeButtonActive shows either the active or the inactive icon and label pair and enables the
 * button to match. Subclasses supply OnButtonClick.
 */
using UnityEngine;

public abstract class BaseTownButton : MonoBehaviour 
{
	public VButton		Button;
	public UISprite		SpriteNew;

	public UISprite		SpriteActiveIcon;
	public UISprite		SpriteDeactiveIcon;
	
	public GameObject	GoActiveLabel;
	public GameObject	GoDeactiveLabel;

	public bool isActiveButton = true;

	private void Awake()
	{
		ChangeNewIconActive( false );
		ChangeButtonActive( isActiveButton );
	}

	public virtual void ChangeNewIconActive( bool isActive)
	{
		if ( SpriteNew )
		{
			SpriteNew.gameObject.SetActive( isActive );
		}
	}

	/// <summary>
	/// Each widget is optional and skipped when unassigned, so a button may have any subset of
	/// icons and labels.
	/// </summary>
	public void ChangeButtonActive( bool isActive )
	{
		if ( SpriteActiveIcon )
		{
			SpriteActiveIcon.cachedGameObject.SetActive( isActive );
		}
		if ( SpriteDeactiveIcon )
		{
			SpriteDeactiveIcon.cachedGameObject.SetActive( !isActive );
		}

		if ( GoActiveLabel )
		{
			GoActiveLabel.SetActive( isActive );
		}
		if ( GoDeactiveLabel )
		{
			GoDeactiveLabel.SetActive( !isActive );
		}

		if ( Button )
		{
			Button.isEnabled = isActive;
		}

	}

	public abstract void OnButtonClick();
}
