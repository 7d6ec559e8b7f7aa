/*
 * Agreement popup. Awake hides the popup body, sets the protector sprite to a near-zero alpha,
 * fills the title and agreement labels from the APK text table and places each checkbox left of
 * its label. Start scales the popup by the screen aspect relative to 16:9 and opens the privacy
 * and terms web views in their collider areas, handing Show to each call. Show reveals the body
 * and darkens the protector. ToggleCheck flips a check mark and lifts the button dim only when
 * both marks are on.
 */
using UnityEngine;

public class UserAgreementsPopup : MonoBehaviour
{

	public UILabel LblAgree_1;//第一行字
	public UILabel LblAgree_2;//第二行字
	public UILabel LblTitleShadow;//标题
	public UILabel LblTitleOutline;//标题

	public UISprite SprCheckBg_1;
	public UISprite SprCheckBg_2;
	public UISprite SprCheck_1;
	public UISprite SprCheck_2;
	public UISprite SprBtnDim;
	public UISprite SprProtector;

	public BoxCollider WebArea_1;
	public BoxCollider WebArea_2;

	public GameObject GoPopupObj;

	void Awake()
	{
		if (SprProtector)
		{
			SprProtector.alpha = 1f / 255;
		}
		if (GoPopupObj)
		{
			GoPopupObj.SetActive(false);
		}
		if (LblTitleShadow != null)
		{
			LblTitleShadow.text = TableHelper.GetAPKText(9000);
		}
		if (LblTitleOutline != null)
		{
			LblTitleOutline.text = TableHelper.GetAPKText(9000);
		}
		if (LblAgree_1 != null)
		{
			LblAgree_1.text = TableHelper.GetAPKText(90001);
			if (SprCheckBg_1 != null)
			{
				// For example, a label printed 400 units wide moves its checkbox to x = -230,
				// keeping the checkbox's y.
				float _halfWidth = LblAgree_1.printedSize.x * 0.5f + 30;
				float _y = SprCheckBg_1.transform.localPosition.y;
				SprCheckBg_1.transform.localPosition = new Vector3(-_halfWidth, _y, 0);
			}
		}
		if (LblAgree_2 != null)
		{
			LblAgree_2.text = TableHelper.GetAPKText(90001);
			if (SprCheckBg_2 != null)
			{
				float _halfWidth = LblAgree_2.printedSize.x * 0.5f + 30;
				float _y = SprCheckBg_2.transform.localPosition.y;
				SprCheckBg_2.transform.localPosition = new Vector3(-_halfWidth, _y, 0);
			}
		}
	}

	void Start()
	{
		float _screenRatio = (float)Screen.width / (float)Screen.height;
		float ui3daspectwidthheight = 16f / 9f;
		float _ratio = _screenRatio / ui3daspectwidthheight;
		// At 1920x1080 the ratio is 1; at 2400x1080 it is about 2.222 / 1.778 = 1.25, so the popup
		// grows by a quarter.
		transform.localScale *= _ratio;
		if (WebArea_1 != null)
		{
			MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.ShowWebview(WebviewType.Privacy, WebArea_1, Show);
		}
		if (WebArea_2 != null)
		{
			MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.ShowWebview(WebviewType.Terms, WebArea_2, Show);
		}
	}

	public void Show()
	{
		if (SprProtector)
		{
			// 160/255 gives the protector an alpha of about 0.63.
			SprProtector.alpha = 160f / 255;
		}
		if (GoPopupObj)
		{
			GoPopupObj.SetActive(true);
		}
	}

	public void ToggleCheck(GameObject goCheck)
	{
		if (goCheck != null)
		{
			goCheck.gameObject.SetActive(!goCheck.activeSelf);
		}
		// Both check sprites must exist and be active; if either is missing or off, the dim over
		// the button stays on.
		bool _isCheck = ((SprCheck_1 != null && SprCheck_1.gameObject.activeSelf) && (SprCheck_2 != null && SprCheck_2.gameObject.activeSelf));
		if (SprBtnDim != null)
		{
			SprBtnDim.gameObject.SetActive(!_isCheck);
		}
	}


}
