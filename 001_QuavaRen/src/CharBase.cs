/*
 * Runs one combat character (the player, an allied actor or a monster) by linking a game model,
 * ability stats, passive buffs, stat calculation, animation, particles and path finding to the
 * model's GameObject. The constructor picks the data source from the code: 0 is the player, a
 * value below -1 is an actor looked up by its absolute value, and a positive value is a monster
 * table row. init then builds the managers and hides the model. setActive shows it, adds physics
 * components and subscribes to animation-clip events, which drive skill movement, hit colliders,
 * effects, collision layers and sounds. AddDamage applies incoming hits, and Update counts down
 * timers and moves the character for knock-back and skills. Death passes from setDeath through the
 * animation-end callback into charBreak, and Dispose tears everything down.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;
using UniRx;

public class CharBase : IElement {

    /// <summary>
    /// Side this character fights for. It picks the Blue or Red hit-collider prefab, the layer
    /// restored after a no-collision window, and the fixed stand-up time for players who are
    /// knocked down.
    /// </summary>
    public AllianceCode AllianceID = AllianceCode.NONE;

    /// <summary>
    /// Lifecycle state: IDLE once activated or revived, DEATH in setDeath, then DESTORY for counted
    /// monsters or READY for non-monsters in charBreak. Dispose also sets DESTORY.
    /// </summary>
    public CHA_STATE _charState = CHA_STATE.NONE;

    /// <summary>
    /// Handles for the nine animation-event subscriptions. The list is created in setActive,
    /// rebuilt in reFresh and disposed in Dispose.
    /// </summary>
    private List<IDisposable> rxSubscribe;

    /// <summary>
    /// Kept as a long, but the public code property casts it to int. Positive means a monster; 0
    /// and values below -1 select the player and actor branches in the constructor.
    /// </summary>
    private long _code = 0;

    private IGameModel m_GameModel = null;
    private ICharControl m_ICharControl = null;
    private Ability m_Ability = null;
    private EquipManager m_equipMng = null;
    private PassiveBuffManager m_passiveBuffMng = null;
    private CalculationManager m_calculationMng = null;
    private CharacterController m_characterCtl = null;
    private PathFindManager m_pathFindMng = null;
    private AnimatorManager m_animatorMng = null;
    private SkillManager m_skillMng = null;
    private ParticleManager m_particleMng = null;
    private GameObject m_fowordObj = null;
    private GameObject m_rightObj = null;
    private PooledParticleSystem m_stunFX = null;

    private bool m_isDeath = false;

    private float m_rotateSpeed = 30f;
    /// <summary>
    /// Seconds left before a knocked-down character in KO_LOOP stands up. UpdateReactionValue
    /// counts it down each frame and stops once it falls below -1.
    /// </summary>
    private float m_reactionValue = 0;

    /// <summary>
    /// Knock-back distance in world units (table value × 0.01). It sets the knock-back speed, while
    /// the remaining-distance field below counts down to end the slide.
    /// </summary>
    private float m_knockBackDistance = 0;
    private float m_knockBackRemainDistance = 0;

    /// <summary>
    /// Per-slot skill cooldowns in seconds, set through setSkillCoolTime and counted down while not
    /// negative. That is why they settle just below zero rather than at exactly zero.
    /// </summary>
    private float m_skillCoolTime1;
    private float m_skillCoolTime2;
    private float m_skillCoolTime3;
    private float m_skillCoolTime4;

    private float m_expandCoolTime1;
    private float m_expandCoolTime2;

    /// <summary>
    /// Seconds of stun left. It is set from the hit's FunctionValue and counted down in UpdateStun;
    /// a negative value means no stun is running.
    /// </summary>
    private float m_stunTime = 0;
    /// <summary>
    /// Speed of the movement a skill animation drives. -1 means no skill movement; a positive value
    /// makes UpdateSkillMove slide the character along m_skillMoveDir.
    /// </summary>
    private float m_skillMoveSpeed = -1;

    private float m_pullValue;
    private Vector3 m_pullCastPosition = Vector3.zero;

    /// <summary>
    /// Knock-back direction, or for knock-downs a velocity already scaled by distance. It is
    /// cleared whenever the character leaves the damage and KO states.
    /// </summary>
    private Vector3 m_damageDir = Vector3.zero;
    private Vector3 m_skillMoveDir = Vector3.zero;

    private float m_poisonTime = 0;

    private int m_skillsp1 = 0;
    private int m_skillsp2 = 0;
    private int m_skillsp3 = 0;
    private int m_skillsp4 = 0;

    private bool IsPullStart = false;

    private estateCode _start_motion = estateCode.IDLE;


    private bool _superArmor = false;
    /// <summary>
    /// Seconds of super armor granted by passive_22 when a player's no-collision window ends.
    /// UpdateSuperAmor counts it down, and the superArmor property checks that it is above zero.
    /// </summary>
    private float SuperAmorDuration;
    private bool m_active = false;
    private int _ticCount = 0;
    private bool chk_damage_run;
    protected GameObject Emoticon;
    private PadDirection _tempPadDir = PadDirection.NONE;

    /// <summary>
    /// 액터 클래스는 1 ~ 5 까지의 캐릭터들을 생성시킨다. 
    /// </summary>
    /// <param name="actor"></param>
    public CharBase(ActorData actor) {

        // Hero built from an ActorData that already exists: its skill and equipment managers are
        // shared, and its abilities are added onto a fresh Ability.
        _code = 0;

        _superArmor = false;
        _ticCount = 0;
        _charState = CHA_STATE.NONE;
        _start_motion = estateCode.IDLE;
        m_active = false;
        m_Ability = new Ability();
        m_skillMng = actor.skillMng;
        m_equipMng = actor.equipMng;
        m_GameModel = new GoHeroModel(m_equipMng, actor.race, eCharacterType.ACTOR);
        m_Ability.Sum(actor.ability);

        init();
    }

    /// <summary>
    /// 몬슨터 생성 클래스 
    /// </summary>
    /// <param name="idx">맵에 배치 한 순서 0~5</param>
    /// <param name="code">몬스터 몹 테이블의 아이디, 0 이면 플레이어</param>
    public CharBase(int idx, long code, estateCode start_ani, Table_MOB ms = null) {

        // The code chooses the data source. 0 uses the global player data. A value below -1 looks
        // up an actor by its absolute value, so -5 reads actor 5. A positive value builds a
        // monster from the Table_MOB row passed in.
        _code = code;

        _superArmor = false;
        _ticCount = 0;
        _charState = CHA_STATE.NONE;
        _start_motion = start_ani;
        m_active = false;
        m_Ability = new Ability();

        if (_code == 0) {
            m_skillMng = Singleton<VData>.Instance.Player.skillMng;
            m_equipMng = Singleton<VData>.Instance.Player.equipMng;
            m_GameModel = new GoHeroModel(m_equipMng, idx, eCharacterType.PLAYER);
            m_Ability.Sum(Singleton<VData>.Instance.Player.ability);
        }
        else if (_code < -1) {

            ActorData actor = Singleton<VData>.Instance.ActorMng.getActor(Math.Abs(code));
            m_skillMng = actor.skillMng;
            m_equipMng = actor.equipMng;

            m_GameModel = new GoHeroModel(m_equipMng, idx, eCharacterType.ACTOR);
            m_Ability.Sum(actor.ability);
        }
        else if (_code > 0) {

            // A monster gets permanent super armor only when it resists all four effects:
            // knock-back, knock-down, stun and pull. If any one flag is false, it can still be
            // interrupted.
            _superArmor = (ms.knockback_Resist && ms.knockback_Down_Resit && ms.stun_Resit && ms.pull_Resit) ? true : false;

            // Monsters have no shared skill manager, so a new one is filled from the table's skill
            // list.
            m_skillMng = new SkillManager();//몬스터의 경우 무기나 스킬정보가 없음으로 몬스터 테이블의 스킬 정의값을 넣어준다.
            m_skillMng.SetSkills(ms.mob_Skill);
            m_GameModel = new GoMonsterModel(ms, idx, eCharacterType.MONSTER);
            // Monster stats replace the base ability and are not summed like hero stats, because
            // this Ability was just created.
            m_Ability.setbaseAbility(MonsterStatus.GetAbility(ms));
        }

        init();
    }

    public StateInfoUIManager m_stateInfoUIMng { get; private set; }
    public float InvincibeDuration { get; set; }

    private void init() {

        // The order matters. The model and ability are initialised first. PassiveBuffManager
        // receives this object. CalculationManager needs the ability, passives and equipment.
        // AnimatorManager needs the particle manager created just before it, plus
        // onAnimatorListener for clip-end callbacks.
        m_GameModel.init();
        m_Ability.init();

        //유닛데이터를 가지고 패시브 스킬를 가지고 있는 클래스 생성,실제적인 값으로 연산처리
        m_passiveBuffMng = new PassiveBuffManager();
        m_passiveBuffMng.Init(this);

        //능력치 계산하는 클래스  
        m_calculationMng = new CalculationManager();
        m_calculationMng.Init(this.m_Ability, this.m_passiveBuffMng, this.m_equipMng);

        m_particleMng = new ParticleManager();
        m_animatorMng = new AnimatorManager(this.m_GameModel.animators, this.m_GameModel.aniCtrl,
                                                this.m_GameModel.aniCtrlName, this.m_GameModel.acEvt, this.m_skillMng, this.m_particleMng,
                                                  this.onAnimatorListener, this);

        // Two empty helper objects sit one unit forward and one unit right of the model. FowordDir
        // and RightDir take their world-space offset from the model to get the current facing
        // axes.
        m_fowordObj = new GameObject("FowardObj");
        m_fowordObj.transform.parent = gameObject.transform;
        m_fowordObj.transform.localPosition = Vector3.forward;
        m_rightObj = new GameObject("RightObj");
        m_rightObj.transform.parent = gameObject.transform;
        m_rightObj.transform.localPosition = Vector3.right;

        // The model stays hidden until setActive runs.
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Turns each set-item bonus from the equipment manager into a passive buff (key, value, 0). It
    /// does nothing when there is no equipment manager or the bonus collection is null or empty.
    /// </summary>
    private void setSetItemPassive() {

        if (m_equipMng == null || m_equipMng.setItemPassive == null || m_equipMng.setItemPassive.Count <= 0)
            return;

        foreach (var x in m_equipMng.setItemPassive) {
            PassiveBuffInfo temp = new PassiveBuffInfo(x.Key, x.Value, 0);
            m_passiveBuffMng.Add(temp);
        }
    }

    /// <summary>
    /// 캐릭터 활성화.
    /// </summary>
    public void setActive(bool isTown = false) {
        // The m_active flag makes repeated calls do nothing while the character is active.
        // setDeath clears the flag, so it does not guard against calls after death.
        if (m_active == true)
            return;

        m_active = true;
        _charState = CHA_STATE.IDLE;

        rxSubscribe = new List<IDisposable>();

        // Set-item passives are added before the model is shown, so stat calculation already
        // includes them on the first active frame.
        setSetItemPassive();

        this.gameObject.SetActive(true);

        // Each animation-clip event stream is routed into aniStateOb with its event type. reFresh
        // repeats this same list of nine subscriptions after it rebuilds the animator.
        rxSubscribe.Add(m_GameModel.acEvt.onEventSkillMoveStart.Subscribe(evt => aniStateOb(evt, AnimEvent.onSkillMoveStart)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventSkillMoveEnd.Subscribe(evt => aniStateOb(evt, AnimEvent.onSkillMoveEnd)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventHit.Subscribe(evt => aniStateOb(evt, AnimEvent.onHit)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventFx.Subscribe(evt => aniStateOb(evt, AnimEvent.onFx)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventNotCollisonStart.Subscribe(evt => aniStateOb(evt, AnimEvent.onNotCollisionStart)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventNotCollisonEnd.Subscribe(evt => aniStateOb(evt, AnimEvent.onNotCollisionEnd)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventInvisibleStart.Subscribe(evt => aniStateOb(evt, AnimEvent.onInvisibleStart)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventInvisibleEnd.Subscribe(evt => aniStateOb(evt, AnimEvent.onInvisibleEnd)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventSound.Subscribe(evt => aniStateOb(evt, AnimEvent.onSound)));

        // A CharacterController is added on every activation, with its center one unit up for
        // heroes. UpdateSkillMove and UpdateDamageDir move the character only through this
        // controller.
        m_characterCtl = gameObject.AddComponent<CharacterController>();
        m_characterCtl.center = Vector3.up;

        if (_code > 0) {

            // Monster capsule sizes come from the table in hundredths: radius 50 and height 180
            // give 0.5 and 1.8 units. The center is then set to half the height (0.9 here) so the
            // capsule bottom sits at the model's origin.
            m_characterCtl.radius = mobSet.radius * 0.01f;
            m_characterCtl.height = mobSet.height * 0.01f;
            m_characterCtl.center = Vector3.up * m_characterCtl.height * .5f;
        }


        // Kinematic and without gravity, so physics contacts do not push the character around.
        Rigidbody rigidbody = gameObject.AddComponent<Rigidbody>();
        rigidbody.useGravity = false;
        rigidbody.isKinematic = true;              // kinematic 으로 안하면 플레이어가 밀림...바닥에 콜라이더가 있어도 밀림니다..ㅎㄷㄷ.

        m_pathFindMng = gameObject.AddComponent<PathFindManager>();
        m_pathFindMng.Init(this);

        // The floating state UI (m_stateInfoUIMng) is created only outside towns. Later code
        // null-checks it everywhere.
        if (!isTown) {
            m_stateInfoUIMng = new StateInfoUIManager();
            m_stateInfoUIMng.Init(this);
        }
    }

    /// <summary>
    /// Must be called after setActive, because that is where the path-finding component is created.
    /// Joypad and network controllers turn automatic path finding off; every other controller turns
    /// it on.
    /// </summary>
    public void SetConotroller(ICharControl iCharCtrl) {
        m_ICharControl = iCharCtrl;
        m_ICharControl.setChar(this);

        if (m_ICharControl is Ctrl_JPad) {
            m_pathFindMng.enabled = false;
        }
        else if (m_ICharControl is Ctrl_Net) {
            m_pathFindMng.enabled = false;
        }
        else
            m_pathFindMng.enabled = true;
    }

    /// <summary>
    /// A character placed already dead goes through the full death handling (kill counts, gold
    /// roll) before its DEATH animation plays.
    /// </summary>
    public void start_motion() {

        if (_start_motion == estateCode.DEATH) {
            setDeath();
        }
        SetAnimState(_start_motion);
    }

    /// <summary>
    /// 애니메이션 상태를 강제로 셋팅한다. 
    /// 공격이나 다른 모션이 끝나게 되면 GetProperAction() 에서 정해진 상태를 설정한다. 
    /// 따라서 IDLE 이나 RUN 같은 루트 모션을 제외한 상태에서는 이 함수로 벗어날 수 없음
    /// </summary>
    /// <param name="state"></param>
    public bool SetAnimState(estateCode state) {
        // Always returns true. Callers such as AddDamage that test the result therefore always
        // take the success branch when they go through this method and not an AI controller.
        m_animatorMng.setAnimState(state);

        return true;
    }

    public bool IsCurrentState(estateCode aniState) {
        return m_animatorMng.isCurrentState(aniState);
    }

    public estateCode GetAniState() {
        return m_animatorMng.currentState;
    }


    /// <summary>
    /// Turns the character toward dir on the horizontal plane only. Slerp with t = m_rotateSpeed ×
    /// deltaTime covers half the remaining angle per frame at 30 and 60 fps (t = 0.5), and snaps at
    /// once when t ≥ 1. Pitch and roll are zeroed so the model stays upright. A zero vector is
    /// ignored because LookRotation cannot use it.
    /// </summary>
    public void RotateTowards(Vector3 dir) {
        if (dir == Vector3.zero)
            return;

        Quaternion oldQuat = gameObject.transform.rotation;
        Quaternion targetQuat = Quaternion.LookRotation(dir);

        oldQuat = Quaternion.Slerp(oldQuat, targetQuat, m_rotateSpeed * Time.deltaTime);
        Vector3 eulerTemp = oldQuat.eulerAngles;
        eulerTemp.z = 0;
        eulerTemp.x = 0;

        oldQuat = Quaternion.Euler(eulerTemp);
        gameObject.transform.rotation = oldQuat;
    }

    /// <summary>
    /// 스킬의 데미지 판정 만 체킹함 
    /// </summary>
    /// <param name="hitInfo_Set"></param>
    public SkillHitInfo CreateSkillHitInfo(Table_SKILL_HIT_DATA hitInfo_Set, SkillPack skillPack, Vector3 skillOffset, float startDelay = 0) {

        // The prefab name is built from side and shape. A player quadrangle loads
        // "Collider/BoxBlue", an enemy circle loads "Collider/CylinderRed", and any other shape
        // keeps the plain colour name.
        String ColName = (AllianceID == AllianceCode.PLAYER) ? "Blue" : "Red";

        if (hitInfo_Set.hit_Shape == eHIT_SHAPE.QUADRANGLE) {
            ColName = "Box" + ColName;
        }
        else if (hitInfo_Set.hit_Shape == eHIT_SHAPE.CIRCULA) {
            ColName = "Cylinder" + ColName;
        }

        GameObject col = ResManager.LoadAndInstantiate("LocalResource", string.Format("Collider/{0}", ColName), true, true);
        //무기타입//원,사각//방향//위치//크기(반지름),(길이)
        Vector3 scale = new Vector3(hitInfo_Set.width, hitInfo_Set.height, hitInfo_Set.length);

        if (hitInfo_Set.hit_Type == eHIT_TYPE.BULLET) {
            scale = new Vector3(hitInfo_Set.bullet_Radius, 100, hitInfo_Set.bullet_Radius);
        }

        if(hitInfo_Set.hit_Type == eHIT_TYPE.TRAP) {
            scale = new Vector3(hitInfo_Set.trap_Radius, 100, hitInfo_Set.trap_Radius);            
        }        
        
        scale *= 0.01f;        
        
		// 박스 콜라이더 또는 원형 콜라이더의 스케일을 조정

		if (hitInfo_Set.hit_Shape == eHIT_SHAPE.QUADRANGLE) {

			// The box child is offset upward by half its height, so the table position marks the
			// box's bottom and not its center.
			col.transform.GetChild(0).localScale = new Vector3(scale.x, scale.y, scale.z);
			col.transform.GetChild(0).localPosition = new Vector3(hitInfo_Set.position.x, hitInfo_Set.position.y + scale.y * 0.5f, hitInfo_Set.position.z);

		}
		else if (hitInfo_Set.hit_Shape == eHIT_SHAPE.CIRCULA) {

			// A circle uses x for both horizontal axes, so only the width (or radius) matters. Its
			// y scale is halved before the half-height offset below.
			col.transform.GetChild(0).localScale = new Vector3(scale.x, scale.y * 0.5f, scale.x);	// y는 반으로 작게 (길쭉한 원을 만들기 위함)

			col.transform.GetChild(0).localPosition = new Vector3(hitInfo_Set.position.x, hitInfo_Set.position.y + scale.y * 0.5f, hitInfo_Set.position.z);


			// 각도 (원은 각도를 줄수있음)

			if (hitInfo_Set.angle > 0 && hitInfo_Set.angle < 360) {

				GameObject temp1 = ResManager.LoadAndInstantiate("LocalResource", "Collider/Angle", true, true);
				temp1.name = "Angle1";
				temp1.transform.position = col.transform.GetChild(0).localPosition;
				temp1.transform.GetChild(0).localScale = new Vector3(0.02f, scale.y + 0.3f, scale.x * 0.5f);
				temp1.transform.GetChild(0).localPosition = new Vector3(0, 0, scale.x * 0.25f);
				temp1.SetActive(true);

				GameObject temp2 = ResManager.LoadAndInstantiate("LocalResource", "Collider/Angle", true, true);
				temp2.name = "Angle2";
				temp2.transform.position = col.transform.GetChild(0).localPosition;
				temp2.transform.GetChild(0).localScale = new Vector3(0.02f, scale.y + 0.3f, scale.x * 0.5f);
				temp2.transform.GetChild(0).localPosition = new Vector3(0, 0, scale.x * 0.25f);
				temp2.SetActive(true);

				// The walls are parented before the collider is moved onto the character, so they
				// follow its rotation and position.
				temp1.transform.parent = col.transform;
				temp2.transform.parent = col.transform;

				temp1.transform.Rotate(Vector3.up, hitInfo_Set.angle * 0.5f);
				temp2.transform.Rotate(Vector3.up, -hitInfo_Set.angle * 0.5f);

			}
        }

        col.transform.rotation = gameObject.transform.rotation;
        col.transform.position = gameObject.transform.position;

        // The hit collider gets its own kinematic, gravity-free Rigidbody.
        Rigidbody rigidbody = col.AddComponent<Rigidbody>();
        rigidbody.useGravity = false;
        rigidbody.isKinematic = true;              

        col.SetActive(true);

        SkillHitInfo hitInfo = col.AddComponent<SkillHitInfo>();
        // SkillHitInfo gets the owner, table row, skill pack, spawn offset, delay and the owner's
        // current passive-buff dictionary.
        hitInfo.Init(this, hitInfo_Set, skillPack, skillOffset, startDelay, getPassiveBuffMng.GetPassiveBuffDictionary());

        return hitInfo;
    }

    public void aniStateOb(AniClipEventData data, AnimEvent evtType) {

        switch (evtType) {
            case AnimEvent.onSkillMoveStart: // 스킬에 따라서 앞으로 공격하기, 돌진, 뒤로빼기로 나뉜다. 수치는 스킬 테이블에서 가져옴 
                {
                    // Skill states map to skill-pack slots by their numeric value minus 501, so a
                    // state numbered 503 reads pack 2. hit uses the same mapping.
                    int idx = (int)data.stateCode - 501;
                    SkillPack skPack = m_skillMng.GetSkillPack(idx);

                    m_skillMoveSpeed = skPack.moveSpeed;

                    if (skPack.moveDirection == eMOVE_COURSE.FRONT) {
                        // The direction is taken from the facing at the moment the event fires and
                        // does not follow later turns. A course other than FRONT or BACK leaves
                        // the previous direction in place.
                        m_skillMoveDir = FowordDir;
                    }
                    else if (skPack.moveDirection == eMOVE_COURSE.BACK) {
                        m_skillMoveDir = -FowordDir;
                    }
                }
                break;
            case AnimEvent.onSkillMoveEnd: // 스킬에 따라서 앞으로 공격하기, 돌진, 뒤로빼기로 나뉜다. 수치는 스킬 테이블에서 가져옴 
                {
                    m_skillMoveSpeed = -1;
                    m_skillMoveDir = Vector3.zero;
                }
                break;
            case AnimEvent.onHit:        // 데미지 판정....
                {
                    hit(data);
                }
                break;
            case AnimEvent.onFx:         // 특정본에 이펙트 붙이자...
                {
                    fx(data);
                }
                break;
            case AnimEvent.onNotCollisionStart:
                // Layer 20 is used while the animation marks a no-collision window. The end event
                // restores 12 for players and 13 for others, which are the same values revival
                // assigns.
                gameObject.layer = 20;
                break;
            case AnimEvent.onNotCollisionEnd:
            {
                if(this.AllianceID == AllianceCode.PLAYER)
                {
                    gameObject.layer = 12;

                    if (getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_22))
                    {
                        // passive_22 is in hundredths of a second: a value of 150 gives 1.5 s of
                        // super armor after each no-collision window.
                        float temp = getPassiveBuffMng.GetValue(eOPTION_LIST.passive_22);
                        temp = temp * (float)0.01;
                        this.SuperAmorDuration = temp;

                        Debug.Log("<<PassiveLog>> passive_22 SuperAmorTime =" + temp, GameLogType.Passive);
                    }

                    if (getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_30))
                    {
                        float value = getPassiveBuffMng.GetValue(eOPTION_LIST.passive_30);

                        // passive_30 is a chance out of 10000: a value of 2500 passes about 25% of
                        // the time and grants one second of invincibility.
                        float ranValue = UnityEngine.Random.Range(0f, 10000f);

                        if (ranValue < value)
                        {
                            this.InvincibeDuration = 1f;

                            Debug.Log("<<PassiveLog>> passive_30 PassiveValue =" + value, GameLogType.Passive);
                        }
                    }
                }
                else
                    gameObject.layer = 13;
            }
            break;
            case AnimEvent.onInvisibleStart:
                getGameModel.setInvisible(true);
                break;
            case AnimEvent.onInvisibleEnd:
                getGameModel.setInvisible(false);
                break;
            case AnimEvent.onSound:
                OnSoundEvent(data);
                break;
        }
    }

    /// <summary>
    /// Called by AnimatorManager when a clip ends. Clearing the skill movement stops any slide that
    /// the SkillMoveEnd event never stopped. When a death loop ends, the body is handed to
    /// charBreak.
    /// </summary>
    private void onAnimatorListener(AniClipEventData data, AnimEvent evtType) {
        switch (evtType) {
            case AnimEvent.onEnd:
                m_skillMoveSpeed = -1;
                m_skillMoveDir = Vector3.zero;

                if (data.stateCode == estateCode.DEATH_LOOP || data.stateCode == estateCode.KO_DEATH_LOOP) {
                    charBreak();
                }
                break;
        }
    }

    private void hit(AniClipEventData data) {

        int idx = (int)data.stateCode - 501;

        SkillPack skPack = m_skillMng.GetSkillPack(idx);
        // data.index picks which hit box of the skill pack this event fires. A reaction type of
        // NONE spawns no collider at all.
        Table_SKILL_HIT_DATA tsh = skPack.hits[data.index].hitBox;

        if (tsh.trigger_Reaction_Type == eTRIGGER_REACTION_TYPE.NONE)
            return;

        if (tsh.hit_Type == eHIT_TYPE.TRAP) {
            //함정 이라면 몇 개를 뿌릴건지..

            int trapCount = Mathf.Max(1, tsh.trap_Offset_Count);
            Vector3 trapOffsetPosition = tsh.trap_Offset_Position;
            float time = tsh.trap_Offset_Time * 0.01f;
            for (int i = 0; i < trapCount; i++) {
                CreateSkillHitInfo(tsh, skPack, trapOffsetPosition * i, time * i);
            }
        }
        else {
            CreateSkillHitInfo(tsh, skPack, Vector3.zero, 0f);
        }
    }

    private void fx(AniClipEventData data) {

        // The particle manager decides which bone the named effect attaches to. After death the
        // shadow is hidden whenever an effect fires.
        eBONE_NAME bn = m_particleMng.getFx(data.param_string);

        fx_AttachBon(bn, data.param_bool, data.param_string);

        if(m_isDeath) {
            m_GameModel.setShadow(false);
        }                
    }

	private void fx_HitDamage() {

		eBONE_NAME bn = m_particleMng.getFx("HitEffect");

		fx_AttachBon(bn, true, "HitEffect");

	}

	private void fx_Stun() {

        eBONE_NAME bn = m_particleMng.getFx("StunEffect");
        // The stun effect is kept so setDeath and UpdateStun can clear it. For AI-controlled
        // characters it is moved by the monster table's stun_Fx_Offset.
        m_stunFX = fx_AttachBon(bn, true, "StunEffect");
		Ctrl_AI iCon = m_ICharControl as Ctrl_AI;
		if (iCon != null && m_stunFX != null) {
			Table_MOB mobSet = iCon.GetMobset;
            m_stunFX.transform.localPosition += iCon.GetMobset.stun_Fx_Offset;
		}

	}

    /// <summary>
    /// Looks up the pooled effect on the model's bone transform. A bone not listed in the switch
    /// returns null without spawning anything.
    /// </summary>
    private PooledParticleSystem fx_AttachBon(eBONE_NAME ab, bool attachChk, string path) {
        PooledParticleSystem pp = null;
        switch (ab) {
            case eBONE_NAME.BONE_HEAD:
                pp = m_particleMng.getPool(path, m_GameModel.trans_Head, attachChk);
                break;
            case eBONE_NAME.BONE_RIGHT_HAND:
                pp = m_particleMng.getPool(path, m_GameModel.trans_RHand, attachChk);
                break;
            case eBONE_NAME.BONE_LEFT_HAND:
                pp = m_particleMng.getPool(path, m_GameModel.trans_LHand, attachChk);
                break;
            case eBONE_NAME.BONE_WAIST:
                pp = m_particleMng.getPool(path, m_GameModel.trans_Pelvis, attachChk);
                break;
            case eBONE_NAME.BONE_FOOT:
                pp = m_particleMng.getPool(path, m_GameModel.trans_Foot, attachChk);
                break;
        }
        return pp;
    }

    private void OnSoundEvent(AniClipEventData data) {
        // The event's index is passed as the sound id and played at this character's transform.
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(data.index, this.getTrans);
    }

    /// <summary>
    /// 캐릭터 사망 처리
    /// </summary>
    private void setDeath() {
        // Runs only once, because m_isDeath guards it. Clearing m_active stops FixedUpdate
        // regeneration. The reaction timer is reset, path finding is switched off and the body
        // moves to layer 18.
        if (m_isDeath)
            return;

        if(m_stunFX != null) {
            m_stunFX.clear();
        }

        _charState = CHA_STATE.DEATH;

        m_active = false;
        m_isDeath = true;

        if (m_stateInfoUIMng != null) {
            m_stateInfoUIMng.SetActive(false);
        }

        m_reactionValue = 0;

        if (m_pathFindMng != null)
            m_pathFindMng.enabled = false;

        gameObject.layer = 18;

        // AI-controlled characters change animation through their controller; everyone else sets
        // it directly.
        Ctrl_AI iCon = m_ICharControl as Ctrl_AI;
        if (iCon != null) {
            iCon.SetAnimState(estateCode.DEATH);
        }
        else {
            SetAnimState(estateCode.DEATH);
        }

        CheackGoldDrop();
        SetCharCount();
    }

    /// <summary>
    /// Players and actors have no mob table, so they are never counted, and OBJECT-grade monsters
    /// are skipped too. BOSS and RADEBOSS raise the dungeon's boss count; every other grade raises
    /// the monster count.
    /// </summary>
    private void SetCharCount() {
        if (IsNoCountType() == false) {
            if (IsBossType())
                Singleton<VData>.Instance.Dungeon.IncreaseBossCount();
            else
                Singleton<VData>.Instance.Dungeon.IncreaseMonsterCount();
        }
    }

    private bool IsNoCountType() {
        if (mobSet == null || mobSet.grade == eGRADE.OBJECT)
            return true;

        return false;
    }

    private bool IsBossType() {
        if (mobSet.grade == eGRADE.BOSS ||mobSet.grade == eGRADE.RADEBOSS)
            return true;

        return false;
    }

    public void death() {
        setDeath();
    }

    private void CheackGoldDrop() {
        if (mobSet == null)
            return;

        // The drop chance is out of 10000, and the int Range excludes its upper bound. A
        // gold_Drop_Rate of 500 drops 5% of the time. The amount also excludes the max: a min of
        // 10 and a max of 20 gives 10 to 19.
        bool chkDropGold = UnityEngine.Random.Range(0, 10000) < mobSet.gold_Drop_Rate;

        if (chkDropGold) {
            int goldValue = UnityEngine.Random.Range(mobSet.gold_Drop_Min, mobSet.gold_Drop_Max);
            MonoSingleton<GameMain>.Instance.CreateGoldEffect(getTrans.position, goldValue);
        }
    }

    /// <summary>
    /// 넉 다운 비트 어택트 관련 수치 계산, 체력 감소, 체력바 갱신 등등.
    /// </summary>
    /// <param name="skillHitResult"> 스킬 기본 정보 </param>
    public void AddDamage(SkillHitResult skillHitResult) {

        // Once the chapter is cleared, hits are ignored completely and HPRate is not written.
        if (MonoSingleton<GameMain>.Instance.GetIschapterClear()) return;

        if (!skillHitResult.IsMiss) {

            // A miss skips everything up to the HPRate update, including the HP loss, reactions
            // and the hit effect.
            m_calculationMng.c_hp -= skillHitResult.FinalDamage;

            if (skillHitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_DOWN) {
                m_reactionValue = skillHitResult.ReactionValue;

                // 만약 내가 어벤져라면 어떤 공격을 맞아도 무조껀 0 초뒤에 일어난다.
                if (this.AllianceID == AllianceCode.PLAYER) {
                    // Players always stay down for one second, whatever the hit's ReactionValue.
                    m_reactionValue = 1f;
                    
                }
            }

            if (code == 0) {
                MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateHp();
            }
            else if (grade >= eGRADE.BOSS && grade != eGRADE.OBJECT) {
                MonoSingleton<GameUIManger>.Instance.bossInfo.UpdateHp();
            }


            if (code > 0) {
                if (this.m_GameModel.mobSet != null)
                    MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(this.m_GameModel.mobSet.attacked_Sound.index, this.getTrans);
            }
            else {
                if (m_equipMng != null)
                    MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(m_equipMng.PcRace.attacked_Sound.index, this.getTrans);
            }

            // Death is handled before the reaction code, so m_isDeath is already set when the
            // branches below decide whether to play a damage state.
            if (m_calculationMng.c_hp <= 0) {
                setDeath();
            }

            Ctrl_AI iCon = m_ICharControl as Ctrl_AI;

            if (iCon != null) {

                getGameModel.damageEffect();

                if (skillHitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_DOWN) {
                    // A knock-down stores a velocity and not just a direction: a unit direction
                    // with KnockDownDistance 200 slides the body at 2 units/s while it is in a KO
                    // state.
                    m_damageDir = (skillHitResult.DamageMoveDir * skillHitResult.KnockDownDistance) * 0.01f;
                    if (iCon.SetAnimState(estateCode.KO)) { // 뒤집어진게 반영되면 데미지 값도 반영한다. 
                        //플레이어 보다 몬스터 체력이 많을 경우 죽기전에 일어서는 오류를 잡기 위해 추가.
                        if (m_isDeath) {
                            // A character killed by a knock-down is first allowed to fall. The
                            // coroutine switches it to DEATH only after the KO sequence has
                            // reached KO_LOOP or KO_KO and KO_KO has finished.
                            MonoSingleton<GameMain>.Instance.StartCoroutine(DeathCheckKoAnimation());
                        }
                    }
                }
                else if (skillHitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_BACK) {
                    // 넉백 셋팅
                    m_knockBackDistance = skillHitResult.KnockBackDistance * 0.01f;
                    m_knockBackRemainDistance = skillHitResult.KnockBackDistance * 0.01f;
                    m_damageDir = skillHitResult.DamageMoveDir;
                    if (!m_isDeath) {
                        iCon.SetAnimState(estateCode.DAMAGE);
                    }
                }
                else if (skillHitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_BACK_MOVE) {
                    // 넉백 셋팅
                    m_knockBackDistance = skillHitResult.KnockBackDistance * 0.01f;
                    m_knockBackRemainDistance = skillHitResult.KnockBackDistance * 0.01f;
                    m_damageDir = skillHitResult.DamageMoveDir;
                    if (!m_isDeath) {
                        iCon.SetAnimState(estateCode.DAMAGE_RUN);
                    }
                }
                else if (skillHitResult.ReactionType == eTRIGGER_REACTION_TYPE.LIGHT) {
                }

                // 속성 기능
                if (skillHitResult.FunctionType == eTRIGGER_FUNCTION_TYPE.STURN) {
                    // A stun starts only on a living character that is not already stunned, and
                    // only if the controller accepts the STUN state. This branch exists only for
                    // AI-controlled characters.
                    if (m_isDeath == false && IsCurrentState(estateCode.STUN) == false && iCon.SetAnimState(estateCode.STUN)) {
                        m_stunTime = skillHitResult.FunctionValue;
                        fx_Stun();
                    }
                }
            }
            else {

                getGameModel.damageEffect();

                if (skillHitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_DOWN) {
                    m_damageDir = (skillHitResult.DamageMoveDir * skillHitResult.KnockDownDistance) * 0.01f;
                    if (SetAnimState(estateCode.KO)) { // 뒤집어진게 반영되면 데미지 값도 반영한다. 
                        //플레이어 보다 몬스터 체력이 많을 경우 죽기전에 일어서는 오류를 잡기 위해 추가.
                        if (m_isDeath) {
                            MonoSingleton<GameMain>.Instance.StartCoroutine(DeathCheckKoAnimation());
                        }
                    }
                }
                else if (skillHitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_BACK) {
                    // 넉백 셋팅
                    m_knockBackDistance = skillHitResult.KnockBackDistance * 0.01f;
                    m_knockBackRemainDistance = skillHitResult.KnockBackDistance * 0.01f;
                    m_damageDir = skillHitResult.DamageMoveDir;
                    if (!m_isDeath) {
                        SetAnimState(estateCode.DAMAGE);
                    }
                }
                else if (skillHitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_BACK_MOVE) {
                    // 넉백 셋팅
                    m_knockBackDistance = skillHitResult.KnockBackDistance * 0.01f;
                    m_knockBackRemainDistance = skillHitResult.KnockBackDistance * 0.01f;
                    m_damageDir = skillHitResult.DamageMoveDir;
                    if (!m_isDeath) {
                        SetAnimState(estateCode.DAMAGE_RUN);
                    }
                }
                else if (skillHitResult.ReactionType == eTRIGGER_REACTION_TYPE.LIGHT) {
                }
            }

		    fx_HitDamage();
        }

        // HPRate is written for misses as well, and never below zero.
        skillHitResult.HPRate = Mathf.Max(0, m_calculationMng.c_hpPercent); //데미지 처리 하고 난 후 남어있는 체력 

        if (mobSet != null) {
            if (mobSet.grade != eGRADE.OBJECT) {
            }
        }
    }
    // 몬스터 ko상태 죽음 체크
    private IEnumerator DeathCheckKoAnimation() {
        // Skips one frame so the KO state set just before can take effect before the polling
        // starts.
        yield return null;
        while (!IsCurrentState(estateCode.KO_LOOP) && !IsCurrentState(estateCode.KO_KO)) {
            yield return null;
        }

        while (IsCurrentState(estateCode.KO_KO)) {
            yield return null;
        }
        SetAnimState(estateCode.DEATH);
    }

    public void InitAniClipEvent() {

    }

    #region Property

    public Transform getTrans {
        get {
            if (this.gameObject == null)
                return null;

            return this.gameObject.transform;
        }
    }

    /// <summary>
    /// The character's GameObject is the game model's object; this and getTrans return null after
    /// Dispose has cleared the model.
    /// </summary>
    public GameObject gameObject {
        get {
            if (m_GameModel == null)
                return null;

            return m_GameModel.getModel;
        }
    }

    public IGameModel getGameModel {
        get {
            return m_GameModel;
        }
    }

    public AnimatorManager getAnimatorMng {
        get {
            return m_animatorMng;
        }
    }

    public PassiveBuffManager getPassiveBuffMng {
        get {
            return m_passiveBuffMng;
        }
    }

    public CalculationManager getCalculationMng {
        get {
            return m_calculationMng;
        }
    }

    public bool superArmor {
        get {
            // True if the current animation grants super armor, if the monster resists everything,
            // or while the passive_22 timer is running.
            return m_animatorMng.superArmor || _superArmor || SuperAmorDuration > 0;
        }
    }

    public bool Invincibe {
        get {
            // True if the current animation grants invincibility or while the passive_30 timer is
            // running.
            return m_animatorMng.invincibe ||InvincibeDuration > 0;
        }
    }

    public bool active {
        get {
            return m_active;
        }
    }

    public int code {
        get {
            return (int)_code;
        }
    }

    public int Index {
        get {
            return m_GameModel.index;
        }
    }

    public string name {
        get {
            return getTrans.name;
        }
    }

    public string desc {
        get {
            return String.Empty;
        }
    }

    public bool IsStun {
        get {
            return IsCurrentState(estateCode.STUN);
        }
    }

    public bool IsDeath {
        get {
            return m_isDeath;
        }
    }

    public float MoveSpeed {
        get {
            // 실제 이동 할때는 100.0 으로 
            return m_calculationMng.final_moveSpeed * 0.01f;
        }
    }

    public float RotateSpeed {
        get {
            return m_rotateSpeed;
        }
        set {
            m_rotateSpeed = value;
        }
    }

    public CHA_STATE getState {
        get {
            return _charState;
        }
    }

    public Ability getAbility() {
        return m_Ability;
    }

    public ICharControl getICharControl() {
        return m_ICharControl;
    }

    public PathFindManager getPathFindMng() {
        return m_pathFindMng;
    }

    public CharacterController getCharacterCtl() {
        return m_characterCtl;
    }

    public EquipManager getEquipMng() {
        return m_equipMng;
    }

    public Table_MOB mobSet {
        get {
            if (m_GameModel != null)
                return m_GameModel.mobSet;

            return null;
        }
    }

    /// <summary>
    /// Skill slots are numbered 1 to 4. Any other number reads as 0, and the setters ignore it.
    /// </summary>
    public float getSkillCoolTime(int skillNumber) {
        if (skillNumber == 1)
            return m_skillCoolTime1;

        if (skillNumber == 2)
            return m_skillCoolTime2;

        if (skillNumber == 3)
            return m_skillCoolTime3;

        if (skillNumber == 4)
            return m_skillCoolTime4;

        return 0;
    }

    public int getSkillSp(int skillNumber) {
        if (skillNumber == 1)
            return m_skillsp1;

        if (skillNumber == 2)
            return m_skillsp2;

        if (skillNumber == 3)
            return m_skillsp3;

        if (skillNumber == 4)
            return m_skillsp4;
        return 0;
    }

    public void setSkillCoolTime(int skillNumber, float cooltime) {
        if (skillNumber == 1)
            m_skillCoolTime1 = cooltime;
        else if (skillNumber == 2)
            m_skillCoolTime2 = cooltime;
        else if (skillNumber == 3)
            m_skillCoolTime3 = cooltime;
        else if (skillNumber == 4)
            m_skillCoolTime4 = cooltime;
    }

    public void setSkillSp(int skillNumber, int sp) {
        if (skillNumber == 1)
            m_skillsp1 = sp;
        else if (skillNumber == 2)
            m_skillsp2 = sp;
        else if (skillNumber == 3)
            m_skillsp3 = sp;
        else if (skillNumber == 4)
            m_skillsp4 = sp;
    }

    /// <summary>
    /// Only the two expand equipment slots have cooldowns. Any other slot reads as 0, and the
    /// setter ignores it.
    /// </summary>
    public float getExpandCoolTime(eEQUIP_SLOT expandType) {
        if (expandType == eEQUIP_SLOT.EXPEND_1)
            return m_expandCoolTime1;
        else if (expandType == eEQUIP_SLOT.EXPEND_2)
            return m_expandCoolTime2;
        return 0;
    }

    public void setExpandCoolTime(eEQUIP_SLOT expandType, float cooltime) {
        if (expandType == eEQUIP_SLOT.EXPEND_1)
            m_expandCoolTime1 = cooltime;
        else if (expandType == eEQUIP_SLOT.EXPEND_2)
            m_expandCoolTime2 = cooltime;
    }

    public Vector3 FowordDir {
        get {
            // The helper sits at local (0,0,1), so this is the model's current forward axis,
            // normalised in case the model is scaled.
            Vector3 dir = m_fowordObj.transform.position - gameObject.transform.position;
            dir.Normalize();
            return dir;
        }
    }
    public Vector3 RightDir {
        get {
            Vector3 dir = m_rightObj.transform.position - gameObject.transform.position;
            dir.Normalize();
            return dir;
        }
    }

    #endregion

    #region Update

    private void UpdateSkillMove() {
        if (m_characterCtl == null)
            return;

        if (!getCharacterCtl().enabled)
            return;

        // Entering IDLE, RUN or DAMAGE cancels any skill movement still active, so an interrupted
        // skill does not keep sliding.
        if (IsCurrentState(estateCode.IDLE) ||
             IsCurrentState(estateCode.RUN) ||
             IsCurrentState(estateCode.DAMAGE)) {
            m_skillMoveSpeed = -1;
        }

        if (m_skillMoveSpeed > 0) {
            // SimpleMove takes a velocity, so speed is in units per second along the stored
            // direction.
            getCharacterCtl().SimpleMove(m_skillMoveDir * m_skillMoveSpeed);
        }

    }

    private void UpdateDamageDir() {
        if (m_characterCtl == null)
            return;

        if (!getCharacterCtl().enabled)
            return;

        // 넉백은 이동시키는 값이 
        if (IsCurrentState(estateCode.DAMAGE) ||
                 IsCurrentState(estateCode.KO_DAMAGE) ||
                 IsCurrentState(estateCode.DEATH)) {


            if (m_knockBackRemainDistance > 0) {

                // The remaining distance drops by distance × knock_Back_Speed × 0.01 per second.
                // For example, 3 units at a global speed of 100 move at 3 units/s and finish after
                // about one second.
                float v = (m_knockBackDistance * Singleton<VData>.Instance.GlobalConfig.knock_Back_Speed * 0.01f) * Time.deltaTime;
                m_knockBackRemainDistance -= v;

                Vector3 dir = m_damageDir;
                dir.Normalize();

                getCharacterCtl().SimpleMove(dir * m_knockBackDistance * Singleton<VData>.Instance.GlobalConfig.knock_Back_Speed * 0.01f);
            }
        }
        else if (IsCurrentState(estateCode.KO) ||
                 IsCurrentState(estateCode.KO_KO) ||
                  IsCurrentState(estateCode.KO_DEATH)) {

            // 뒤로 쓰러지면서 팅김
            if (m_damageDir != Vector3.zero) {

                getCharacterCtl().SimpleMove(m_damageDir);

            }
        }
        else {

            // Any other state ends pending knock-back, so a new hit always starts from zero.
            m_damageDir = Vector3.zero;
            m_knockBackDistance = 0;
            m_knockBackRemainDistance = 0;
        }
    }

    private void UpdateReactionValue(float deltaTime) {
        // Below -1 the timer is idle. After a stand-up it keeps counting down for one more second,
        // then stops.
        if (m_reactionValue < -1) {
            return;
        }

        m_reactionValue -= deltaTime;

        if (m_reactionValue <= 0) {
            if (IsCurrentState(estateCode.KO_LOOP)) {

                Ctrl_AI iCon = m_ICharControl as Ctrl_AI;
                if (iCon != null) {
                    iCon.SetAnimState(estateCode.STANDUP);
                }
                else {
                    SetAnimState(estateCode.STANDUP);
                }
            }
        }
    }

    private IEnumerator StartPullCoroutine() {
        IsPullStart = true;

        yield return null;

        while (Vector3.Distance(getTrans.position, m_pullCastPosition) > m_pullValue) {

            if (Vector3.Distance(getTrans.position, m_pullCastPosition) > m_pullValue) {
                Vector3 dir = m_pullCastPosition - getTrans.position;
                dir.Normalize();

                getTrans.position += dir * 0.2f;
            }

            yield return null;
        }

        while (GetAniState() == estateCode.PULL) {
            SetAnimState(estateCode.IDLE);
            yield return null;
        }

        IsPullStart = false;
    }

    // 스턴
    private void UpdateStun(float deltaTime) {
        if (m_stunTime < 0) {
            return;
        }

        m_stunTime -= deltaTime;

        // While time remains the STUN state is re-applied if something replaced it. Once time runs
        // out, a stunned character returns to IDLE and its stun effect is removed.
        if (m_stunTime >= 0) {
            if (IsCurrentState(estateCode.STUN) == false) {
                SetAnimState(estateCode.STUN);
            }
        }
        else {
            if (IsCurrentState(estateCode.STUN)) {
                SetAnimState(estateCode.IDLE);

                if (m_stunFX != null) {
                    m_stunFX.clear();
                }
            }
        }
    }

    // 스킬 쿨타임 -_-;
    private void UpdateSkillCooltime(float deltaTime) {
        if (m_skillCoolTime1 >= 0) {
            m_skillCoolTime1 -= deltaTime;
        }

        if (m_skillCoolTime2 >= 0) {
            m_skillCoolTime2 -= deltaTime;
        }

        if (m_skillCoolTime3 >= 0) {
            m_skillCoolTime3 -= deltaTime;
        }

        if (m_skillCoolTime4 >= 0) {
            m_skillCoolTime4 -= deltaTime;
        }
    }

    private void UpdateExpandItemCooltime(float deltaTime) {

        if (m_expandCoolTime1 >= 0) {
            m_expandCoolTime1 -= deltaTime;
        }

        if (m_expandCoolTime2 >= 0) {
            m_expandCoolTime2 -= deltaTime;
        }
    }

    #region MonoBehaviour

    public void FixedUpdate() {
        if (!active)
            return;

        _ticCount++;
        // HP and SP regenerate once every 300 fixed steps, which is six seconds at a 0.02 s fixed
        // timestep. The player info panel is then refreshed.
        if (_ticCount != 0 && _ticCount % 300 == 0) {
            _ticCount = 0;

            int tHP = m_calculationMng.regenerationHP();
            int tSP = m_calculationMng.regenerationSP();

            MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateHp();
            MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateSp();
        }
    }

    public void Update() {

        float dTime = Time.deltaTime;

        // The controller updates first, so any state it sets this frame is already seen by the
        // movement and timer steps that follow.
        if (m_ICharControl != null)
            m_ICharControl.Update();

        if (m_passiveBuffMng != null)
            m_passiveBuffMng.Update();

        UpdateSkillMove();
        UpdateDamageDir();
        UpdateReactionValue(dTime);
        UpdateStun(dTime);
        UpdateSkillCooltime(dTime);
        UpdateExpandItemCooltime(dTime);
        UpdateEmoticon();
        UpdateSuperAmor(dTime);
        UpdateInvincibe(dTime);

    }
    #endregion
    public void LateUpdate() {
        if (m_stateInfoUIMng != null)
            m_stateInfoUIMng.Update();
    }

    #endregion

    #region Action Function

    public eGRADE grade {
        get { return mobSet != null ? mobSet.grade : eGRADE.NONE; }
    }

    /// <summary>
    /// Reached when a death loop animation ends. Counted monsters become DESTORY. OBJECT-grade
    /// monsters stay in DEATH. Non-monsters become READY and send the "DiedAvatar" message.
    /// </summary>
    private void charBreak() {
        if (_code > 0) { // 몬스터가 죽었다면 
            if (mobSet != null && mobSet.grade != eGRADE.OBJECT) {
                _charState = CHA_STATE.DESTORY;
            }
        }
        else {

            _charState = CHA_STATE.READY;
            GameStateManager.SendEventMessage("DiedAvatar", new object[0]);
        }
    }

    /// <summary>
    /// Undoes setDeath: HP and SP are refilled to their final maximums and the alliance layer is
    /// restored. If the controller runs an auto-battle pattern, it is notified of the revival.
    /// Needs setActive to have created the path finder.
    /// </summary>
    public void revival() {
        _charState = CHA_STATE.IDLE;

        m_active = true;
        m_isDeath = false;

        if (m_stateInfoUIMng != null)
            m_stateInfoUIMng.SetActive(true);


        m_pathFindMng.enabled = true;
        gameObject.layer = (_code > 0) ? 13 : 12;

        m_calculationMng.c_hp = m_calculationMng.final_hp;
        m_calculationMng.c_sp = m_calculationMng.final_sp;

        SetAnimState(estateCode.REVIVAL);

        MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateHp();
        MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateSp();

        //부활비석 몬스터 처리
        Ctrl_AI iMobCon = getICharControl() as Ctrl_AI;
        if (iMobCon != null) {
            AIPatternAutoBattle iAniPa = iMobCon.IAIPattern as AIPatternAutoBattle;
            if (iAniPa != null) {
                iAniPa.ReviveEvent();
            }
        }
    }

    public void reFresh() {

        // The animator and particle managers are rebuilt only after the model refreshes, so the
        // new AnimatorManager binds to the model's current animators and event source. The event
        // subscriptions are disposed and made again for the same reason.
        if (m_animatorMng != null)
            m_animatorMng.Dispose();

        if (rxSubscribe != null && rxSubscribe.Count > 0) {
            for (int i = 0; i < rxSubscribe.Count; i++) {
                rxSubscribe[i].Dispose();
                rxSubscribe[i] = null;
            }
            rxSubscribe.Clear();
            rxSubscribe.Capacity = 0;
        }

        m_particleMng.Dispose();

        m_particleMng = null;
        m_animatorMng = null;

        getGameModel.reFresh();

        m_particleMng = new ParticleManager();
        m_animatorMng = new AnimatorManager(this.m_GameModel.animators, this.m_GameModel.aniCtrl,
                                                this.m_GameModel.aniCtrlName, this.m_GameModel.acEvt, this.m_skillMng, this.m_particleMng,
                                                  onAnimatorListener, this);

        rxSubscribe.Add(m_GameModel.acEvt.onEventSkillMoveStart.Subscribe(evt => aniStateOb(evt, AnimEvent.onSkillMoveStart)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventSkillMoveEnd.Subscribe(evt => aniStateOb(evt, AnimEvent.onSkillMoveEnd)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventHit.Subscribe(evt => aniStateOb(evt, AnimEvent.onHit)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventFx.Subscribe(evt => aniStateOb(evt, AnimEvent.onFx)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventNotCollisonStart.Subscribe(evt => aniStateOb(evt, AnimEvent.onNotCollisionStart)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventNotCollisonEnd.Subscribe(evt => aniStateOb(evt, AnimEvent.onNotCollisionEnd)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventInvisibleStart.Subscribe(evt => aniStateOb(evt, AnimEvent.onInvisibleStart)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventInvisibleEnd.Subscribe(evt => aniStateOb(evt, AnimEvent.onInvisibleEnd)));
        rxSubscribe.Add(m_GameModel.acEvt.onEventSound.Subscribe(evt => aniStateOb(evt, AnimEvent.onSound)));
    }

    public void addPassiveBuff(Table_SKILL_ACTIVE skillInfo) {

        // The skill's passive ability index is looked up in the option table, and its option type
        // and value are added as a permanent passive buff.
        Table_OPTION tOption = TableManager.Get<Table_OPTION>(skillInfo.passive_Ability.index);
        PassiveBuffInfo buff = new PassiveBuffInfo(tOption.option_List, tOption.ability_Value, 0);

        Debug.Log("Add passiveBuff - SKILL_TYPE = " + skillInfo.skill_Type + "  OPTION_LIST =" + buff.eAbilityType + "  ABILITY_VALUE ="+ buff.Value, GameLogType.Passive);
        m_passiveBuffMng.Add(buff);
    }


    public Table_SKILL_ACTIVE getSkillInfo(estateCode aniState) {
        return m_animatorMng.getSkillInfo(aniState);
    }

    public void PlayAnimation(string name, bool loop) {
        if (m_animatorMng != null) {
            m_animatorMng.PlayAni(name, loop);
        }
    }

    public void SetCostume(string ava, string ctrl, string parts) {
        // Only hero models support costumes. After the swap the animator manager is pointed at the
        // new animators; monsters ignore this.
        GoHeroModel hero = m_GameModel as GoHeroModel;
        if (hero != null) {
            hero.SetCostume(ava, ctrl, parts);
            m_animatorMng.SetAnimator(hero.animators);
        }
    }

    /// <summary>
    /// 캐릭터이모티콘
    /// </summary>
    /// <param name="tex"></param>
    /// 
    public void SetEmoticon(string tex)
    {
        // The emoticon object is created lazily. An empty texture name destroys it, and Unity's
        // null comparison then treats the destroyed object as null, so UpdateEmoticon skips it and
        // the next call creates a fresh one.
        if (Emoticon == null)
            Emoticon = new GameObject();

        if (Emoticon != null)
        {
            if (string.IsNullOrEmpty(tex)) {

                UnityEngine.Object.Destroy(Emoticon.gameObject);
            }
            else {
                UITexture ui = Emoticon.GetComponent<UITexture>();

                if (ui == null) {
                    ui = Emoticon.AddComponent<UITexture>();
                }

                if (ui != null) {
                    // Loads the texture by name with ".png" added, sizes it to the texture's
                    // pixels and parents it under the NGUI panel, then moves it over the head at
                    // once.
                    var t = ResManager.Load<Texture2D>(tex + ".png", string.Empty, false, true);

                    if (t != null) {
                        ui.mainTexture = t;
                        NGUITools.MakePixelPerfect(ui.transform);
                        GameUtility.AddChild(ui.transform, UIManager.getinstance.PanelNGUI1.transform);
                        // 만들어진 이모티콘을 초기 위치로 올린다
                        UpdateEmoticon();
                    }
                }
            }
        }
    }
    
    private void UpdateEmoticon()
    {
        if (Emoticon != null)
        {
            // 머리 위치에서 값을 가져와서 넣어준다
            Vector3 temp = this.m_GameModel.trans_Head.position + new Vector3(0.43f, 0.2f, 0f);
            // Converts a point slightly up and to the side of the head into screen space with the
            // main camera, then back into NGUI world space with the UI panel's camera. The fixed
            // 0.55 scale is reapplied every frame.
            var cam = NGUITools.FindCameraForLayer(UIManager.getinstance.PanelNGUI1.gameObject.layer);
            temp = UnityEngine.Camera.main.WorldToScreenPoint(temp);
            Emoticon.transform.position = cam.ScreenToWorldPoint(new Vector3(temp.x, temp.y, 0));
            Emoticon.transform.localScale = new Vector3(0.55f,0.55f,0.55f);
        }
        
    }

    private void UpdateSuperAmor(float deltaTime) {
        if(SuperAmorDuration > 0) {
            SuperAmorDuration -= deltaTime;
        }
    }

    private void UpdateInvincibe(float deltaTime) {
        if (InvincibeDuration > 0) {
            InvincibeDuration -= deltaTime;
        }
    }

    /// <summary>
    /// Same as SetCostume but for the stall model; only hero models react.
    /// </summary>
    public void SetStall(string ctrl, string parts) {
        GoHeroModel hero = m_GameModel as GoHeroModel;
        if (hero != null) {
            hero.SetStall(ctrl, parts);
            m_animatorMng.SetAnimator(hero.animators);
        }
    }

    public CharBase GetNearbyEnemy() {

        CharBase target = null;
        List<IElement> temp = new List<IElement>();
        for (int i = 0; i < temp.Count; i++) {
            var ch = temp[i] as CharBase;

            if (ch == null)
                continue;

            if (ch.AllianceID == AllianceID)
                continue;

            if ((ch.active == false) || (ch.IsDeath) || (ch.getCalculationMng.c_hp <= 0))
                continue;

            if (target == null)
                target = ch as CharBase;
            else {

                if (target.mobSet != null && ch.mobSet != null) {
                    if (target.mobSet.grade == eGRADE.OBJECT && ch.mobSet.grade != eGRADE.OBJECT)
                        target = ch;
                }

                float vDist1 = Vector3.Distance(this.getTrans.position, target.getTrans.position);
                float vDist2 = Vector3.Distance(this.getTrans.position, ch.getTrans.position);

                if (vDist1 > vDist2) {
                    target = ch;
                }
            }
        }

        return target;
    }

    public virtual void reset() {

    }

    #endregion

    /// <summary>
    /// Tears down in this order: subscriptions, helper object, state UI, controller, animator,
    /// model, ability and particles. Negative sentinels are left in the codes and timers so later
    /// reads treat the character as gone.
    /// </summary>
    public void Dispose() {
        _charState = CHA_STATE.DESTORY;
        m_active = false;
        m_isDeath = true;
        if (rxSubscribe != null) {
            for (int i = 0; i < rxSubscribe.Count; i++) {
                rxSubscribe[i].Dispose();
                rxSubscribe[i] = null;
            }
            rxSubscribe.Clear();
            rxSubscribe.Capacity = 0;
            rxSubscribe = null;
        }

        if (m_fowordObj != null) {
            GameObject.Destroy(m_fowordObj);
        }

        if (m_stateInfoUIMng != null) {
            m_stateInfoUIMng.Destroy();
        }

        if (m_ICharControl != null) {
            m_ICharControl.Dispose();
        }

        if (m_animatorMng != null) {
            m_animatorMng.Dispose();
        }

        if (m_GameModel != null) {
            m_GameModel.Dispose();
        }

        if (m_Ability != null) {
            m_Ability.Dispose();
        }

        if (m_particleMng != null) {
            m_particleMng.Dispose();
        }

        m_stateInfoUIMng = null;
        m_animatorMng = null;
        m_GameModel = null;
        m_ICharControl = null;
        m_Ability = null;
        m_particleMng = null;
        m_characterCtl = null;
        m_pathFindMng = null;
        m_fowordObj = null;

        m_passiveBuffMng = null;

        if (m_skillMng != null)
            m_skillMng = null;


        AllianceID = AllianceCode.NONE;
        _code = -1;
        m_rotateSpeed = -1;
        m_skillMoveSpeed = -1;
        m_reactionValue = -1;
        m_knockBackDistance = -1;
        m_knockBackRemainDistance = -1;
        m_damageDir = Vector3.zero;
        m_skillMoveDir = Vector3.zero;
        _ticCount = -1;
    }



}
