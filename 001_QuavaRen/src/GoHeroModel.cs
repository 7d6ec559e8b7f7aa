/*
 * Builds and maintains a player character as several prefab parts under one model object, each
 * body part driven by its own Animator that shares one avatar and one controller. createModel
 * first has readPath turn the equipment manager's items into one prefab path per part slot. It
 * then creates body parts before weapon and shield, because the pelvis part supplies the hand,
 * head, pelvis and foot bones they hang from. SetCostume replaces the whole set with one costume
 * object, and SetStall appends or replaces one extra animated part. _parts, _prefabPaths and
 * _animators are indexed by slot, except that in the equipment layout body slot i uses animator
 * i-2.
 */
using UnityEngine;
using System.Collections;

public class GoHeroModel : GameBaseModel
{
    /// <summary>
    /// Number of readPath passes: slots 0 and 1 come from the weapon, and slots 2 to 6 from
    /// equipment indices 1 to 5.
    /// </summary>
    public const int equipCount = 7;

    //실제 유저 장비
    EquipManager equicMng;

    /// <summary>
    /// True once SetStall has grown the part arrays by one slot; no code here clears it, so later
    /// calls keep the grown size and replace the last slot.
    /// </summary>
    bool IsStall = false;

    //********************  초기화  ********************//
    public GoHeroModel(EquipManager p_equicMng, int p_index, eCharacterType p_type) :
        base(null, p_index, p_type)
    {
        equicMng = p_equicMng;
        _aniCtrlName = equicMng.aniCtrlName;
    }

    public override void init()
    {
        // _model must already be set, since the shadow is parented to it; the position is set in
        // world space first, and assigning parent keeps that world position.
        _shadow = ResManager.LoadAndInstantiate("Shadow", "Shadow");
        _shadow.transform.position = Vector3.up * 0.1f;
        _shadow.transform.parent = _model.transform;
        _shadow.transform.localScale = new Vector3(0.8f, 1f, 0.8f);

        // Only in the dungeon scene does the shadow get the ProjectShadow layer; elsewhere it
        // keeps the prefab's layer.
        if (UIManager.getinstance != null && UIManager.getinstance.getCurrentScene == UIManager.SCENE_ORDER.DUNGEON)
        {
            _shadow.layer = (int)ResManager.eLayerNumber.ProjectShadow;
        }

        // The equipment layout has one slot per eTotalPart value, set before initModel runs.
        _partsCount = (int)eTotalPart.MAX;
        initModel();
    }

    /// <summary>
    /// Destroys each instantiated part and clears its path; with no parts nothing happens.
    /// _animators keeps its length with null entries, and only animator slots that exist are
    /// cleared, since that array can be shorter than _parts.
    /// </summary>
    public override void removeAllModel()
    {
        if (_parts != null)
        {
            for (int i = 0; i < _parts.Length; ++i)
            {
                if (_parts[i] != null)
                {
                    ResManager.Destroy(_parts[i]);
                    _parts[i] = null;
                    _prefabPaths[i] = null;
                }

                if (i < _animators.Length)
                {
                    _animators[i] = null;
                }

            }
        }

        _parts = null;
        _prefabPaths = null;
    }

