/*
 * Builds and maintains a player character's visual parts on top of CharUnitSkin: permanent hair
 * and face at init, then equipment parts driven by the PlayerStatus equipment dictionary,
 * including weapons. Equipment codes are looked up in Table_ITEM_INFO and turned into prefab
 * paths. Each path is loaded either at once through ResManager or through AsyncLoadManager with a
 * callback. It is then attached as a skinned part (Player bundle) or as a meshed part under a
 * weapon anchor (Weapon bundle). Parts are registered under object names such as Head or WeaponR,
 * and the same names key pending async requests so a newer request for a slot withdraws the older
 * one. Render queue, sorting layer and sorting order values are remembered and applied both to
 * existing renderers and to renderers registered later.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlayerUnitSkin : CharUnitSkin
{
    #region Data

    /// <summary>
    /// Holds the equipment set last applied by SetEquipment, as the same dictionary reference
    /// PlayerStatus returned, or null when that set was empty. EquippedPart and ChangeEquipment
    /// compare new codes against it.
    /// </summary>
    Dictionary<eEQUIP_SLOT, int> CurEquipmentsDic = null;
    /// <summary>
    /// Set once in InitSkin; decides whether LoadAndAttach goes through AsyncLoadManager or loads
    /// synchronously.
    /// </summary>
    bool IsAsync = false;

    #region SortingOrder
    /// <summary>
    /// SpriteRenderer인가. 다른 컴포넌트의 경우 SortingOrder 다르게 구현.
    /// </summary>
    int CustomSortingOrder = -1;

    /// <summary>
    /// Async형식 로딩 시의 요청 정보들 저장(교체해야할경우 기존 로딩을 취소하도록)
    /// <key, asset-path>
    /// </summary>
    Dictionary<string, string> ReqAsyncDic = new Dictionary<string, string>(); 
    #endregion

    /// <summary>
    /// -1 when unset; otherwise applied to every renderer by SetRenderQueue and to later ones by
    /// SetRenderer.
    /// </summary>
    public int CustomRenderQueue { get; private set; }
    /// <summary>
    /// Null or empty means unset; otherwise the layer name goes to current renderers and to
    /// renderers registered later.
    /// </summary>
    public string CustomSortingLayer { get; private set; }
    #endregion

    #region Init/destroy.
    public override void InitSkin(GameUnit unit, bool async)
    {
        IsAsync = async;
        // -1 means no custom queue, so SetCustomRenderQueue leaves renderers alone until
        // SetRenderQueue is called. Set before the parts below load and register their renderers.
        CustomRenderQueue = -1;

        // Hair and face load before base.InitSkin runs. On a unit with no children and a non-empty
        // hair path, the hair prefab also supplies the bone hierarchy (see SetPermanentParts).
        InitPermanentParts(unit);
        base.InitSkin(unit, async);
    }

    public override void DestroySkin(GameUnit unit)
    {
        base.DestroySkin(unit);

        // Asks the manager to drop async requests registered with this skin as owner. IsValid is
        // checked first so Instance is only used when the manager exists.
        if (MonoSingletonWithCreateDontDestory<AsyncLoadManager>.IsValid())
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.RemoveLoadAsync(this);
    }
    #endregion

    #region Mark. skin
    /// <summary>
    /// shadow의 경우 parent 구조를 유지하도록 초기화.
    /// </summary>
    /// <param name="unit"></param>
    override protected void InitShadow(GameUnit unit)
    {
        base.InitShadow(unit);

        if (ShadowObject != null)
        {
            /*face의 경우 pivot point을 각 bone의 상대적인 위치를 설명했을 것을 근거로 parent구조 유지. 
             shadow의 경우 position와 scale 설정만 제공하도록.*/
            ShadowObject.transform.position = Vector3.up * 0.1f;
            // Assigning transform.parent keeps the world position set just above; only localScale
            // is then set relative to the unit.
            ShadowObject.transform.parent = unit.gameObject.transform;
            ShadowObject.transform.localScale = new Vector3(0.8f, 1, 0.8f);

            ShadowObject.layer = 13;
        }
    }

    /// <summary>
    /// 로딩된 각 skin에 대한 랜더링 큐 설정.
    /// </summary>
    /// <param name="order"></param>
    public override void SetRenderQueue(int order)
    {
        // Stored first so renderers registered later through SetRenderer get the same queue.
        CustomRenderQueue = order;
        foreach (var ren in Rendereres)
        {
            // skill 이펙트 Surface에서 사라짐 방지
            SetCustomRenderQueue(ren);
        }
    }

    /// <summary>
    /// 로딩된 각 skin에 대한 랜더링 큐 설정.
    /// </summary>
    /// <param name="ren"></param>
    protected void SetCustomRenderQueue(Renderer ren)
    {
        if (ren != null && CustomRenderQueue != -1)
        {
            // Renderer.material gives this renderer its own material instance, so the queue change
            // does not alter the shared material used elsewhere.
            ren.material.renderQueue = CustomRenderQueue;
        }
    }

    /// <summary>
    /// 로딩 완료 후 랜더러 등록여부
    /// </summary>
    /// <param name="ren"></param>
    protected override void SetRenderer(Renderer ren)
    {
        base.SetRenderer(ren);

        // Renderers registered after a load, including async completions, pick up the queue and
        // layer values set earlier.
        SetCustomRenderQueue(ren);
        SetCustomSortingLayer(ren);
    }

    public override void SetSortingLayer(string name)
    {
        CustomSortingLayer = name;
        foreach (var ren in Rendereres)
        {
            // skill 이펙트 Surface에서 사라짐 방지
            SetCustomSortingLayer(ren);
        }
    }

    protected void SetCustomSortingLayer(Renderer ren)
    {
        // A null or empty layer name counts as unset and changes nothing.
        if (ren != null && !string.IsNullOrEmpty(CustomSortingLayer))
        {
            ren.sortingLayerName = CustomSortingLayer;
        }
    }

    public override void SetSortingOrder(int order)
    {
        CustomSortingOrder = order;
        foreach (var ren in Rendereres)
        {
            // skill 이펙트 Surface에서 사라짐 방지
            SetCustomSortingOrder(ren);
        }
    }

    protected void SetCustomSortingOrder(Renderer ren)
    {
        // Because -1 is the unset value, SetSortingOrder(-1) stores it but leaves renderers at
        // their current order.
        if (ren != null && CustomSortingOrder != -1)
        {
            ren.sortingOrder = CustomSortingOrder;
        }
    }
    #endregion

    #region Mark. Parts
    /// <summary>
    /// parts 중 initialize 과정에서 변경되지 않는 parts설정 및 load.
    /// </summary>
    protected void InitPermanentParts(GameUnit unit)
    {
        // Hair runs before face. When the unit starts with no children and the hair path is
        // non-empty, the hair prefab becomes the bone source and face takes the LoadAndAttach
        // path.
        SetHair(unit);
        SetFace(unit);
    }

    public void SetHair(GameUnit unit)
    {
        PlayerStatus status = unit.Status as PlayerStatus;
        if (status != null)
        {
            string hair_path = status.GetPathHair();
            if (!string.IsNullOrEmpty(hair_path))
            {
                SetPermanentParts(unit, "HAIR", hair_path);
            }
        }
    }

    public void SetFace(GameUnit unit)
    {
        PlayerStatus status = unit.Status as PlayerStatus;
        if (status != null)
        {
            string face_path = status.GetPathFace();
            if (!string.IsNullOrEmpty(face_path))
            {
                SetPermanentParts(unit, "FACE", face_path);
            }
        }
    }

    public void SetPermanentParts(GameUnit unit, string type, string prefab)
    {
        // load
        if (unit.gameObject.transform.childCount <= 0)
        {
            // With no children yet, the prefab is first used as the skeleton. InitBone moves its
            // renderer-less children onto the unit, which is why later parts see childCount > 0
            // and use LoadAndAttach.
            var bone = InitBone(unit, prefab);
            if (bone != null)
            {
                // Attaches the bone prefab's remaining renderer subtrees as the part. This path is
                // always synchronous and ResManager-owned, even when IsAsync is set.
                InnerLoadAndAttachSkinned(unit, bone, type, 0, prefab, true);
            }
        }
        else
        {
            // A skinned attach through the Player bundle, async or not depending on IsAsync.
            LoadAndAttach(unit, type, 0, prefab, false);
        }
    }

    override public bool SetEquipment(GameUnit unit)
    {
        PlayerStatus status = unit.Status as PlayerStatus;
        if (status == null)
            return false;

        Dictionary<eEQUIP_SLOT, int> equipmentsDic = status.GetEquipmentsDic();
        if (equipmentsDic == null)
            return false;

        // This must run before SetCurEquipment, because EquippedPart and the clear loop read
        // CurEquipmentsDic as the previous set. Example: previous {WEAPON:101, HEAD:201}, new
        // {WEAPON:101, UPPER:301}. 101 is skipped as already equipped, 301 is loaded, and HEAD is
        // absent from the new set so 201 is unequipped; the result is true.
        bool result = ChangeEquipment(unit, equipmentsDic);
        SetCurEquipment(equipmentsDic);

        base.SetEquipment(unit);

        // True if any code was equipped or any old slot cleared. False without changes when the
        // status or its dictionary is missing.
        return result;
    }

    /// <summary>
    /// 현재 unit의 all 장비 목록 정보.
    /// item.
    /// </summary>
    public string[] GetAllPartsPath()
    {
        List<string> pathLst = new List<string>();
        foreach (var part in Parts)
            pathLst.Add(part.Key + ":" + part.Value.Prefab);

        return pathLst.ToArray();
    }


    /// <summary>
    /// 실제 장비변경에 대한 임시 처리.
    /// </summary>
    /// <param name="unit">Unit.</param>
    /// <param name="equipmentsDic">Equipments dic.</param>
    protected bool ChangeEquipment(GameUnit unit, Dictionary<eEQUIP_SLOT, int> equipmentsDic)
    {
        // The loops use a non-short-circuit OR, so every entry is processed and one true result
        // keeps the total true.
        bool result = false;

        if (equipmentsDic != null)
        {
            // equip
            foreach (var equip in equipmentsDic)
                result |= SetEquipment(unit, equip.Value);
        }

        // Only slots the new set no longer has are cleared. A slot kept with a different code was
        // already replaced during equip, because SetEquipment(unit, code) unequips its slot before
        // loading.
        if (CurEquipmentsDic != null)
        {
            // clear
            foreach (KeyValuePair<eEQUIP_SLOT, int> oldEquip in CurEquipmentsDic)
            {
                // 동일한 키, 다른값으로 지울 때 문제 발생. Weapon1, Weapon2.
                if (equipmentsDic == null || equipmentsDic.ContainsKey(oldEquip.Key) == false)
                    result |= SetUnequipment(unit, oldEquip.Value);
            }
        }

        return result;
    }

    protected void SetCurEquipment(Dictionary<eEQUIP_SLOT, int> equipmentsDic)
    {
        // An empty set is stored as null, so EquippedPart then reports nothing equipped.
        if (equipmentsDic != null && equipmentsDic.Count > 0)
            CurEquipmentsDic = equipmentsDic;
        else
            CurEquipmentsDic = null;
    }

    /// <summary>
    /// 이미 장착된 파츠인지 확인.
    /// </summary>
    /// <returns><c>true</c>, if the part is equipped.</returns>
    /// <param name="equip">Equip.</param>
    protected bool EquippedPart(int equip)
    {
        // Matches by item code across all slots, regardless of which slot holds it.
        if (CurEquipmentsDic != null && CurEquipmentsDic.Count > 0)
        {
            foreach (KeyValuePair<eEQUIP_SLOT, int> value in CurEquipmentsDic)
            {
                if (value.Value == equip)
                    return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 특정 파츠의 에셋정보 적용.
    /// </summary>
    /// <param name="unit">Unit.</param>
    /// <param name="code">Code.</param>
    protected bool SetEquipment(GameUnit unit, int code)
    {
        // An item that stays in the new set is not reloaded.
        if (EquippedPart(code) == true)
            return false;

        Table_ITEM_INFO item = TableManager.Get<Table_ITEM_INFO>(code);
        if (item == null)
            return false;

        PlayerStatus status = unit.Status as PlayerStatus;
        if (status == null)
            return false;

        string[] pathArray = status.GetPathParts(item);
        if (pathArray == null)
            return false;

        int index;
        eEQUIP_SLOT part = item.equip_Slot;
        string partName = part.ToString();
        // Clears whatever the slot holds (both hands for WEAPON) before loading, so the new item
        // replaces the old one instead of stacking.
        SetUnequipment(unit, part);

        // Weapons load from the Weapon bundle as meshed parts, with index 0 going to WeaponR and
        // index 1 to WeaponL. Every other slot loads from Player as skinned.
        if (part != eEQUIP_SLOT.WEAPON)
        {
            for (index = 0; index < pathArray.Length; ++index)
                LoadAndAttach(unit, partName, index, pathArray[index], false);
        }
        else
        {
            for (index = 0; index < pathArray.Length; ++index)
                LoadAndAttach(unit, partName, index, pathArray[index], true);
        }

        // True once the loads are issued; failures inside the attach helpers are only logged.
        return true;
    }

    protected void SetWeapon(PlayerUnit unit)
    {
        if (unit != null)
            unit.SetWeapon();
    }

    /// <summary>
    /// 파츠 숨김. 삭제는 필요시 호출부에서 POOLING처리.
    /// </summary>
    /// <param name="code">Code.</param>
    protected bool SetUnequipment(GameUnit unit, int code)
    {
        // The slot comes from the item table; an unknown code returns false and removes nothing.
        Table_ITEM_INFO item = TableManager.Get<Table_ITEM_INFO>(code);
        if (item == null)
            return false;

        return SetUnequipment(unit, item.equip_Slot);
    }

    protected bool SetUnequipment(GameUnit unit, eEQUIP_SLOT part)
    {
        string partName = part.ToString();
        InnerSetUnequipment(partName, 0);

        // A weapon occupies two sub-slots, so both hands are cleared. PlayerUnit.SetWeapon is then
        // called, and the call is skipped for non-player units.
        if (part == eEQUIP_SLOT.WEAPON)
        {
            InnerSetUnequipment(partName, 1);
            SetWeapon(unit as PlayerUnit);
        }

        return true;
    }

    protected void InnerSetUnequipment(string partName, int sub)
    {
        // An unknown part name yields an empty string, and nothing is removed.
        string partObj = GetNamePartObject(partName, sub);
        if (!string.IsNullOrEmpty(partObj))
            RemovePart(partObj);
    }

    public void SetVisible(eEQUIP_SLOT part, bool visible)
    {
        string partName = part.ToString();
        InnerSetVisible(partName, 0, visible);

        // Only WEAPON has a second sub-slot, the left hand.
        if (part == eEQUIP_SLOT.WEAPON)
            InnerSetVisible(partName, 1, visible);
    }

    public void SetVisible(string partName, bool visible)
    {
        InnerSetVisible(partName, 0, visible);

        // Uses the same text eEQUIP_SLOT.WEAPON.ToString() yields, so both overloads treat weapons
        // alike.
        if (partName == "WEAPON")
            InnerSetVisible(partName, 1, visible);
    }

    protected void InnerSetVisible(string partName, int sub, bool visible)
    {
        string partObj = GetNamePartObject(partName, sub);
        if (!string.IsNullOrEmpty(partObj))
        {
            List<GameObject> part = GetPart(partObj);
            if (part != null && part.Count > 0)
            {
                // Every object registered under the part is toggled, such as all pieces of a
                // skinned part.
                foreach (var obj in part)
                    obj.SetActive(visible);
            }
        }
    }

    protected GameObject InitBone(GameUnit unit, string prefab)
    {
        // Loaded synchronously from the Player bundle regardless of IsAsync.
        GameObject bone = ResManager.LoadAndInstantiate("Player", prefab, false, true);
        if (bone == null)
        {
            Debug.LogError(string.Format("not found skinned part's prefab. path : {0}", prefab));
            return null;
        }

        // total skin 적용된 상태에서 fix-skin이 추가됨으로 file path load하면서 다시 정리.
        Transform boneSource = bone.transform;
        // childCount is re-read on each pass. Reparenting removes a child from bone and shifts
        // later children down one index, so i-- makes the next pass read the same index again.
        // Example: children [A without renderer, B with renderer]. A moves, i returns to 0, and B,
        // now at index 0, stays; the loop ends with childCount 1.
        for (int i = 0; i < bone.transform.childCount; i++)
        {
            Transform child = boneSource.GetChild(i);

            // GetComponentInChildren also checks the child itself. A subtree with no Renderer
            // moves to the unit, while renderer subtrees stay on bone for the skinned attach.
            if (child.GetComponentInChildren<Renderer>() == false)
            {
                child.parent = unit.gameObject.transform;
                i--;
            }
        }

        return bone;
    }

    /// <summary>
    /// skinning 모델은 원본 parent에서 복사, mesh-modelling의 경우 hierarchy적으로 부착.
    /// </summary>
    /// <returns><c>true</c>, if and attach load was skinned, <c>false</c> otherwise.</returns>
    /// <param name="unit">Unit.</param>
    /// <param name="type">Type.</param>
    /// <param name="sub">Sub.</param>
    /// <param name="prefab">Path.</param>
    /// <param name="weapon">If set to <c>true</c> weapon.</param>
    protected bool LoadAndAttach(GameUnit unit, string type, int sub, string prefab, bool weapon)
    {
        string bundle = (weapon == false) ? "Player" : "Weapon";

        if (IsAsync)
        {
            // The suffix is added only for async requests; synchronous loads pass the bare path to
            // ResManager.
            prefab += ".prefab";

            string key = GetNamePartObject(type, sub);
            // A pending request for the same part object is withdrawn before the new one is
            // registered. Without the Remove, the Add below would throw on a duplicate key.
            if (ReqAsyncDic.ContainsKey(key))
            {
                MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.RemoveLoadAsync(bundle, ReqAsyncDic[key], this);
                ReqAsyncDic.Remove(key);
            }

            // The trailing arguments return as ps in OnCompletedAsyncLoad in this order: unit,
            // type, sub, prefab (with suffix), weapon.
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync(bundle, prefab, typeof(GameObject)
                        , this, OnCompletedAsyncLoad, unit, type, sub, prefab, weapon);

            ReqAsyncDic.Add(key, prefab);
        }
        else
        {
            // The instance comes from ResManager, hence isManaged true, which decides how the
            // skinned source object is destroyed.
            GameObject go = ResManager.LoadAndInstantiate(bundle, prefab, false, true);
            if (weapon == false)
                InnerLoadAndAttachSkinned(unit, go, type, sub, prefab, true);
            else
                InnerLoadAndAttachMeshed(unit, go, type, sub, prefab, true);
        }

        return true;
    }

    protected void OnCompletedAsyncLoad(UnityEngine.Object go, params object[] ps)
    {
        // These casts depend on the argument order passed to ReqLoadAsync in LoadAndAttach, so any
        // change there must be mirrored here.
        var ownerUnit = ((GameUnit)ps[0]);
        var ownerType = ((string)ps[1]);
        var ownerSub = ((int)ps[2]);
        var ownerPrefab = ((string)ps[3]);
        var ownerWeapon = ((bool)ps[4]);

        // The asset is instantiated with Object.Instantiate rather than ResManager, so isManaged
        // is false below and the skinned source is freed with GameObject.Destroy.
        GameObject go1 = UnityEngine.Object.Instantiate(go) as GameObject;
        string key = GetNamePartObject(ownerType, ownerSub);
        if (ownerWeapon == false)
            InnerLoadAndAttachSkinned(ownerUnit, go1, ownerType, ownerSub, ownerPrefab, false);
        else
            InnerLoadAndAttachMeshed(ownerUnit, go1, ownerType, ownerSub, ownerPrefab, false);

        // The request has finished, so its key is dropped and a later LoadAndAttach for this slot
        // has nothing to cancel.
        ReqAsyncDic.Remove(key);

        // Runs after each completed part, not once per equipment change.
        PlayerUnit pcUnit = ownerUnit as PlayerUnit;
        if (pcUnit != null)
        {
            //ss# 857 : 코스튬 변경 처리
            pcUnit.CheckViewCostume();

            pcUnit.SetCardEffect();
        }
    }

    /// <summary>
    /// meshed modeling의 경우 loading object관리 방식 다름.
    /// </summary>
    /// <returns><c>true</c>, if load and attach meshed was innered, <c>false</c> otherwise.</returns>
    /// <param name="unit">Unit.</param>
    /// <param name="part">Part.</param>
    /// <param name="type">Type.</param>
    /// <param name="sub">Sub.</param>
    /// <param name="prefab">Path.</param>
    /// <param name="isManaged">If set to <c>true</c> is managed.</param>
    protected bool InnerLoadAndAttachMeshed(GameUnit unit, GameObject part, string type, int sub, string prefab, bool isManaged)
    {
        string partName = GetNamePartObject(type, sub);
        // Meshed parts here are weapons. GetParentName knows only the WEAPON anchors:
        // FX_Weapon_Right for sub 0 and FX_Weapon_Left for sub 1.
        string parentName = GetParentName(type, sub);

        if (part == null)
        {
            Debug.LogError(string.Format("not found meshed part's prefab. path : {0}, part : {1}, weapon : {2}", prefab, partName, true));
            return false;
        }

        // The old object under this name is removed first, and the new one is registered with the
        // caller's isManaged flag.
        RemovePart(partName);
        AttachMeshedPart(unit, part, partName, parentName);
        AddPart(partName, new List<GameObject>() { part }, prefab, isManaged);

        return true;
    }

    /// <summary>
    /// skinned-modeling의 경우 load 완료 후 PCSkin 구조에 맞게 재구성.
    /// </summary>
    /// <returns><c>true</c>, if load and attach skinned was innered, <c>false</c> otherwise.</returns>
    /// <param name="unit">Unit.</param>
    /// <param name="part">Part.</param>
    /// <param name="type">Type.</param>
    /// <param name="sub">Sub.</param>
    /// <param name="prefab">Path.</param>
    /// <param name="isManaged">If set to <c>true</c> is managed.</param>
    protected bool InnerLoadAndAttachSkinned(GameUnit unit, GameObject part, string type, int sub, string prefab, bool isManaged)
    {
        string partName = GetNamePartObject(type, sub);
        if (part == null)
        {
            Debug.LogError(string.Format("not found skinned part's prefab. path : {0}, type : {1}", prefab, type));
            return false;
        }
        // Attaching happens before RemovePart, so if it returns null the old part stays registered
        // and false is returned.
        List<GameObject> attachedObjLst = AttachSkinnedPart(unit, part, partName, isManaged);
        if (attachedObjLst != null)
        {
            RemovePart(partName);
            // The registered list is what AttachSkinnedPart returned rather than the loaded
            // source, so it is added with isManaged false.
            AddPart(partName, attachedObjLst, prefab, false);

            // ResManager.Destroy handles instances from ResManager.LoadAndInstantiate;
            // GameObject.Destroy handles those from Object.Instantiate in the async callback.
            if (isManaged) ResManager.Destroy(part);
            else GameObject.Destroy(part);
            part = null;

            return true;
        }
        return false;
    }

    public void ChangeWeapon(GameUnit unit, string type, int sub, string prefab)
    {
        if (!string.IsNullOrEmpty(prefab))
        {
            // Always synchronous from the Weapon bundle, even when IsAsync is set; an empty path
            // leaves the current weapon in place.
            GameObject go = ResManager.LoadAndInstantiate("Weapon", prefab, false, true);
            InnerLoadAndAttachMeshed(unit, go, type, sub, prefab, true);
        }
    }

    protected string GetNamePartObject(string part, int sub)
    {
        // Maps slot text to the object name a part is registered under; only WEAPON depends on
        // sub. An unknown name logs an error and returns empty, which the remove and visibility
        // helpers treat as nothing to do.
        if (part == "WEAPON")
        {
            if (sub == 0)
                return "WeaponR";
            else
                return "WeaponL";
        }
        else if (part == "HEAD")
        {
            return "Head";
        }
        else if (part == "UPPER")
        {
            return "Upper";
        }
        else if (part == "PANTS")
        {
            return "Pants";
        }
        else if (part == "GLOVE")
        {
            return "Glove";
        }
        else if (part == "BOOTS")
        {
            return "Boots";
        }
        else if (part == "HAIR")
        {
            return "Hair";
        }
        else if (part == "FACE")
        {
            return "Face";
        }
        else if (part == "COSTUME")
        {
            return "Costume";
        }

        Debug.LogError(string.Format("invalid part-name,  {0}", part));
        return string.Empty;
    }

    protected string GetParentName(string part, int sub)
    {
        if (part == "WEAPON")
        {
            if (sub == 0)
                return "FX_Weapon_Right";
            else
                return "FX_Weapon_Left";
        }

        Debug.LogError(string.Format("invalid part-parent-name,  {0}", part));
        return string.Empty;
    }

    public Transform GetFXWeaponCard(bool isLeftWeapon = false)
    {
        List<GameObject> wpnRoot = null;

        // Right hand unless isLeftWeapon is set.
        if (!isLeftWeapon)
            wpnRoot = GetPart(GetNamePartObject("WEAPON", 0));
        else
            wpnRoot = GetPart(GetNamePartObject("WEAPON", 1));

        // Returns null when no part is registered for that hand.
        if (wpnRoot == null || wpnRoot.Count <= 0)
            return null;

        Transform fxWpn = null;
        // fxWpn is overwritten on each pass, so the returned value comes from the last root in the
        // list and may be null.
        foreach (var root in wpnRoot)
        {
            fxWpn = root.transform.FindChild("Fx_Weapon_Card");
        }

        return fxWpn;
    }
    #endregion
}
