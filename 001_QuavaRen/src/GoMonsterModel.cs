/*
 * Builds a monster from its Table_MOB row. init adds a shadow scaled by the mob radius and sets
 * the part count to one. createModel then loads the avatar and controller named in the row, fills
 * every path slot with the row's model name and instantiates it. The single object supplies the
 * bone transforms and the AniClipEvent, which receives this model's index. A multi-part branch
 * attaches slot 0 to the left-hand bone without an Animator. damageEffect flashes a white shader
 * tint for 0.225 seconds.
 */
using UnityEngine;
using System.Collections;

public class GoMonsterModel : GameBaseModel
{
    public GoMonsterModel(Table_MOB mobSet, int p_index, eCharacterType p_type) :
        base(mobSet, p_index, p_type)
    {
        _aniCtrlName = MonsterStatus.GetAniCtrlName(mobSet);
    }

    //********************  초기화  ********************//
    public override void init()
    {
        _shadow = ResManager.LoadAndInstantiate("Shadow", "Shadow");
        _shadow.transform.position = Vector3.up * 0.1f;
        _shadow.transform.parent = _model.transform;
        // The shadow scales uniformly with the mob radius, e.g. radius 150 gives 1.5 on each axis.
        _shadow.transform.localScale = Vector3.one * (float)mobSet.radius * 0.01f;

        if (UIManager.getinstance != null && UIManager.getinstance.getCurrentScene == UIManager.SCENE_ORDER.DUNGEON)
        {
            _shadow.layer = (int)ResManager.eLayerNumber.ObstacleShadow;
        }

        // No code here raises the count, so createModel takes its single-part branch after init.
        _partsCount = 1;
        initModel();
    }

    void readPath()
    {
        _prefabPaths = new string[_partsCount];

        for (int i = 0; i < _partsCount; ++i)
        {
            _prefabPaths[i] = m_mobSet.model_Name;
        }
    }

    /// <summary>
    /// _parts is not null-checked here, so createModel must have run first.
    /// </summary>
    public override void removeAllModel()
    {
        // 파츠가 부착됐음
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


        _parts = null;
        _prefabPaths = null;
    }


    public override void createModel()
    {
        //아바타 객체 생성   
        GameObject avaObj = ResManager.Load<GameObject>("Avatar", m_mobSet.avatar_Name + ".prefab");
        _avatar = avaObj.GetComponent<AvatarPicker>().avatar;

        _aniCtrl = ResManager.Load<UnityEngine.RuntimeAnimatorController>("Animator", m_mobSet.anicontroller_Name + ".controller");

        readPath();
        _parts = new GameObject[_partsCount];

        // The one object fills the WEAPON slot and gets the Animator, the bone lookups and the
        // AniClipEvent.
        if (_partsCount == 1)
        {
            _parts[(int)eTotalPart.WEAPON] = createParts((int)eTotalPart.WEAPON, _prefabPaths[(int)eTotalPart.WEAPON], _model.transform);
            _bon_LHand = findTransChild(_parts[(int)eTotalPart.WEAPON].transform, "FX_Weapon_Left");
            _bon_RHand = findTransChild(_parts[(int)eTotalPart.WEAPON].transform, "FX_Weapon_Right");
            _bon_Head = findTransChild(_parts[(int)eTotalPart.WEAPON].transform, "FX_Head");
            _bon_NamedHead = findTransChild(_parts[(int)eTotalPart.WEAPON].transform, "Bip01 Head");
            _bon_Pelvis = findTransChild(_parts[(int)eTotalPart.WEAPON].transform, "Bip001 Pelvis");
            _bon_Foot = findTransChild(_parts[(int)eTotalPart.WEAPON].transform, "FX_Root");
            _acEvt = _parts[(int)eTotalPart.WEAPON].AddComponent<AniClipEvent>();
        }

        else
        {
            // Slots from 1 are body parts, the pelvis slot gives the bones, the last slot gets the
            // AniClipEvent, and slot 0 hangs from the left hand.
            for (int i = 1; i < _partsCount; ++i)
            {
                _parts[i] = createParts(i, _prefabPaths[i], _model.transform);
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
                    _acEvt = _parts[i].AddComponent<AniClipEvent>();
                }
            }

            if (_bon_LHand != null)
            {
                _parts[(int)eTotalPart.WEAPON] = createParts(0, _prefabPaths[(int)eTotalPart.WEAPON], _bon_LHand);
            }
        }

        if (_acEvt != null)
        {
            _acEvt.objCode = _index;
        }

        getShaderSetting();
    }

    GameObject createParts(int idx, string path, Transform trans)
    {
        // Sized once: one entry for a single part, else one fewer than the parts, since slot 0 has
        // no Animator.
        if (_animators == null)
        {
            if (_partsCount == 1)
            {
                _animators = new Animator[_partsCount];
            }
            else
            {
                _animators = new Animator[_partsCount - 1];
            }
        }

        path = path.Replace("\\", "/");
        // Drops the first character after normalising, e.g. \Orc01 becomes /Orc01 and then Orc01;
        // an empty model name makes Remove throw.
        path = path.Remove(0, 1);

        GameObject newObj = ResManager.LoadAndInstantiate("Monster", ""+path);

        // In the multi-part layout slot 0 is only a transform holder and gets no Animator.
        if (_partsCount > 1 && idx == 0)
        {
            //트렌스폼용
        }
        else
        {
            _animators[idx] = newObj.AddComponent<Animator>();
            _animators[idx].runtimeAnimatorController = _aniCtrl;
            _animators[idx].applyRootMotion = true;
            _animators[idx].avatar = _avatar;
        }

        newObj.transform.parent = trans;
        // Each Animator's object is rescaled to the mob scale, e.g. scale 1.2 gives (1.2, 1.2,
        // 1.2).
        for (int i = 0; i < _animators.Length; ++i)
        {
            GameObject effectObj = _animators[i].gameObject;
            effectObj.transform.localScale = m_mobSet.scale * Vector3.one;
        }

        // Only the root object takes the model's layer; its children keep their own.
        newObj.layer = _model.layer;

        return newObj;
    }

    /// <summary>
    /// Flashes white; the restore delay and the restart on repeated hits follow the same pattern as
    /// the hero model.
    /// </summary>
    public override void damageEffect()
    {
        setShaderSetting(Color.white, Color.white, 0f,
                    new Color32(255, 255, 255, 255), 0.75f);

        if (shader_Coroutine != null)
        {
            GameStateManager.Instance.StopCoroutine(shader_Coroutine);
        }

        shader_Coroutine = GameStateManager.Instance.StartCoroutine(StartDamageEffect(0.225f));
    }

    public override IEnumerator StartDamageEffect(float time)
    {
        yield return new WaitForSeconds(time);
        setShaderSetting(shader_color, shader_outcolor, shader_outthickness, Color.black, 0f);
        shader_Coroutine = null;
    }
}