    /// <summary>
    /// Adds one extra animated object, loaded from Etc in the Player group, as the last part slot,
    /// or rebuilds that slot on repeat calls. It needs _parts, _prefabPaths and _animators already
    /// set, as by createModel or SetCostume. The new controller replaces _aniCtrl, which
    /// createParts also reads later.
    /// </summary>
    public void SetStall(string ctrl, string parts)
    {
        string aniPath = "Prefabs/AnimatorControl/Etc/" + ctrl;

        _aniCtrl = Resources.Load<UnityEngine.RuntimeAnimatorController>(aniPath);

        // Example with N parts and N-2 animators: the first call makes N+1 parts and N-1
        // animators, and later calls keep N+1 and N-1.
        int tempPartsCount = IsStall == false ? _partsCount + 1 : _partsCount;
        int tempAniCount = IsStall == false ? _animators.Length + 1 : _animators.Length;

        GameObject[] Objects = new GameObject[tempPartsCount];
        string[] Strings = new string[tempPartsCount];
        Animator[] Animators = new Animator[tempAniCount];

        for (int i = 0; i < tempPartsCount; ++i)
        {
            // Every slot but the last is copied; animators are copied only below their own last
            // index, which belongs to the stall.
            if (i < tempPartsCount - 1)
            {
                Objects[i] = _parts[i];
                Strings[i] = _prefabPaths[i];
                if (i < tempAniCount - 1)
                    Animators[i] = _animators[i];
            }
            else
            {
                // On repeat calls the old stall object and its Animator still hold the last slots
                // and are destroyed before the new one loads; on the first call those slots do not
                // exist yet.
                if (_parts.Length > i && _parts[i] != null)
                {
                    MonoBehaviour.Destroy(_parts[i]);
                    _parts[i] = null;
                }

                if (_animators.Length > tempAniCount - 1 && _animators[tempAniCount - 1] != null)
                {
                    MonoBehaviour.Destroy(_animators[tempAniCount - 1]);
                    _animators[tempAniCount - 1] = null;
                }

                Objects[i] = ResManager.LoadAndInstantiate("Player", "Etc/" + parts);
                Objects[i].transform.position = _model.transform.position;
                Objects[i].transform.rotation = _model.transform.rotation;
                Strings[i] = string.Empty;
                // The stall uses the new controller but the current _avatar, so the avatar from
                // createModel or SetCostume must still be loaded.
                Animators[tempAniCount - 1] = Objects[i].AddComponent<Animator>();
                Animators[tempAniCount - 1].runtimeAnimatorController = _aniCtrl;
                Animators[tempAniCount - 1].applyRootMotion = true;
                Animators[tempAniCount - 1].avatar = _avatar;

                Objects[i].transform.SetParent(_model.transform, true);

                // GetComponentsInChildren includes the root, so the root and every descendant move
                // to the model's layer.
                foreach (Transform child in Objects[i].GetComponentsInChildren<Transform>())
                {
                    child.gameObject.layer = _model.layer;
                }
            }
        }

        // The arrays are swapped only after the loop, so the reads above still see the old arrays.
        _parts = Objects;
        _prefabPaths = Strings;
        _animators = Animators;
        _partsCount = tempPartsCount;
        IsStall = true;

        getShaderSetting();
    }

    /// <summary>
    /// Replaces all parts with one costume object that carries its own Animator, bones and
    /// AniClipEvent; the avatar and controller load from the given names plus .prefab and
    /// .controller.
    /// </summary>
    public void SetCostume(string ava, string ctrl, string parts)
    {
        removeAllModel();

        // With a single slot, SetInvisibleWeapon's length check skips the costume entirely.
        _partsCount = 1;

        string avatarPath = ava;
        string aniControllerPath = ctrl;

        //아바타 객체 생성
        GameObject avaObj = ResManager.Load<GameObject>("Avatar", avatarPath + ".prefab");
        _avatar = avaObj.GetComponent<AvatarPicker>().avatar;

        _aniCtrl = ResManager.Load<UnityEngine.RuntimeAnimatorController>("Animator", aniControllerPath + ".controller");

        _parts = new GameObject[_partsCount];
        _prefabPaths = new string[_partsCount];
        _animators = new Animator[_partsCount];


        for (int i = 0; i < _partsCount; ++i)
        {
            _parts[i] = ResManager.LoadAndInstantiate("Player", "Costume/" + parts);
            _parts[i].transform.position = _model.transform.position;
            _parts[i].transform.rotation = _model.transform.rotation;
            _prefabPaths[i] = string.Empty;
            _animators[i] = _parts[i].AddComponent<Animator>();
            _animators[i].runtimeAnimatorController = _aniCtrl;
            _animators[i].applyRootMotion = true;
            _animators[i].avatar = _avatar;

            _parts[i].transform.SetParent(_model.transform, true);

            foreach (Transform child in _parts[i].GetComponentsInChildren<Transform>())
            {
                child.gameObject.layer = _model.layer;
            }

            // The bone lookups are redone on the costume because the parts that held the old bones
            // were destroyed.
            _bon_LHand = findTransChild(_parts[i].transform, "FX_Weapon_Left");
            _bon_RHand = findTransChild(_parts[i].transform, "FX_Weapon_Right");
            _bon_Head = findTransChild(_parts[i].transform, "FX_Head");
            _bon_NamedHead = findTransChild(_parts[i].transform, "Bip01 Head");
            _bon_Pelvis = findTransChild(_parts[i].transform, "Bip001 Pelvis");
            _bon_Foot = findTransChild(_parts[i].transform, "FX_Root");

            _parts[i].AddComponent<AniClipEvent>();
        }

        getShaderSetting();
    }


    /// <summary>
    /// True for weapon types drawn as a pair, for which readPath gives the shield slot the weapon
    /// prefab with an _L suffix; unlisted types count as unpaired.
    /// </summary>
    bool weaponType(eWEAPON_TYPE sk)
    {
        switch (sk)
        {
            case eWEAPON_TYPE.SWORD_SHIELD:
            case eWEAPON_TYPE.CLAW:
            case eWEAPON_TYPE.DAGGER:
                return true;

            case eWEAPON_TYPE.TWO_HANDED_SWORD:
            case eWEAPON_TYPE.STAFF:
            case eWEAPON_TYPE.WAND:
                return false;

            default:

                return false;
        }
    }

