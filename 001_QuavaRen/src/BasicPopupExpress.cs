/*
 * Copies the basic parameter's text into the body label of an alert popup.
 */
using UnityEngine;

public class BasicPopupExpress : MonoBehaviour
{
	public UILabel LabelText;

	public void OnEnter(BasicPopupParam param)
	{
		LabelText.text = param.Text;
	}
}
