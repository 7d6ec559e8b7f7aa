using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The look of a character: its parts (objects under named keys, each with the prefab it came
/// from), the renderers of those parts, the ground shadow, and material/shader changes that can be
/// put back (SetMaterial returns what it replaced). PlayerUnitSkin builds hero parts on it.
/// </summary>
public class CharUnitSkin : MonoBehaviour
{
    public class PartInfo
    {
        public List<GameObject> Objects;
        public string Prefab;
        /// <summary>
        /// Loaded through ResManager (released with ResManager.Destroy) rather than instantiated.
        /// </summary>
        public bool IsManaged;

        public PartInfo(List<GameObject> objects, string prefab, bool isManaged)
        {
            Objects = objects;
            Prefab = prefab;
            IsManaged = isManaged;
        }
    }

    public Dictionary<string, PartInfo> Parts { get; protected set; }

    /// <summary>
    /// Renderers of the unit (its own and its parts'), in the order they were registered.
    /// </summary>
    public List<Renderer> Rendereres { get; protected set; }

    public GameObject ShadowObject { get; protected set; }

    public bool IsVisible { get; protected set; }

    public CharUnitSkin()
    {
        Parts = new Dictionary<string, PartInfo>();
        Rendereres = new List<Renderer>();
        IsVisible = true;
    }

    #region Init / destroy
    public virtual void InitSkin(GameUnit unit, bool async)
    {
        foreach (Renderer ren in unit.GetComponentsInChildren<Renderer>(true))
            SetRenderer(ren);
        InitShadow(unit);
    }

    public virtual void DestroySkin(GameUnit unit)
    {
        foreach (string key in new List<string>(Parts.Keys))
            RemovePart(key);
        Rendereres.Clear();
        if (ShadowObject != null)
        {
            Destroy(ShadowObject);
            ShadowObject = null;
        }
    }

    /// <summary>
    /// A blob shadow object under the unit ("Shadow").
    /// </summary>
    protected virtual void InitShadow(GameUnit unit)
    {
        if (ShadowObject == null)
        {
            ShadowObject = new GameObject("Shadow");
            ShadowObject.transform.parent = unit.transform;
            ShadowObject.transform.localPosition = Vector3.zero;
        }
    }

    /// <summary>
    /// Shows or hides the shadow; returns the shadow object.
    /// </summary>
    public GameObject SetShadow(bool show)
    {
        if (ShadowObject != null)
            ShadowObject.SetActive(show);
        return ShadowObject;
    }

    public void SetShadowAlpha(float alpha)
    {
        if (ShadowObject == null)
            return;
        foreach (Renderer ren in ShadowObject.GetComponentsInChildren<Renderer>(true))
        {
            if (ren.material != null)
            {
                Color c = ren.material.color;
                c.a = alpha;
                ren.material.color = c;
            }
        }
    }

    /// <summary>
    /// Equipment changes are the subclass's; the base only picks up renderers added meanwhile.
    /// </summary>
    public virtual bool SetEquipment(GameUnit unit)
    {
        foreach (Renderer ren in unit.GetComponentsInChildren<Renderer>(true))
        {
            if (!Rendereres.Contains(ren))
                SetRenderer(ren);
        }
        return true;
    }
    #endregion

    #region Parts
    public List<GameObject> GetPart(string name)
    {
        PartInfo info;
        return Parts.TryGetValue(name, out info) ? info.Objects : null;
    }

    public void AddPart(string name, List<GameObject> objects, string prefab, bool isManaged)
    {
        RemovePart(name);
        Parts[name] = new PartInfo(objects, prefab, isManaged);
        foreach (GameObject go in objects)
        {
            if (go == null)
                continue;
            foreach (Renderer ren in go.GetComponentsInChildren<Renderer>(true))
                SetRenderer(ren);
        }
    }

    /// <summary>
    /// Destroys the part's objects and forgets their renderers.
    /// </summary>
    public void RemovePart(string name)
    {
        PartInfo info;
        if (!Parts.TryGetValue(name, out info))
            return;
        Parts.Remove(name);
        foreach (GameObject go in info.Objects)
        {
            if (go == null)
                continue;
            foreach (Renderer ren in go.GetComponentsInChildren<Renderer>(true))
                Rendereres.Remove(ren);
            if (info.IsManaged)
                ResManager.Destroy(go);
            else
                Destroy(go);
        }
    }

    /// <summary>
    /// A mesh part (weapon) hangs under the bone named parentName (the unit itself without it).
    /// </summary>
    public void AttachMeshedPart(GameUnit unit, GameObject part, string partName, string parentName)
    {
        Transform parent = FindBone(unit.transform, parentName);
        if (parent == null)
            parent = unit.transform;
        part.name = partName;
        part.transform.parent = parent;
        part.transform.localPosition = Vector3.zero;
        part.transform.localRotation = Quaternion.identity;
        part.layer = unit.gameObject.layer;
    }

    /// <summary>
    /// The rendering children of a skinned part move under the unit (they share its bones);
    /// returns the moved objects, or null when the part has none.
    /// </summary>
    public List<GameObject> AttachSkinnedPart(GameUnit unit, GameObject part, string partName, bool isManaged)
    {
        List<GameObject> moved = new List<GameObject>();
        List<Transform> children = new List<Transform>();
        for (int i = 0; i < part.transform.childCount; ++i)
            children.Add(part.transform.GetChild(i));
        foreach (Transform child in children)
        {
            if (child.GetComponentInChildren<Renderer>() == null)
                continue;
            child.parent = unit.transform;
            child.gameObject.name = partName;
            child.gameObject.layer = unit.gameObject.layer;
            moved.Add(child.gameObject);
        }
        return moved.Count > 0 ? moved : null;
    }

    static Transform FindBone(Transform parent, string name)
    {
        if (string.IsNullOrEmpty(name))
            return null;
        if (parent.name == name)
            return parent;
        for (int i = 0; i < parent.childCount; ++i)
        {
            Transform found = FindBone(parent.GetChild(i), name);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>
    /// Height of the drawn unit (its renderers' bounds), 2 without renderers.
    /// </summary>
    public float GetHeight()
    {
        float height = 0f;
        foreach (Renderer ren in Rendereres)
        {
            if (ren != null)
                height = Mathf.Max(height, ren.bounds.size.y);
        }
        return height > 0f ? height : 2f;
    }
    #endregion

    #region Rendering
    protected virtual void SetRenderer(Renderer ren)
    {
        if (ren != null && !Rendereres.Contains(ren))
        {
            Rendereres.Add(ren);
            ren.enabled = IsVisible;
        }
    }

    public void SetVisible(bool visible)
    {
        IsVisible = visible;
        foreach (Renderer ren in Rendereres)
        {
            if (ren != null)
                ren.enabled = visible;
        }
    }

    public virtual void SetSortingLayer(string name)
    {
        foreach (Renderer ren in Rendereres)
        {
            if (ren != null)
                ren.sortingLayerName = name;
        }
    }

    public virtual void SetSortingOrder(int order)
    {
        foreach (Renderer ren in Rendereres)
        {
            if (ren != null)
                ren.sortingOrder = order;
        }
    }

    public virtual void SetRenderQueue(int queue)
    {
        foreach (Renderer ren in Rendereres)
        {
            if (ren != null && ren.material != null)
                ren.material.renderQueue = queue;
        }
    }

    /// <summary>
    /// Puts the material on every renderer; returns each renderer's previous materials so that
    /// the overload below can put them back.
    /// </summary>
    public List<KeyValuePair<Renderer, KeyValuePair<string, Material[]>>> SetMaterial(Material material)
    {
        List<KeyValuePair<Renderer, KeyValuePair<string, Material[]>>> original = new List<KeyValuePair<Renderer, KeyValuePair<string, Material[]>>>();
        foreach (Renderer ren in Rendereres)
        {
            if (ren == null)
                continue;
            Material[] olds = ren.sharedMaterials;
            original.Add(new KeyValuePair<Renderer, KeyValuePair<string, Material[]>>(ren, new KeyValuePair<string, Material[]>(ren.name, olds)));
            Material[] news = new Material[olds != null && olds.Length > 0 ? olds.Length : 1];
            for (int i = 0; i < news.Length; ++i)
                news[i] = material;
            ren.sharedMaterials = news;
        }
        return original;
    }

    public void SetMaterial(List<KeyValuePair<Renderer, KeyValuePair<string, Material[]>>> original)
    {
        if (original == null)
            return;
        foreach (var pair in original)
        {
            if (pair.Key != null)
                pair.Key.sharedMaterials = pair.Value.Value;
        }
    }

    public void SetShaderFloat(string name, float value)
    {
        foreach (Material mat in AllMaterials())
        {
            if (mat.HasProperty(name))
                mat.SetFloat(name, value);
        }
    }

    public void SetShaderFloat(List<KeyValuePair<Renderer, KeyValuePair<string, float>>> stored)
    {
        if (stored == null)
            return;
        foreach (var pair in stored)
        {
            if (pair.Key != null && pair.Key.material != null)
                pair.Key.material.SetFloat(pair.Value.Key, pair.Value.Value);
        }
    }

    public void SetShaderColor(string name, Color value)
    {
        foreach (Material mat in AllMaterials())
        {
            if (mat.HasProperty(name))
                mat.SetColor(name, value);
        }
    }

    public void SetShaderColor(List<KeyValuePair<Renderer, KeyValuePair<string, Color>>> stored)
    {
        if (stored == null)
            return;
        foreach (var pair in stored)
        {
            if (pair.Key != null && pair.Key.material != null)
                pair.Key.material.SetColor(pair.Value.Key, pair.Value.Value);
        }
    }

    IEnumerable<Material> AllMaterials()
    {
        foreach (Renderer ren in Rendereres)
        {
            if (ren == null || ren.material == null)
                continue;
            yield return ren.material;
        }
    }

    /// <summary>
    /// The current values of a shader float on every renderer that has it (null when none has),
    /// to put back after a glare.
    /// </summary>
    List<KeyValuePair<Renderer, KeyValuePair<string, float>>> StoreFloat(string name)
    {
        var list = new List<KeyValuePair<Renderer, KeyValuePair<string, float>>>();
        foreach (Renderer ren in Rendereres)
        {
            if (ren != null && ren.material != null && ren.material.HasProperty(name))
                list.Add(new KeyValuePair<Renderer, KeyValuePair<string, float>>(ren, new KeyValuePair<string, float>(name, ren.material.GetFloat(name))));
        }
        return list.Count > 0 ? list : null;
    }

    public List<KeyValuePair<Renderer, KeyValuePair<string, Color>>> StoredRimColorList
    {
        get
        {
            var list = new List<KeyValuePair<Renderer, KeyValuePair<string, Color>>>();
            foreach (Renderer ren in Rendereres)
            {
                if (ren != null && ren.material != null && ren.material.HasProperty("_RimColor"))
                    list.Add(new KeyValuePair<Renderer, KeyValuePair<string, Color>>(ren, new KeyValuePair<string, Color>("_RimColor", ren.material.GetColor("_RimColor"))));
            }
            return list.Count > 0 ? list : null;
        }
    }

    public List<KeyValuePair<Renderer, KeyValuePair<string, float>>> StoredRimPowerList
    {
        get { return StoreFloat("_RimPower"); }
    }

    public List<KeyValuePair<Renderer, KeyValuePair<string, float>>> StoredOutlinePowerList
    {
        get { return StoreFloat("_Outline"); }
    }
    #endregion
}