    /// <summary>
    /// Slot 0 gets the weapon folder plus the weapon prefab. Slot 1 gets the same with _L for a
    /// paired weapon, else an empty string. Slot i from 2 to 6 gets equipment i-1 in the folder
    /// getPartsPath gives for slot i-1, and hair and face come last.
    /// </summary>
    void readPath()
    {
        Equipment ep = null;
        _prefabPaths = new string[_partsCount];

        string path = string.Empty;
        bool isPair = false;
        eEQUIP_SLOT tSlot = eEQUIP_SLOT.WEAPON;
        int tempIdx = 0;

        for (int i = 0; i < equipCount; ++i)
        {
            if (i == 0)
            {
                // With no weapon, i becomes 1 and the loop's ++i moves it to 2, so slots 0 and 1
                // stay null and createModel builds neither weapon nor shield.
                Equipment tempEquipment = (object)equicMng.getAt(0) as Equipment;
                if (tempEquipment == null)
                {
                    i = 1;
                    continue;
                }

                isPair = weaponType(((object)equicMng.getAt(0) as Equipment).weaponType);
            }
            else
            {
                tSlot = (eEQUIP_SLOT)(i - 1);
                tempIdx = i - 1;
                // For slot 1, path still holds the weapon folder from the previous pass, e.g.
                // weapon prefab D gives Prefabs/Weapon/D_L; for later slots this write is
                // overwritten below.
                if (isPair == true)
                {
                    _prefabPaths[i] = path + ((object)equicMng.getAt(0) as Equipment).getPrefabPath + "_L";
                }
                else
                {
                    _prefabPaths[i] = string.Empty;
                }
            }
            ep = (object)equicMng.getAt(tempIdx) as Equipment;
            path = getPartsPath(tSlot);

            // Slot 1 keeps the pair path or empty string set above; every other slot is written
            // here.
            if (i != 1)
            {
                _prefabPaths[i] = path + ep.getPrefabPath;
            }
        }

        // Hair and face are set after the loop, so they are filled even when no weapon is
        // equipped.
        path = "Prefabs/Player/Hair/";
        _prefabPaths[(int)eTotalPart.HAIR] = path + equicMng.hair;
        path = "Prefabs/Player/Face/";
        _prefabPaths[(int)eTotalPart.FACE] = path + equicMng.face;
    }

