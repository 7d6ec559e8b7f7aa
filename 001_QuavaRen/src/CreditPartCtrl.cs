/*
 * Template row for a part heading; OnEnter copies the part name into its label.
 */
using UnityEngine;

public class CreditPartCtrl : MonoBehaviour
{
    public UILabel LabelPart;

    public void OnEnter(string partName)
    {
        LabelPart.text = partName;
    }
}
