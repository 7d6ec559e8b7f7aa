/*
 * Registers the menu under its Group on Awake and unregisters it on destroy, while subclasses
 * override OnReflash to refresh their labels.
 */
using UnityEngine;

public class BaseTownMainMenu : MonoBehaviour {

    public int Group;
    public UILabel LabelTime;
    public UILabel LabelCount;
    
    void Awake()
    {
        TownMainMenuHelper.SetMenu(Group, this);
    }

    void OnDestroy()
    {
        TownMainMenuHelper.Remove(Group, this);
    }

    public virtual void OnReflash()
    {

    }
}
