using UnityEngine;

/// <summary>
/// Parts loaded through ResManager are released through it.
/// </summary>
public partial class CharUnitSkin
{
    partial void DestroyManaged(GameObject go, ref bool destroyed)
    {
        ResManager.Destroy(go);
        destroyed = true;
    }
}
