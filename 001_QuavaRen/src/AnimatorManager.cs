/*
 * Drives a character's animation state from table data. The constructor walks every clip of the
 * controller, looks up its table row and rewrites the clip's events: start, end, effects, sounds,
 * hits, camera shakes, control-lock windows, movement, super armor and combo-input windows. At
 * runtime those events arrive through the AniClipEvent observables and are routed into aniStateOb,
 * which updates shared flags (control lock, super armor, invincibility, combo state). On a clip's
 * end it may chain to a follow-up state through setAnimState. setAnimState checks requests against
 * those same flags and cross-fades every animator. Dispose releases the subscriptions and maps,
 * after which the instance must not be used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class AnimatorManager
{
	/// <summary>
	/// State code to clip name. Only clips with a table row are added, so it also decides which
	/// states abstractState accepts.
	/// </summary>
	private Dictionary<estateCode, string> animationClips;

	/// <summary>
	/// Per state, the effect pool paths flagged for clearing. They are released when another state
	/// enters before this one has ended.
	/// </summary>
	private Dictionary<estateCode, string[]> clearFx;

	/// <summary>
	/// Resistance values per state, built from the same table row as the clip.
	/// </summary>
	private Dictionary<estateCode, SuperArmor> clips_SuperArmor;

	/// <summary>
	/// First skill info registered for each state in 501–509; read back through getSkillInfo.
	/// </summary>
	private Dictionary<estateCode, Table_SKILL_ACTIVE> skillinfo_dictionaty;

	/// <summary>
	/// Subscriptions made in the constructor, kept so Dispose can end them.
	/// </summary>
	private List<IDisposable> rxSubscribe;

	private Animator[] m_animators;

	private AniClipEvent m_acEvt;

	private RuntimeAnimatorController m_ctrl;

	/// <summary>
	/// Data of the last onEnter event, used to tell when a different state has begun.
	/// </summary>
	private AniClipEventData _currentAniEvt;

	private SkillManager m_skillMng;

	private ParticleManager m_particleMng;

	private CharBase CharModel;

	public bool proSqAttack => _proSqAttack;

	/// <summary>
	/// True while either the state-driven flag or the spawn timer flag is set.
	/// </summary>
	public bool invincibe
	{
		get
		{
			if (_invincibe || _spawn_invincibe)
			{
				return true;
			}
			return false;
		}
	}

	public bool superArmor => _superArmor;

	private estateCode _currentAnimState;

	/// <summary>
	/// Last state whose end was processed. aniStart ignores a new start of this state, and aniEnd
	/// ignores a repeat end of it except for damage states.
	/// </summary>
	private estateCode _endAnimState;

	/// <summary>
	/// Combo step whose input window is open, or ATTACK when no combo step is recorded.
	/// </summary>
	private estateCode _noSqAttack;

	/// <summary>
	/// Set when an ATTACK request arrives during an open combo window. chkSqAttack reads it when
	/// the window closes to decide whether to chain.
	/// </summary>
	private bool _chkSqAttack;

	/// <summary>
	/// True while a combo input window is open.
	/// </summary>
	private bool _proSqAttack;

	/// <summary>
	/// onCtrlLockStart clears this and onCtrlLockEnd sets it. While it is true, setAnimState
	/// refuses skill and run requests, and refuses attack requests unless a combo window is open.
	/// </summary>
	private bool _ctrlLock;

	private bool _superArmor;

	private bool _invincibe;

	private bool _spawn_invincibe;

	/// <summary>
	/// Layer used when a clip is restarted in PlayAni. Dispose sets it to -1.
	/// </summary>
	private int _layerIndex;

	/// <summary>
	/// Callback invoked from aniEnd with AnimEvent.onEnd for each end that is processed.
	/// </summary>
	private Action<AniClipEventData, AnimEvent> onAnimatorRequest;

	public estateCode currentState
	{
		// Town idle and run are folded into IDLE and RUN, so every comparison against currentState
		// treats them as the same state.
		get
		{
			if (_currentAnimState == estateCode.IDLE_TOWN)
			{
				return estateCode.IDLE;
			}
			if (_currentAnimState == estateCode.RUN_TOWN)
			{
				return estateCode.RUN;
			}
			return _currentAnimState;
		}
	}

	public AnimatorManager(Animator[] p_animator, RuntimeAnimatorController ctrl, string ctrlName, AniClipEvent p_acEvt, SkillManager p_skillMng, ParticleManager p_particleMng, Action<AniClipEventData, AnimEvent> p_action, CharBase cb)
	{
		this.animationClips = new Dictionary<estateCode, string>();
		clearFx = new Dictionary<estateCode, string[]>();
		clips_SuperArmor = new Dictionary<estateCode, SuperArmor>();
		skillinfo_dictionaty = new Dictionary<estateCode, Table_SKILL_ACTIVE>();
		rxSubscribe = new List<IDisposable>();
		_spawn_invincibe = false;
		_currentAnimState = estateCode.IDLE;
		_endAnimState = estateCode.IDLE;
		_noSqAttack = estateCode.ATTACK;
		_currentAniEvt = null;
		CharModel = cb;
		_layerIndex = 0;
		m_skillMng = p_skillMng;
		m_particleMng = p_particleMng;
		m_animators = p_animator;
		m_acEvt = p_acEvt;
		m_ctrl = ctrl;
		// This local shadows the field, which is why the field is reached through this. above.
		AnimationClip[] animationClips = ctrl.animationClips;
		for (int i = 0; i < animationClips.Length; i++)
		{
			// Looks up the row by the upper-cased clip and controller names. Clips without a row
			// get no events and cannot be played through setAnimState.
			Table_ANI_DATA aniData = TableHelper.GetAniData(animationClips[i].name.ToUpper(), ctrlName.ToUpper());
			if (aniData == null)
			{
				continue;
			}
			// Any exception here (a duplicate state key in Dictionary.Add, a missing skill pack,
			// effect or sound row) silently abandons the rest of this clip's setup. Events added
			// before the throw remain.
			try
			{
				// Without this, events left on the clip from an earlier setup would remain and
				// fire alongside the new ones.
				animationClips[i].events = null;
				this.animationClips.Add(aniData.statecode, animationClips[i].name);
				clips_SuperArmor.Add(aniData.statecode, new SuperArmor(aniData.knockback_Resist, aniData.knockback_Down_Resit, aniData.stun_Resit, aniData.pull_Resit));
				// Start event at time 0 carries the row's unbeatable flag. aniStart copies the
				// event's param_bool into _invincibe.
				addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(0f, "evt_AniStart", aniData.statecode, aniData.unbeatable_State_Bool, 0, 0f, string.Empty, null));
				addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(animationClips[i].length, "evt_AniEnd", aniData.statecode));
				if (aniData.fx != null)
				{
					setFxEffect(animationClips[i], aniData.fx, aniData.statecode);
				}
				if (aniData.sound != null)
				{
					SetSound(animationClips[i], aniData.sound, aniData.statecode);
				}
				// States 501–509 map to skill packs by offset, e.g. 503 uses pack index 2. A null
				// pack throws and is swallowed below.
				if (501 <= (int)aniData.statecode && 509 >= (int)aniData.statecode)
				{
					int skillIndex = (int)aniData.statecode - 501;
					SkillPack skillPack = m_skillMng.GetSkillPack(skillIndex);
					if (skillPack == null)
					{
						throw new ArgumentException("SkillPack null");
					}
					addSkillInfo(aniData.statecode, skillPack);
					if (skillPack.skips != null && skillPack.skips.Length > 0)
					{
						skipCtrl(animationClips[i], skillPack.skips, aniData.statecode);
					}
					if (skillPack.hits != null && skillPack.hits.Length > 0)
					{
						setHit(animationClips[i], skillPack.hits, aniData.statecode);
					}
					// A negative moveStart means the clip has no movement window.
					if (skillPack.moveStart >= 0f)
					{
						addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(skillPack.moveStart, "evt_SkillMoveStart", aniData.statecode));
						addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(skillPack.moveEnd, "evt_SkillMoveEnd", aniData.statecode));
					}
					if (CharUnitState.GetSuperArmorStart(aniData) >= 0f)
					{
						addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(CharUnitState.GetSuperArmorStart(aniData), "evt_SuperArmorStart", aniData.statecode));
						addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(CharUnitState.GetSuperArmorEnd(aniData), "evt_SuperArmorEnd", aniData.statecode));
					}
					if (aniData.statecode == estateCode.SURVIVE)
					{
						// Each window is added only when its start precedes its end; equal or
						// reversed times add nothing.
						if (skillPack.notCollistionStart < skillPack.notCollistionEnd)
						{
							addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(skillPack.notCollistionStart, "evt_NotCollisonStart", aniData.statecode));
							addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(skillPack.notCollistionEnd, "evt_NotCollisonEnd", aniData.statecode));
						}
						if (skillPack.invisibleStart < skillPack.invisibleEnd)
						{
							addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(skillPack.invisibleStart, "evt_InvisibleStart", aniData.statecode));
							addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(skillPack.invisibleEnd, "evt_InvisibleEnd", aniData.statecode));
						}
					}
					// Combined with the range check above, only 501–504 get combo input windows.
					// Table time is in hundredths of a second, e.g. 35 becomes 0.35 s.
					if (504 >= (int)aniData.statecode)
					{
						float inputStartTime = (float)skillPack.skill_info.default_Attack_Input_Start_Time * 0.01f;
						// ATTACK4 with a negative start is clamped to 0 so it still gets a window.
						// Other states with a negative start get none.
						if (aniData.statecode == estateCode.ATTACK4 && inputStartTime < 0f)
						{
							inputStartTime = 0f;
						}
						if (inputStartTime >= 0f)
						{
							addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(inputStartTime, "evt_SqAttackStart", aniData.statecode));
							// The window closes 0.01 s before the clip's end, so evt_SqAttackEnd
							// is placed ahead of evt_AniEnd.
							addEvent(animationClips[i], AniClipAddEvent.addOnAniEvent(animationClips[i].length - 0.01f, "evt_SqAttackEnd", aniData.statecode));
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}
		onAnimatorRequest = p_action;
		// Each AniClipEvent stream is routed into aniStateOb with its matching AnimEvent value.
		rxSubscribe.Add(m_acEvt.onEventEnter.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onEnter);
		}));
		rxSubscribe.Add(m_acEvt.onEventEnd.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onEnd);
		}));
		rxSubscribe.Add(m_acEvt.onEventSqAttackStart.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onSqAttackStart);
		}));
		rxSubscribe.Add(m_acEvt.onEventSqAttackEnd.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onSqAttackEnd);
		}));
		rxSubscribe.Add(m_acEvt.onEventCtrlLockStart.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onCtrlLockStart);
		}));
		rxSubscribe.Add(m_acEvt.onEventCtrlLockEnd.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onCtrlLockEnd);
		}));
		rxSubscribe.Add(m_acEvt.onEventSuperArmorStart.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onSuperArmorStart);
		}));
		rxSubscribe.Add(m_acEvt.onEventSuperArmorEnd.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onSuperArmorEnd);
		}));
		rxSubscribe.Add(m_acEvt.onEventCamaraShakeStart.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onCamaraShakeStart);
		}));
		rxSubscribe.Add(m_acEvt.onEventCamaraShakeEnd.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onCamaraShakeEnd);
		}));
		rxSubscribe.Add(m_acEvt.onEventSound.Subscribe(delegate(AniClipEventData evt)
		{
			aniStateOb(evt, AnimEvent.onSound);
		}));
	}

	private void addEvent(AnimationClip aniClip, AnimationEvent evt)
	{
		// An event with the same function name and exactly the same float time is not added twice.
		// For example, a second hit at the same time is dropped even if it carries a different box
		// index.
		for (int i = 0; i < aniClip.events.Length; i++)
		{
			if (aniClip.events[i].functionName == evt.functionName && aniClip.events[i].time == evt.time)
			{
				return;
			}
		}
		aniClip.AddEvent(evt);
	}

	private void skipCtrl(AnimationClip ac, Table_SKILL_SKIP_TIME[] ss, estateCode stateCode)
	{
		for (int i = 0; i < ss.Length; i++)
		{
			// Entries with a negative start are skipped. Times are hundredths, so 20 and 45 give a
			// lock from 0.2 s to 0.45 s.
			if (!(ss[i].skip_Time_Start < 0f))
			{
				float lockStartTime = (float)ss[i].skip_Time_Start * 0.01f;
				float lockEndTime = (float)ss[i].skip_Time_End * 0.01f;
				addEvent(ac, AniClipAddEvent.addOnAniEvent(lockStartTime, "evt_CtrlLockStart", stateCode));
				addEvent(ac, AniClipAddEvent.addOnAniEvent(lockEndTime, "evt_CtrlLockEnd", stateCode));
			}
		}
	}

	private void setHit(AnimationClip ac, HitBox[] hb, estateCode stateCode)
	{
		if (hb == null)
		{
			throw new ArgumentException("HitBox null");
		}
		for (int i = 0; i < hb.Length; i++)
		{
			float time = hb[i].time;
			if (time >= 0f)
			{
				// The hit event carries the box index i so the receiver can pick the matching hit
				// box.
				addEvent(ac, AniClipAddEvent.addOnAniEvent(time, "evt_Hit", stateCode, string.Empty, i));
			}
			if (hb[i].hitBox.skll_Camara_Shake != null && hb[i].hitBox.skll_Camara_Shake.Count > 0)
			{
				for (int j = 0; j < hb[i].hitBox.skll_Camara_Shake.Count; j++)
				{
					Table_CAMARA_SHAKE table_CAMARA_SHAKE = hb[i].hitBox.skll_Camara_Shake[j];
					if (!(table_CAMARA_SHAKE.skll_Camara_Shake_Start_Time < 0))
					{
						float shakeStartTime = (float)table_CAMARA_SHAKE.skll_Camara_Shake_Start_Time * 0.01f;
						// Duration stays in table units and is not converted, e.g. start 10 and
						// end 40 give an event at 0.1 s with duration 30. Only positive durations
						// produce an event.
						int shakeDuration = table_CAMARA_SHAKE.skll_Camara_Shake_End_Time - table_CAMARA_SHAKE.skll_Camara_Shake_Start_Time;
						if (shakeDuration > 0)
						{
							addEvent(ac, AniClipAddEvent.addOnAniEvent(shakeStartTime, "evt_CamaraShakeStart", stateCode, false, table_CAMARA_SHAKE.skll_Camara_Shake_Value, shakeDuration, string.Empty, null));
						}
					}
				}
			}
		}
	}

	private void setFxEffect(AnimationClip ac, List<Table_FX_LIST> arr_fx, estateCode stateCode)
	{
		// Outside scenario dungeons no effect events are added and no clearFx entry is made.
		if (DungeonManager.IsDungeon(DungeonType.Scenario))
		{
			if (arr_fx == null)
			{
				throw new ArgumentException("Fxs null");
			}
			List<string> clearFxPaths = new List<string>();
			for (int i = 0; i < arr_fx.Count; i++)
			{
				// The first entry without an effect ends the loop, so any entries after it are
				// ignored.
				if (arr_fx[i].fx == null)
				{
					break;
				}
				Table_FxInfo table_FxInfo = TableManager.Get<Table_FxInfo>(arr_fx[i].fx.index);
				if (table_FxInfo == null)
				{
					throw new ArgumentException("FxInfo_Set null index = " + arr_fx[i].fx.index);
				}
				bool clear_Type = arr_fx[i].clear_Type;
				float time = (float)table_FxInfo.start_Time * 0.01f;
				// The effect is registered with the particle pool now, so it exists before the
				// event fires.
				m_particleMng.addPool(table_FxInfo.path, table_FxInfo);
				if (clear_Type)
				{
					clearFxPaths.Add(table_FxInfo.path);
				}
				addEvent(ac, AniClipAddEvent.addOnAniEvent(time, "evt_FxStart", stateCode, string.Empty, 0, clear_Type, 0, 0f, table_FxInfo.path, null));
			}
			if (clearFxPaths.Count > 0)
			{
				// The indexer replaces any earlier list for this state instead of throwing on a
				// duplicate key.
				clearFx[stateCode] = clearFxPaths.ToArray();
			}
			clearFxPaths.Clear();
		}
	}

	private void clearFxEffect(estateCode stateCode)
	{
		// States with no recorded clear paths do nothing.
		if (clearFx.ContainsKey(stateCode))
		{
			string[] fxPaths = clearFx[stateCode];
			for (int i = 0; i < fxPaths.Length; i++)
			{
				m_particleMng.clearPool(fxPaths[i]);
			}
		}
	}

	private void SetSound(AnimationClip animationClip, List<Table_SOUND_LIST> sounds, estateCode stateCode)
	{
		if (sounds == null)
		{
			throw new ArgumentException("Sounds null");
		}
		for (int i = 0; i < sounds.Count; i++)
		{
			// As with effects, the first empty entry stops the loop.
			if (sounds[i].sound == null)
			{
				break;
			}
			Table_SOUND_INFO table_SOUND_INFO = TableManager.Get<Table_SOUND_INFO>(sounds[i].sound.index);
			if (table_SOUND_INFO == null)
			{
				throw new ArgumentException("Sound_Info null index = " + sounds[i].sound.index);
			}
			float time = (float)sounds[i].sound_Play_Time * 0.01f;
			// The event carries the sound row's index. Its time is in hundredths of a second.
			addEvent(animationClip, AniClipAddEvent.addOnAniEvent(time, "evt_Sound", stateCode, string.Empty, table_SOUND_INFO.index));
		}
	}

	private void aniStateOb(AniClipEventData data, AnimEvent evtType)
	{
		switch (evtType)
		{
		case AnimEvent.onEnter:
			// A different state entered before the previous one ended. Ending it with type false
			// resets flags and clears its effects but does not fall back to IDLE.
			if (_currentAniEvt != null && data.stateCode != _currentAniEvt.stateCode)
			{
				clearFxEffect(_currentAniEvt.stateCode);
				aniEnd(_currentAniEvt, type: false);
			}
			_currentAniEvt = data;
			_currentAnimState = data.stateCode;
			aniStart(data);
			break;
		case AnimEvent.onEnd:
			aniEnd(data);
			break;
		case AnimEvent.onSqAttackStart:
			chkSqAttack(data.stateCode, type: true);
			break;
		case AnimEvent.onSqAttackEnd:
			chkSqAttack(data.stateCode, type: false);
			break;
		case AnimEvent.onCtrlLockStart:
			// See _ctrlLock: a lock start clears the flag and a lock end sets it.
			_ctrlLock = false;
			break;
		case AnimEvent.onCtrlLockEnd:
			_ctrlLock = true;
			break;
		case AnimEvent.onSuperArmorStart:
			_superArmor = true;
			break;
		case AnimEvent.onSuperArmorEnd:
			_superArmor = false;
			break;
		case AnimEvent.onCamaraShakeStart:
			{
				// Float division: param_int 5 and param_float 20 give 25. A zero param_float
				// yields an infinite or NaN ratio rather than an exception.
				float ratio = (float)data.param_int / data.param_float * 100f;
				MonoSingleton<GameMain>.Instance.GetMainCamera.Shake(data.param_int, ratio);
				break;
			}
		case AnimEvent.onCamaraShakeEnd:
			break;
		case AnimEvent.onSound:
			break;
		}
	}

	/// <summary>
	/// Clears only the spawn flag after the delay. State-driven invincibility is left alone.
	/// </summary>
	public IEnumerator StartInvincibeTimer(float time)
	{
		yield return new WaitForSeconds(time);
		_spawn_invincibe = false;
	}

	private void aniStart(AniClipEventData data)
	{
		estateCode stateCode = data.stateCode;
		// A start of the state that was just ended is ignored entirely.
		if (stateCode == _endAnimState)
		{
			return;
		}
		if (501 <= (int)data.stateCode && 509 >= (int)data.stateCode)
		{
			_ctrlLock = true;
		}
		// Any state outside 500–503 resets the combo, unless a combo window is open.
		if (!_proSqAttack && (500 > (int)stateCode || 503 < (int)stateCode))
		{
			_noSqAttack = estateCode.ATTACK;
			_proSqAttack = false;
		}
		_invincibe = data.param_bool;
		if (data.stateCode == estateCode.SPAWN)
		{
			_spawn_invincibe = true;
			// Runs on the GameStateManager instance, with the delay taken from the global config.
			MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartInvincibeTimer(Singleton<VData>.Instance.GlobalConfig.invincible));
		}
		if (data.stateCode == estateCode.SURVIVE)
		{
			_invincibe = true;
		}
		// Queued combo input never carries over into a newly started clip.
		_chkSqAttack = false;
	}

	private void aniEnd(AniClipEventData data, bool type = true)
	{
		estateCode stateCode = data.stateCode;
		// Damage and KO damage may end repeatedly; other states process their end once until
		// another state ends.
		if (stateCode == _endAnimState && stateCode != estateCode.DAMAGE && stateCode != estateCode.KO_DAMAGE)
		{
			return;
		}
		if (onAnimatorRequest != null)
		{
			onAnimatorRequest(data, AnimEvent.onEnd);
		}
		_superArmor = false;
		_invincibe = false;
		_ctrlLock = false;
		// Outside 500–503 the combo is reset. Inside it, the window stays open only if input was
		// queued.
		if (500 > (int)stateCode || 503 < (int)stateCode)
		{
			_noSqAttack = estateCode.ATTACK;
			_proSqAttack = false;
		}
		else if (!_chkSqAttack)
		{
			_proSqAttack = false;
		}
		if (stateCode == estateCode.DEATH)
		{
			setAnimState(estateCode.DEATH_LOOP);
		}
		else if (stateCode == estateCode.KO_DEATH)
		{
			setAnimState(estateCode.KO_DEATH_LOOP);
		}
		else if (stateCode == estateCode.KO || stateCode == estateCode.KO_LOOP || stateCode == estateCode.KO_KO || stateCode == estateCode.KO_DAMAGE)
		{
			setAnimState(estateCode.KO_LOOP);
		}
		else if (stateCode != estateCode.PULL && stateCode != estateCode.STUN && !_proSqAttack && stateCode != estateCode.RUN && (500 > (int)stateCode || 503 < (int)stateCode) && !groupState_Death(stateCode) && type)
		{
			setAnimState(estateCode.IDLE);
		}
		_endAnimState = stateCode;
	}

	private void chkSqAttack(estateCode state, bool type)
	{
		if (type)
		{
			// Opens the window for this step and discards earlier input, so only input given
			// during this window counts.
			_proSqAttack = true;
			_chkSqAttack = false;
			_noSqAttack = state;
		}
		else
		{
			// No input was queued during the window, so the combo stops and the character returns
			// to IDLE.
			if (!_chkSqAttack)
			{
				setAnimState(estateCode.IDLE);
				_proSqAttack = false;
				return;
			}
			// With queued input the combo advances one step: ATTACK1 to ATTACK2 to ATTACK3 to
			// ATTACK4, then back to IDLE. Other values do nothing.
			switch (_noSqAttack)
			{
			case estateCode.ATTACK1:
				setAnimState(estateCode.ATTACK2);
				break;
			case estateCode.ATTACK2:
				setAnimState(estateCode.ATTACK3);
				break;
			case estateCode.ATTACK3:
				setAnimState(estateCode.ATTACK4);
				break;
			case estateCode.ATTACK4:
				setAnimState(estateCode.IDLE);
				break;
			}
		}
	}

	private void addSkillInfo(estateCode anistate, SkillPack sp)
	{
		// Only the first pack registered for a state is kept.
		if (!skillinfo_dictionaty.ContainsKey(anistate))
		{
			skillinfo_dictionaty.Add(anistate, sp.skill_info);
		}
	}

	public Table_SKILL_ACTIVE getSkillInfo(estateCode anistate)
	{
		if (skillinfo_dictionaty.ContainsKey(anistate))
		{
			return skillinfo_dictionaty[anistate];
		}
		return null;
	}

	/// <summary>
	/// Returns true when the request was accepted. Requesting the current state again is refused.
	/// </summary>
	public bool setAnimState(estateCode state)
	{
		return setAnimState(state, aniCutType: false);
	}

	public bool setAnimState(estateCode state, bool aniCutType)
	{
		bool isPlayable = abstractState(state);
		// Compared through currentState, so IDLE_TOWN counts as IDLE here.
		bool isCurrentState = currentState == state;
		if (!isPlayable || (!aniCutType && isCurrentState))
		{
			return false;
		}
		// The control lock is dropped when a combo window is open and a skill is requested.
		_ctrlLock &= !_proSqAttack || !groupState_skill(state);
		// ATTACK is abstract. It becomes ATTACK1 when no combo step is recorded, and during an
		// open window it only queues input for chkSqAttack. A request that stays ATTACK plays
		// nothing but still returns true.
		if (state == estateCode.ATTACK)
		{
			if (_noSqAttack == estateCode.ATTACK && currentState != estateCode.ATTACK1)
			{
				state = estateCode.ATTACK1;
			}
			if (_proSqAttack && currentState != estateCode.DAMAGE)
			{
				_chkSqAttack = true;
				return false;
			}
		}
		else if (state != estateCode.RUN && 500 > (int)state && 504 < (int)state)
		{
			_proSqAttack = false;
		}
		// During a combo window a run is refused. Super armor refuses 102–104 and KO.
		if ((_proSqAttack && state == estateCode.RUN) || (_superArmor && ((102 <= (int)state && 104 >= (int)state) || state == estateCode.KO)))
		{
			return false;
		}
		if ((!_proSqAttack && _ctrlLock && (groupState_attack(state) || groupState_move(state))) || (_ctrlLock && (groupState_skill(state) || groupState_move(state))))
		{
			return false;
		}
		// In this case the state is recorded at once and super armor is set before any clip event
		// arrives.
		if (m_acEvt.objCode == 0 && groupState_skill(state))
		{
			_currentAnimState = state;
			_superArmor = true;
		}
		bool isSocial = groupState_social(state);
		CharModel.getGameModel.SetInvisibleWeapon(isSocial);
		// Any change into or out of a social state uses a fixed 0.1 s cross-fade; other states use
		// PlayAni.
		if (groupState_social(state) || groupState_social(_currentAnimState))
		{
			PlayAniFixed(state, 0.1f);
		}
		else if (state != estateCode.ATTACK)
		{
			// Restarts the clip from its beginning only when a cut of the current state was
			// requested.
			PlayAni(state, aniCutType && isCurrentState);
		}
		return true;
	}

	private void PlayAni(estateCode state, bool p_bool, float blendtime = 0.01f)
	{
		foreach (Animator animator in m_animators)
		{
			if (!(animator == null))
			{
				animator.linearVelocityBlending = true;
				if (p_bool)
				{
					// Restarting cross-fades on _layerIndex from normalized time 0. Otherwise the
					// animator keeps its default layer and offset.
					animator.CrossFade(animationClips[state], blendtime, _layerIndex, 0f);
				}
				else
				{
					animator.CrossFade(animationClips[state], blendtime);
				}
			}
		}
	}

	private void PlayAniFixed(estateCode state, float blendtime = 0.01f)
	{
		foreach (Animator animator in m_animators)
		{
			if (animator == null)
			{
				continue;
			}
			animator.linearVelocityBlending = true;
			// While layer 0 is mid-transition, the target starts from time 0 so the pending
			// transition is replaced.
			if (animator.IsInTransition(0))
			{
				animator.CrossFadeInFixedTime(animationClips[state], blendtime, 0, 0f);
			}
			else
			{
				animator.CrossFadeInFixedTime(animationClips[state], blendtime);
			}
		}
	}

	/// <summary>
	/// True only when every animator is out of transition on layer 0 and at normalized time 1 or
	/// later. An empty array gives true.
	/// </summary>
	public bool IsCompletedAnim(bool checkLoop = true)
	{
		for (int i = 0; i < m_animators.Length; i++)
		{
			if (m_animators[i].IsInTransition(0))
			{
				return false;
			}
			if (m_animators[i].GetCurrentAnimatorStateInfo(0).normalizedTime < 1f)
			{
				return false;
			}
		}
		return true;
	}

	public void playAni(string aniName)
	{
		foreach (Animator animator in m_animators)
		{
			if (!(animator == null))
			{
				animator.linearVelocityBlending = true;
				animator.CrossFade(aniName, 0.01f);
			}
		}
	}

	/// <summary>
	/// Plays immediately without a blend.
	/// </summary>
	public void PlayAni(string aniName, bool loop = false)
	{
		foreach (Animator animator in m_animators)
		{
			animator.Play(aniName);
		}
	}

	public void SetAnimator(Animator[] animator)
	{
		// Only replaces the animator list. Clip events and maps built in the constructor stay as
		// they are.
		m_animators = animator;
	}

	public bool isCurrentState(estateCode state)
	{
		bool result = false;
		if (currentState == state)
		{
			result = true;
		}
		return result;
	}

	private bool abstractState(estateCode state)
	{
		// A state is playable if it has a clip, or if it is one of the four abstract states
		// handled elsewhere.
		if (state != estateCode.IDLE_TOWN && state != estateCode.RUN_TOWN && state != estateCode.ATTACK && state != estateCode.PHASE && !animationClips.ContainsKey(state))
		{
			return false;
		}
		return true;
	}

	public bool groupState_KO(estateCode state)
	{
		// Codes 300–303.
		if (300 <= (int)state && 304 > (int)state)
		{
			return true;
		}
		return false;
	}

	public bool groupState_Death(estateCode state)
	{
		// DEATH_KO, codes 200–201, or codes 400–401.
		if (state == estateCode.DEATH_KO || (200 <= (int)state && 201 >= (int)state) || (400 <= (int)state && 401 >= (int)state))
		{
			return true;
		}
		return false;
	}

	public bool groupState_Damage(estateCode state)
	{
		// Codes 102–104 or 300–401.
		if ((102 <= (int)state && 104 >= (int)state) || (300 <= (int)state && 402 > (int)state))
		{
			return true;
		}
		return false;
	}

	public bool groupState_attack(estateCode state)
	{
		// Codes 501–509; 500 is excluded. For example, 502 is an attack but not a skill, while 505
		// is both.
		if (500 < (int)state && 509 >= (int)state)
		{
			return true;
		}
		return false;
	}

	public bool groupState_social(estateCode state)
	{
		if (700 <= (int)state && 706 >= (int)state)
		{
			return true;
		}
		return false;
	}

	public bool groupState_skill(estateCode state)
	{
		// Codes 505–509.
		if (505 <= (int)state && 509 >= (int)state)
		{
			return true;
		}
		return false;
	}

	public bool groupState_move(estateCode state)
	{
		if (state == estateCode.RUN)
		{
			return true;
		}
		return false;
	}

	public void sqAttackCancel()
	{
		// Drops queued combo input, so the current window ends in IDLE instead of the next step.
		_chkSqAttack = false;
	}

	public void Dispose()
	{
		// Ending the subscriptions stops further clip events from reaching aniStateOb.
		for (int i = 0; i < rxSubscribe.Count; i++)
		{
			rxSubscribe[i].Dispose();
			rxSubscribe[i] = null;
		}
		rxSubscribe.Clear();
		rxSubscribe.Capacity = 0;
		rxSubscribe = null;
		_spawn_invincibe = false;
		onAnimatorRequest = null;
		animationClips.Clear();
		clearFx.Clear();
		// The maps are nulled, so any later call that uses them throws.
		animationClips = null;
		clearFx = null;
		_currentAniEvt = null;
		_layerIndex = -1;
	}
}
