/*
 * Template row for one credited person; OnEnter fills the job label and the name label.
 */
using UnityEngine;

public class CreditPersonCtrl : MonoBehaviour
{
    public UILabel LabelJob;

    public UILabel LabelName;

    public void OnEnter(string jobName, string personName)
    {
        LabelJob.text = jobName;
        LabelName.text = personName;
    }
}
