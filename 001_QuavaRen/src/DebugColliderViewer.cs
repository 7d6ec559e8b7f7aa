/*
 * Shows short-lived debug colliders in the scene. Each Set method builds a GameObject under this
 * singleton holding one collider and a SelfDestroyCollider. SetCollider then replaces any entry
 * with the same id, hands the collider to a CV_Camera on the main camera for drawing, and records
 * it. Update labels every recorded object with its id each frame, and each object removes itself
 * through RemoveCollider(id) once its timer reports cool.
 */
using UnityEngine;
using System.Collections.Generic;

public class DebugColliderViewer : MonoSingletonWithCreateDontDestory<DebugColliderViewer>
{
    /// <summary>
    /// Maps an id to its collider object, with at most one entry per id because SetCollider removes
    /// the old one first.
    /// </summary>
    Dictionary<string, GameObject> ColliderDic = new Dictionary<string, GameObject>();

    public void SetBoxCollider(string id, Vector3 pos, Vector3 scale, Vector3 rot)
    {
        GameObject go = new GameObject();
        if (go == null) return;
        // Parented to the viewer. The world position set below is unaffected, but localRotation is
        // relative to this object.
        go.transform.parent = this.gameObject.transform;

        var destroyScript = go.AddComponent<SelfDestroyCollider>();
        var coll = go.AddComponent<BoxCollider>();

        if (coll == null || destroyScript == null)
        {
            // Destroys the half-built object so nothing unregistered is left behind.
            GameObject.DestroyImmediate(go);
            return;
        }

        destroyScript.ID = id;
        coll.transform.position = pos;
        coll.transform.localRotation = Quaternion.Euler(rot);
        // The scale argument becomes the box size, not the transform scale.
        coll.size = scale;

        SetCollider(id, go);
    }

    public void SetSphere(string id, Vector3 pos, float radius)
    {
        GameObject go = new GameObject();
        if (go == null) return;
        go.transform.parent = this.gameObject.transform;

        var destroyScript = go.AddComponent<SelfDestroyCollider>();
        var coll = go.AddComponent<SphereCollider>();

        if (coll == null || destroyScript == null)
        {
            GameObject.DestroyImmediate(go);
            return;
        }

        destroyScript.ID = id;
        coll.transform.position = pos;
        coll.radius = radius;

        SetCollider(id, go);
    }

    public void SetCapsule(string id, Vector3 pos, float height, float radius)
    {
        GameObject go = new GameObject();
        if (go == null) return;
        go.transform.parent = this.gameObject.transform;

        var destroyScript = go.AddComponent<SelfDestroyCollider>();
        var coll = go.AddComponent<CapsuleCollider>();

        if (coll == null || destroyScript == null)
        {
            GameObject.DestroyImmediate(go);
            return;
        }

        destroyScript.ID = id;
        coll.transform.position = pos;
        coll.height = height;
        coll.radius = radius;

        SetCollider(id, go);
    }

    public void SetProceduralCylinderCollider(string id, Vector3 pos, float radius, float height, float angle, float range)
    {
        GameObject go = new GameObject();
        if (go == null) return;
        go.transform.parent = this.gameObject.transform;

        var destroyScript = go.AddComponent<SelfDestroyCollider>();
        var coll = go.AddComponent<MeshCollider>();

        if (coll == null || destroyScript == null)
        {
            GameObject.DestroyImmediate(go);
            return;
        }

        destroyScript.ID = id;
        coll.transform.position = pos;
        // Only a rotation of angle degrees about Y is applied.
        coll.transform.rotation = Quaternion.Euler(new Vector3(0, angle, 0));
        // The cast binds before the division, so range 95.7 gives 95 / 10 = 9 as the fourth
        // argument.
        coll.sharedMesh = ProceduralCylinder.Build(range, radius, height, (int)range / 10, 1);

        SetCollider(id, go);
    }

    void SetCollider(string id, GameObject go)
    {
        // Removing first matters, because Dictionary.Add throws ArgumentException on a duplicate
        // id.
        RemoveCollider(id);
        AddCollider(go.GetComponent<Collider>());
        ColliderDic.Add(id, go);
    }

    public void RemoveCollider(string id)
    {
        if (ColliderDic.ContainsKey(id))
        {
            var colliderObject = ColliderDic[id];
            if (colliderObject != null)
            {
                var collider = colliderObject.GetComponent<Collider>();
                // Unregisters from the camera before destroying, so the camera list keeps no
                // destroyed collider.
                RemoveCollider(collider);
                GameObject.DestroyImmediate(colliderObject);
            }
            // The entry is dropped even when its object is already destroyed.
            ColliderDic.Remove(id);
        }
    }

    public void AddCollider(Collider col)
    {
        // Nothing is registered while the viewer is inactive.
        if (col != null && gameObject.activeSelf)
        {
            var cameraScript = Camera.main.GetComponent<CV_Camera>();
            if (cameraScript == null)
            {
                // The CV_Camera is created once, on demand, and set to draw boxes, spheres,
                // capsules and meshes without its GUI.
                cameraScript = Camera.main.gameObject.AddComponent<CV_Camera>();
                cameraScript.Set(CV_Camera.Flags.Boxes | CV_Camera.Flags.Spheres | CV_Camera.Flags.Capsules | CV_Camera.Flags.Meshes);
                cameraScript.Set(CV_Camera.Flags.NoGUI);
            }

            cameraScript.curColliderList.Add(col);
        }
    }

    public void RemoveCollider(Collider col)
    {
        // Follows the same rule as AddCollider: nothing is unregistered while the viewer is
        // inactive.
        if (col != null && gameObject.activeSelf)
        {
            var cameraScript = Camera.main.GetComponent<CV_Camera>();
            if (cameraScript != null)
                cameraScript.curColliderList.Remove(col);
        }
    }

    public void Update()
    {
        // Label indices start at 10000 and rise by one per entry in dictionary order. Print only
        // acts in the editor.
        int idx = 10000;
        foreach (var pair in ColliderDic)
            DebugColliderLabel.Print(pair.Value, idx++, pair.Key);
    }

    public class SelfDestroyCollider : MonoBehaviour
    {
        public string ID = string.Empty;
        public CoolTime Timer = new CoolTime(1f);

        public void Update()
        {
            // A null timer means removal already happened, so the removal runs once.
            if (Timer == null) return;
            Timer.TimeUpdate();

            if (Timer.IsCool)
            {
                // This also destroys this object through its id's entry. If the id was reused,
                // SetCollider already destroyed this object and this line is never reached.
                DebugColliderViewer.Instance.RemoveCollider(ID);
                Timer = null;
            }
        }
    }
}
