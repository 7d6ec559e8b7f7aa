/*
 * Creates empty target objects at the origin, all parented under one shared root that is built on
 * the first request.
 */
using UnityEngine;
using Pathfinding;

public class PathFindObjectManager : MonoSingletonWithCreate<PathFindObjectManager>
{
    GameObject TargetObjectRoot;
    public GameObject GetTargetObject()
    {
        if (TargetObjectRoot == null)
        {
            TargetObjectRoot = new GameObject("TargetObjectRoot");
            TargetObjectRoot.transform.position = Vector3.zero;
        }

        GameObject obj = new GameObject("TargetObj");
        obj.transform.parent = TargetObjectRoot.transform;
        obj.transform.position = Vector3.zero;

        return obj;
    }

    /// <summary>
    /// Destroying the root also destroys every target object created beneath it.
    /// </summary>
    void Destroy()
    {
        if (TargetObjectRoot != null)
            Destroy(TargetObjectRoot);
    }
}