    /// <summary>
    /// Gives the folder prefix that createParts later strips; the Player in armour paths makes
    /// createParts load them from the Player group. Unknown slots give an empty prefix.
    /// </summary>
    string getPartsPath(eEQUIP_SLOT ik)
    {
        switch (ik)
        {
            case eEQUIP_SLOT.WEAPON: return "Prefabs/Weapon/";
            case eEQUIP_SLOT.HEAD: return "Prefabs/Player/";
            case eEQUIP_SLOT.UPPER: return "Prefabs/Player/";
            case eEQUIP_SLOT.PANTS: return "Prefabs/Player/";
            case eEQUIP_SLOT.GLOVE: return "Prefabs/Player/";
            case eEQUIP_SLOT.BOOTS: return "Prefabs/Player/";
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Avatar and controller must be loaded before any createParts call, since each new Animator
    /// takes both.
    /// </summary>
    public override void createModel()
    {
        //아바타 객체 생성       
        GameObject avaObj = ResManager.Load<GameObject>("Avatar", equicMng.avatar + ".prefab");
        _avatar = avaObj.GetComponent<AvatarPicker>().avatar;


        _aniCtrl = ResManager.Load<UnityEngine.RuntimeAnimatorController>("Animator", equicMng.aniCtrl + ".controller");

        readPath();
        _parts = new GameObject[_partsCount];
        // Body parts start after the shield slot, so the pelvis part has supplied the hand bones
        // before weapon and shield are attached.
        for (int i = (int)eTotalPart.SHIELD + 1; i < _partsCount; ++i)
        {
            _parts[i] = createParts(i, _prefabPaths[i], _model.transform);

            // Null or empty paths and failed loads leave a null entry and are skipped.
            if (_parts[i] == null)
            {
                continue;
            }

            if (i == (int)eTotalPart.PELVIS)
            {
                _bon_LHand = findTransChild(_parts[i].transform, "FX_Weapon_Left");
                _bon_RHand = findTransChild(_parts[i].transform, "FX_Weapon_Right");
                _bon_Head = findTransChild(_parts[i].transform, "FX_Head");
                _bon_NamedHead = findTransChild(_parts[i].transform, "Bip01 Head");
                _bon_Pelvis = findTransChild(_parts[i].transform, "Bip001 Pelvis");
                _bon_Foot = findTransChild(_parts[i].transform, "FX_Root");
            }

            else if (i == _partsCount - 1)
            {
                // The last body slot carries the AniClipEvent; if that slot failed to load, none
                // is added here.
                _acEvt = _parts[i].AddComponent<AniClipEvent>();
            }
        }

        //무기
        if (_bon_RHand != null)
        {
            // Without a right-hand bone from the pelvis part, no weapon is created.
            _parts[(int)eTotalPart.WEAPON] = createParts((int)eTotalPart.WEAPON, _prefabPaths[(int)eTotalPart.WEAPON], trans_RHand);
        }

        //방패
        if (_bon_LHand != null && _prefabPaths[(int)eTotalPart.SHIELD] != string.Empty)
        {
            // The shield slot is attached only when readPath gave it a path, which happens for
            // paired weapons.
            _parts[(int)eTotalPart.SHIELD] = createParts((int)eTotalPart.SHIELD, _prefabPaths[(int)eTotalPart.SHIELD], _bon_LHand);
        }

        if (_acEvt != null)
        {
            // Tags this model's animation events with its unique index.
            _acEvt.objCode = _index;
        }
        getShaderSetting();
    }

    /// <summary>
    /// Instantiates one part under trans and returns it, or null for a null or empty path or a
    /// failed load. Weapon and shield get no Animator; body slot idx uses animator idx-2, so
    /// _animators is lazily sized _partsCount-2.
    /// </summary>
    GameObject createParts(int idx, string path, Transform trans)
    {
        if (path == null || path == string.Empty || path == string.Empty)
        {
            return null;
        }

        if (_animators == null)
        {
            _animators = new Animator[_partsCount - 2];
        }

        GameObject newObj = null;
        // Backslashes are normalised so the prefixes below match, e.g. Prefabs\Player\Upper
        // becomes Prefabs/Player/Upper and then Upper in the Player group.
        path = path.Replace("\\", "/");

        // Any path containing Player loads from the Player group; all others load from the Weapon
        // group.
        if (path.Contains("Player") == true)
        {
            path = path.Replace("Prefabs/Player/", string.Empty);
            newObj = ResManager.LoadAndInstantiate("Player", ""+path);
        }
        else
        {
            path = path.Replace("Prefabs/Weapon/", string.Empty);
            newObj = ResManager.LoadAndInstantiate("Weapon", ""+path);
        }

        if (newObj == null)
        {
            return newObj;
        }

        //무기 아닌것들
        newObj.transform.position = trans.position;
        newObj.transform.rotation = trans.rotation;

        if (idx > (int)eTotalPart.SHIELD)
        {
            _animators[idx - 2] = newObj.AddComponent<Animator>();
            _animators[idx - 2].runtimeAnimatorController = _aniCtrl;
            _animators[idx - 2].applyRootMotion = true;
            _animators[idx - 2].avatar = _avatar;
        }

        // Passing true keeps the world pose copied from trans above.
        newObj.transform.SetParent(trans, true);

        foreach (Transform child in newObj.GetComponentsInChildren<Transform>())
        {
            child.gameObject.layer = _model.layer;
        }

        return newObj;
    }

    /// <summary>
    /// Shows or hides weapon and shield, touching only those whose active state differs from the
    /// request; with one part, as after SetCostume, nothing changes.
    /// </summary>
    public override void SetInvisibleWeapon(bool isInvisible)
    {
        if (_parts != null)
        {
            if (_parts.Length > 1 && _parts[(int)eTotalPart.WEAPON] != null
                && _parts[(int)eTotalPart.WEAPON].activeSelf == isInvisible)
            {
                _parts[(int)eTotalPart.WEAPON].SetActive(!isInvisible);
            }

            if (_parts.Length > 1 && _parts[(int)eTotalPart.SHIELD] != null
                && _parts[(int)eTotalPart.SHIELD].activeSelf == isInvisible)
            {
                _parts[(int)eTotalPart.SHIELD].SetActive(!isInvisible);
            }
        }
    }

    /// <summary>
    /// Tints the model red and schedules the restore; stopping a running restore first means a
    /// repeated hit restarts the 0.225 second timer instead of being ended early by the older one.
    /// </summary>
    public override void damageEffect()
    {
        setShaderSetting(Color.white, Color.white, 0f,
                    new Color32(255, 28, 28, 255), 1.25f);

        if (shader_Coroutine != null)
        {
            GameStateManager.Instance.StopCoroutine(shader_Coroutine);
        }

        shader_Coroutine = GameStateManager.Instance.StartCoroutine(StartDamageEffect(0.225f));
    }

    /// <summary>
    /// Restores the stored shader values after the delay and clears the handle, so the next
    /// damageEffect finds nothing to stop.
    /// </summary>
    public override IEnumerator StartDamageEffect(float time)
    {
        yield return new WaitForSeconds(time);
        setShaderSetting(shader_color, shader_outcolor, shader_outthickness, Color.black, 0f);
        shader_Coroutine = null;
    }
};
