/*
 * Builds and manages the visual side of a character. The constructor creates an empty root
 * GameObject, named and layered by character type. Subclasses fill _parts, the bones, the
 * animators and the shadow through the virtual createModel and removeAllModel hooks. For shaders,
 * getShaderSetting resets outline defaults and captures material colors; damageEffect then flashes
 * the parts white, and StartDamageEffect, run on GameStateManager, puts the captured values back.
 * Dispose stops pending work, destroys the objects and drops the cached references.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;

public class GameBaseModel : IGameModel {
    /// <summary>
    /// INVEN is -1 and WEAPON starts at 0, so the later members count up from there; for example,
    /// RING is 8 and FACE is 14.
    /// </summary>
    internal enum INVEN_KEY : int
    {
        INVEN = -1,
        WEAPON = 0,
        HEAD,
        UPPER,
        PANTS,
        GLOVE,
        BOOTS,
        NECKLACE,
        EARRING,
        RING,
        EXPEND1,
        EXPEND2,
        COSTUME,
        CARD,
        HAIR,
        FACE
    }

    protected int _index;
    protected string _name;
    protected GameObject _model;
    protected GameObject _shadow;
    /// <summary>
    /// Slots may be null; every loop over _parts skips them.
    /// </summary>
    protected GameObject[] _parts;
    protected string[] _prefabPaths;
    protected Transform _bon_LHand;
    protected Transform _bon_RHand;
    protected Transform _bon_Pelvis;
    protected Transform _bon_Head;
    protected Transform _bon_NamedHead;
    protected Transform _bon_Foot;
    protected AniClipEvent _acEvt;
    protected Avatar _avatar;
    protected Animator[] _animators;
    protected RuntimeAnimatorController _aniCtrl;
    protected RuntimeAnimatorController _aniCtrlNormal;
    protected Table_MOB m_mobSet;
    protected bool m_isInvisible;
    protected int _partsCount;
    protected string _aniCtrlName;

    protected Coroutine shader_Coroutine;
    protected eCharacterType m_type;

    /// <summary>
    /// These hold the material values used to restore the look after a damage flash. They keep
    /// these defaults until getShaderSetting reads real ones.
    /// </summary>
    protected Color shader_color = Color.black;
    protected Color shader_outcolor = Color.black;
    protected float shader_outthickness = 0.001f;
    protected Color RimColor = Color.black;
    protected float RimPower = 0.001f;
    
    /// <summary>
    /// PLAYER gets layer 12, ACTOR gets layer 19 with the index appended to its name, and MONSTER
    /// gets layer 13 with the table's model name. Any other type keeps layer 12. No parts are
    /// created here.
    /// </summary>
    public GameBaseModel(Table_MOB mobSet, int p_index, eCharacterType p_type) {
        _index = p_index;
        m_mobSet = mobSet;
        m_type = p_type;
        int model_layer = 12;

        switch (m_type)
        {
            case eCharacterType.PLAYER:
                _name = "Player";
                model_layer = 12;
                break;
            case eCharacterType.ACTOR:
                _name = "Actor Player" + p_index;
                model_layer = 19;
                break;
            case eCharacterType.MONSTER:
                _name = mobSet.model_Name;
                model_layer = 13;
                break;
        }

        _model = new GameObject(_name); // 개인 _model
        _model.layer = model_layer; // 캐릭터 기본 Layer는 캐릭터가 Setting되면, 다시정의된다. '.'
        _model.transform.position = Vector3.zero;
        _model.transform.rotation = Quaternion.Euler(Vector3.zero);
    }

    /// <summary>
    /// Delegates to createModel, which is empty here, so parts appear only when a subclass
    /// overrides it.
    /// </summary>
    protected void initModel() {
        createModel();
    }

    public virtual void init() { }
    public virtual void createModel() { }

    /// <summary>
    /// SetDefaultShaderValue runs first, so materials with _Outline report thickness 0.0015 and a
    /// white _Color. Properties are read in a fixed chain, and the first missing one ends reading
    /// for that renderer. Each renderer overwrites the stored values, so the last matching renderer
    /// wins.
    /// </summary>
    public void getShaderSetting()
    {
        for (int i = 0; i < _parts.Length; i++)
        {
            if (_parts[i] == null)
                continue;

            var bodyRender = _parts[i].GetComponentsInChildren<Renderer>();

            SetDefaultShaderValue(_parts[i]);

            foreach (Renderer render in bodyRender)
            {
                if (render.material.HasProperty("_Color") == false)
                {
                    continue;
                }
                shader_color = render.material.GetColor("_Color");

                if (render.material.HasProperty("_OutlineColor") == false)
                {
                    continue;
                }
                shader_outcolor = render.material.GetColor("_OutlineColor");

                if (render.material.HasProperty("_Outline") == false)
                {
                    continue;
                }
                shader_outthickness = render.material.GetFloat("_Outline");

                if (render.material.HasProperty("_RimColor") == false)
                {
                    continue;
                }
                RimColor = render.material.GetColor("_RimColor");

                if (render.material.HasProperty("_RimPower") == false)
                {
                    continue;
                }
                RimPower = render.material.GetFloat("_RimPower");
            }
        }
    }

    /// <summary>
    /// Only materials that have _Outline are changed, and they get both the fixed thickness and an
    /// opaque white _Color.
    /// </summary>
    public static void SetDefaultShaderValue(GameObject part)
    {
        Renderer[] all = part.GetComponentsInChildren<Renderer>();

        foreach (Renderer render in all)
        {
            if (render.material.HasProperty("_Outline") == false)
            {
                continue;
            }

            render.material.SetFloat("_Outline", 0.0015f);
            render.material.SetColor("_Color", new Color32(255, 255, 255, 255));
        }
    }

    /// <summary>
    /// Writes the same values to every renderer of every non-null part, following
    /// getShaderSetting's property chain: a missing property stops the writes for that renderer.
    /// </summary>
    protected void setShaderSetting(Color p_color, Color p_outcolor, float p_thickness, Color rimClr, float rimPower)
    {
        for (int i = 0; i < _parts.Length; i++)
        {
            if (_parts[i] == null)
                continue;

            var bodyRender = _parts[i].GetComponentsInChildren<Renderer>();

            foreach (Renderer render in bodyRender)
            {
                if (render.material.HasProperty("_Color") == false)
                {
                    continue;
                }
                render.material.SetColor("_Color", p_color);

                if (render.material.HasProperty("_OutlineColor") == false)
                {
                    continue;
                }
                render.material.SetColor("_OutlineColor", p_outcolor);

                if (render.material.HasProperty("_Outline") == false)
                {
                    continue;
                }
                render.material.SetFloat("_Outline", p_thickness);
                
                if(render.material.HasProperty("_RimColor") == false)
	            {
		            continue;
	            }
	            
	            render.material.SetColor("_RimColor", rimClr);
	            
	            if(render.material.HasProperty("_RimPower") == false)
	            {
		            continue;
	            }
	            
	            render.material.SetFloat("_RimPower", rimPower);
            }
        }
    }

    /// <summary>
    /// The early return skips redundant work. Renderers are disabled rather than parts deactivated,
    /// so the part objects stay active while hidden.
    /// </summary>
    public void setInvisible(bool isInvisible)
    {
        if (m_isInvisible == isInvisible)
            return;

        m_isInvisible = isInvisible;

        for (int i = 0; i < _parts.Length; i++)
        {
            if (_parts[i] == null)
                continue;

            var bodyRender = _parts[i].GetComponentsInChildren<Renderer>();
            foreach (var render in bodyRender)
            {
                render.enabled = !isInvisible;
            }
        }

        if (_shadow != null)
        {
            _shadow.SetActive(!isInvisible);
        }
    }

    public void setShadow(bool isActive)
    {
        if (_shadow != null)
        {
            _shadow.SetActive(isActive);
        }
    }

    /// <summary>
    /// Any running restore is stopped first, so each new hit restarts the 0.225 second timer and
    /// rapid hits extend the flash.
    /// </summary>
    public virtual void damageEffect()
    {
        setShaderSetting(Color.white, Color.white, 0.004f, Color.black, 0);

	    
        if (shader_Coroutine != null)
        {
            GameStateManager.Instance.StopCoroutine(shader_Coroutine);
        }

        shader_Coroutine = GameStateManager.Instance.StartCoroutine(StartDamageEffect(0.225f));
    }

    /// <summary>
    /// Restores the captured color, outline color and thickness, but writes rim as black with power
    /// 0 rather than the captured rim values. Clearing shader_Coroutine tells damageEffect and
    /// Dispose that nothing is pending.
    /// </summary>
    public virtual IEnumerator StartDamageEffect(float time)
    {
        yield return new WaitForSeconds(time);

        setShaderSetting(shader_color, shader_outcolor, shader_outthickness, Color.black, 0);
        shader_Coroutine = null;
    }

    public int index { get { return _index; } }
    public eCharacterType type { get { return m_type; } }
    public string aniCtrlName {
        get { return _aniCtrlName; }
    }
    public Table_MOB mobSet {
        get { return m_mobSet; }
    }

	public GameObject getModel { get { return _model; } }
    public AniClipEvent acEvt { get { return _acEvt; } }
    public Animator[] animators { get { return _animators; } }
    public RuntimeAnimatorController aniCtrl {
        get { return _aniCtrl; }
    }
    public RuntimeAnimatorController aniCtrlNormal {
        get { return _aniCtrlNormal; }
    }
    public Transform trans_LHand { get { return _bon_LHand; } }
    public Transform trans_RHand { get { return _bon_RHand; } }
    public Transform trans_Pelvis { get { return _bon_Pelvis; } }    
    public Transform trans_Head { get { return _bon_Head; } }
    public Transform trans_NamedHead { get { return _bon_NamedHead; } }
    public Transform trans_Foot { get { return _bon_Foot; } }

    /// <summary>
    /// Removal runs before creation, so the subclass rebuilds its parts from scratch.
    /// </summary>
    public void reFresh()
    {
        removeAllModel();
        createModel();
    }
    public void reset() { }
    public virtual void SetInvisibleWeapon(bool isInvisible)
    {

    }
    public virtual void removeAllModel()
    {

    }
    /// <summary>
    /// The restore coroutine is stopped first so it cannot write to materials after teardown.
    /// _acEvt is dereferenced directly, so it must be set beforehand. The root is destroyed after
    /// removeAllModel has handled the parts.
    /// </summary>
    public void Dispose() {
        if (shader_Coroutine != null)
        {
            GameStateManager.Instance.StopCoroutine(shader_Coroutine);
        }

        if (_shadow != null)
        {
            ResManager.Destroy(_shadow);
        }

        _acEvt.Destroy();
        removeAllModel();
        
        UnityEngine.Object.Destroy(_model);
        UnityEngine.Object.Destroy(_acEvt);
        _bon_LHand = null;
        _bon_RHand = null;
        _bon_Pelvis = null;
        _bon_Head = null;
        _bon_Foot = null;
        _acEvt = null;
        _model = null;
        _avatar = null;
        _aniCtrl = null;
        _partsCount = 0;
    }

    /// <summary>
    /// Returns the first transform under trans, trans included, whose name contains name as a
    /// substring, or null. An earlier partial match wins over a later exact one, and by Unity's
    /// default inactive children are not searched.
    /// </summary>
    public static Transform findTransChild(Transform trans, string name) {
        Transform[] results = trans.GetComponentsInChildren<Transform>();
        foreach (Transform bone in results) {
            if (bone.name.Contains(name))
                return bone;
        }
        return null;
    }

}
