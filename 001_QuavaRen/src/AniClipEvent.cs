/*
 * Turns Unity animation events into UniRx streams. Each evt_ method receives an AnimationEvent,
 * builds an AniClipEventData through getData, and pushes it onto a private Subject; a matching
 * property exposes that Subject to subscribers as a read-only IObservable. Most events come in
 * start/end pairs, such as control lock, super armor, camera shake, collision, invisibility, slow
 * and blackout, plus single hit, effect and sound events. AniClipEventData.dataParser decodes the
 * pipe-separated stringParameter that each clip event carries. Destroy sets objCode to -1 and
 * disposes and nulls the enter, end, attack, lock, skill-move, armor, shake, hit, fx and sound
 * subjects, so those events must not fire after it.
 */
using UnityEngine;
using System;
using UniRx;

public class AniClipEvent : MonoBehaviour {

	/// <summary>
	/// Set to -1 by Destroy; nothing else in this class reads or writes it.
	/// </summary>
	public int	objCode = 0;

	// 이벤트별 데이터 push
	private Subject<AniClipEventData> onEventEnterSubject		= new Subject<AniClipEventData>();
	/// <summary>
	/// Each Subject has one producer, its evt_ method, and is reached from outside only through
	/// AsObservable, so subscribers can listen but cannot push or complete the stream.
	/// </summary>
	private Subject<AniClipEventData> onEventEndSubject			= new Subject<AniClipEventData>();

	private Subject<AniClipEventData> onEventSqAttackStartSubject	= new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventSqAttackEndSubject		= new Subject<AniClipEventData>();

	private Subject<AniClipEventData> onEventCtrlLockStartSubject	= new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventCtrlLockEndSubject		= new Subject<AniClipEventData>();

	private Subject<AniClipEventData> onEventSkillMoveStartSubject	= new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventSkillMoveSubject		= new Subject<AniClipEventData>();
	
	private Subject<AniClipEventData> onEventSuperArmorStartSubject	= new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventSuperArmorEndSubject	= new Subject<AniClipEventData>();

	private Subject<AniClipEventData> onEventCamaraShakeStartSubject= new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventCamaraShakeEndSubject	= new Subject<AniClipEventData>();
	
	private Subject<AniClipEventData> onEventHitSubject				= new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventFxSubject				= new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventSoundSubject			= new Subject<AniClipEventData>();

	private Subject<AniClipEventData> onEventNotCollisonStartSubject  = new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventNotCollisonEndSubject    = new Subject<AniClipEventData>();

	private Subject<AniClipEventData> onEventInvisibleStartSubject  = new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventInvisibleEndSubject    = new Subject<AniClipEventData>();

	private Subject<AniClipEventData> onEventSlowStartSubject  = new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventSlowEndSubject    = new Subject<AniClipEventData>();

	private Subject<AniClipEventData> onEventBlackOutStartSubject  = new Subject<AniClipEventData>();
	private Subject<AniClipEventData> onEventBlackOutEndSubject    = new Subject<AniClipEventData>();

	public IObservable<AniClipEventData> onEventEnter {
		get { return( onEventEnterSubject.AsObservable() );}
	}
	/// <summary>
	/// Every evt_ method takes an AnimationEvent, the signature Unity uses when a clip's event
	/// calls a component method by name. OnNext runs subscribers synchronously inside that call,
	/// and a parse exception from getData stops the emit before OnNext is reached.
	/// </summary>
	public void evt_AniStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventEnterSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventEnd {
		get { return( onEventEndSubject.AsObservable() );}
	}
	public void evt_AniEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventEndSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventSqAttackStart 	{
		get { return( onEventSqAttackStartSubject.AsObservable() );}
	}
	public void evt_SqAttackStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventSqAttackStartSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventSqAttackEnd 	{
		get { return( onEventSqAttackEndSubject.AsObservable() );}
	}
	public void evt_SqAttackEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventSqAttackEndSubject.OnNext( evtData );
	}
	
	public IObservable<AniClipEventData> onEventCtrlLockStart 	{
		get { return( onEventCtrlLockStartSubject.AsObservable() );}
	}
	public void evt_CtrlLockStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventCtrlLockStartSubject.OnNext( evtData );
	}
	
	public IObservable<AniClipEventData> onEventCtrlLockEnd 	{
		get { return( onEventCtrlLockEndSubject.AsObservable() );}
	}
	public void evt_CtrlLockEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventCtrlLockEndSubject.OnNext( evtData );
	}
	
	public IObservable<AniClipEventData> onEventSkillMoveStart 	{
		get { return( onEventSkillMoveStartSubject.AsObservable() );}
	}
	public void evt_SkillMoveStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		
		onEventSkillMoveStartSubject.OnNext( evtData );
	}
	/// <summary>
	/// The end-of-skill-move stream is backed by onEventSkillMoveSubject, the field without an End
	/// suffix, and evt_SkillMoveEnd feeds it.
	/// </summary>
	public IObservable<AniClipEventData> onEventSkillMoveEnd 	{
		get { return( onEventSkillMoveSubject.AsObservable() );}
	}
	public void evt_SkillMoveEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventSkillMoveSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventSuperArmorStart 	{
		get { return( onEventSuperArmorStartSubject.AsObservable() );}
	}
	public void evt_SuperArmorStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		
		onEventSuperArmorStartSubject.OnNext( evtData );
	}
	public IObservable<AniClipEventData> onEventSuperArmorEnd 	{
		get { return( onEventSuperArmorEndSubject.AsObservable() );}
	}
	public void evt_SuperArmorEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventSuperArmorEndSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventCamaraShakeStart 	{
		get { return( onEventCamaraShakeStartSubject.AsObservable() );}
	}
	public void evt_CamaraShakeStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		
		onEventCamaraShakeStartSubject.OnNext( evtData );
	}
	public IObservable<AniClipEventData> onEventCamaraShakeEnd 	{
		get { return( onEventCamaraShakeEndSubject.AsObservable() );}
	}
	public void evt_CamaraShakeEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventCamaraShakeEndSubject.OnNext( evtData );
	}
	
	public IObservable<AniClipEventData> onEventHit {
		get { return( onEventHitSubject.AsObservable() );}
	}
	public void evt_Hit( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );

		onEventHitSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventFx {
		get { return( onEventFxSubject.AsObservable() );}
	}
	/// <summary>
	/// Effects, hits and sounds are single events with no end counterpart.
	/// </summary>
	public void evt_FxStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );

		onEventFxSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventSound {
		get { return( onEventSoundSubject.AsObservable() );}
	}
	public void evt_Sound( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		
		onEventSoundSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventNotCollisonStart {
		get { return( onEventNotCollisonStartSubject.AsObservable() );}
	}
	public void evt_NotCollisonStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventNotCollisonStartSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventNotCollisonEnd {
		get { return( onEventNotCollisonEndSubject.AsObservable() );}
	}
	public void evt_NotCollisonEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventNotCollisonEndSubject.OnNext( evtData );
	}

	public IObservable<AniClipEventData> onEventInvisibleStart {
		get { return( onEventInvisibleStartSubject.AsObservable() );}
	}
	public void evt_InvisibleStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventInvisibleStartSubject.OnNext( evtData );
	}
	
	public IObservable<AniClipEventData> onEventInvisibleEnd {
		get { return( onEventInvisibleEndSubject.AsObservable() );}
	}
	public void evt_InvisibleEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventInvisibleEndSubject.OnNext( evtData );
	}
	
	public IObservable<AniClipEventData> onEventSlowStart {
		get { return( onEventSlowStartSubject.AsObservable() );}
	}
	public void evt_SlowStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventSlowStartSubject.OnNext( evtData );
	}
	
	public IObservable<AniClipEventData> onEventSlowEnd {
		get { return( onEventSlowEndSubject.AsObservable() );}
	}
	public void evt_SlowEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventSlowEndSubject.OnNext( evtData );
	}
	
	public IObservable<AniClipEventData> onEventBlackOutStart {
		get { return( onEventBlackOutStartSubject.AsObservable() );}
	}
	public void evt_BlackOutStart( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventBlackOutStartSubject.OnNext( evtData );
	}
	
	public IObservable<AniClipEventData> onEventBlackOutEnd {
		get { return( onEventBlackOutEndSubject.AsObservable() );}
	}
	public void evt_BlackOutEnd( AnimationEvent evt )
	{
		AniClipEventData evtData = getData( evt );
		onEventBlackOutEndSubject.OnNext( evtData );
	}
	
	/// <summary>
	/// 이벤트에 들어 있는 string parameters를 분석하여 이벤트 데이터를 생성한다.
	/// </summary>
	/// <returns>The data.</returns>
	/// <param name="evt">Evt.</param>
	private AniClipEventData getData( AnimationEvent evt )
	{
		// A new object is built for every event, so a subscriber can keep it without a later event
		// overwriting its fields.
		AniClipEventData	evtData = new AniClipEventData();

		evtData.dataParser( evt );
		
		return( evtData );
	}

	/// <summary>
	/// 삭제시 모든 Subject를 Disposes한다.
	/// </summary>
	public void Destroy()
	{
		// The listed subjects are disposed and then their fields are nulled; after this, a getter
		// or evt_ call on any of them dereferences null and throws NullReferenceException.
		this.objCode = -1;
		
		onEventEnterSubject.Dispose();
		onEventEndSubject.Dispose();

		onEventSqAttackStartSubject.Dispose();
		onEventSqAttackEndSubject.Dispose();
		
		onEventCtrlLockStartSubject.Dispose();
		onEventCtrlLockEndSubject.Dispose();
		
		onEventSkillMoveStartSubject.Dispose();
		onEventSkillMoveSubject.Dispose();

		onEventSuperArmorStartSubject.Dispose();
		onEventSuperArmorEndSubject.Dispose();
		
		onEventCamaraShakeStartSubject.Dispose();
		onEventCamaraShakeEndSubject.Dispose();
		
		onEventHitSubject.Dispose();
		onEventFxSubject.Dispose();
		onEventSoundSubject.Dispose();

		onEventEnterSubject = null;
		onEventEndSubject = null;

		onEventSqAttackStartSubject = null;
		onEventSqAttackEndSubject = null;
		
		onEventCtrlLockStartSubject = null;
		onEventCtrlLockEndSubject = null;
		
		onEventSkillMoveStartSubject = null;
		onEventSkillMoveSubject = null;

		onEventSuperArmorStartSubject = null;
		onEventSuperArmorEndSubject = null;
		
		onEventCamaraShakeStartSubject = null;
		onEventCamaraShakeEndSubject = null;
		
		onEventHitSubject = null;
		onEventFxSubject = null;
		onEventSoundSubject = null;
	}
}


/// <summary>
/// Plain data holder filled once per animation event by dataParser.
/// </summary>
public class AniClipEventData
{
	public AnimationEvent 	aniEvt;				// animation event handler
	public estateCode 		stateCode;			// 애니메이션이 관계된 state code
	public string			clipName;			// 애니메이션 클립 이름
	public int				index;				// clip num ( if child or chain clip )
	public string			table;				// table id ( chain or child )
	public bool				param_bool;			// integer parameter화 된 true, false
	public int				param_int;			// integer parameter
	public float			param_float;		// float parameter
	public string 			param_string;		// string parameter
	public UnityEngine.Object				param_refObject;	// Unity 오브잭트

	
	/// <summary>
	/// The defaults mark "not set": index, param_int and param_float use -1, and stateCode uses
	/// NONE. dataParser overwrites all ten fields, so these values only appear on an object that
	/// was never parsed.
	/// </summary>
	public AniClipEventData()
	{
		aniEvt = null;
		stateCode = estateCode.NONE;
		clipName = string.Empty;
		index = -1;
		table = string.Empty;
		param_bool = false;
		param_int   = -1;
		param_float = -1;
		param_string = string.Empty;
		param_refObject = null;
	}

	//"1|table|index|stateCode|channel";
	public void dataParser( AnimationEvent evt )
	{
		// Split keeps empty fields, so "1||||" yields five parts with an empty table, index, state
		// and string. Fewer parts make the first missing index throw IndexOutOfRangeException, and
		// a null stringParameter throws here.
		string[]	paramSplits = evt.stringParameter.Split('|');

		aniEvt = evt;
		// Field 3 is the state: an empty field maps to NONE. Otherwise the field is parsed as an
		// int and cast with no check that it is a defined enum member, and non-numeric text throws
		// FormatException.
		stateCode = (paramSplits[3] == string.Empty)? estateCode.NONE : (estateCode)int.Parse( paramSplits[3] );
		// The clip name comes from the clip that fired the event, not from the parameter string.
		clipName = evt.animatorClipInfo.clip.name;
		table = paramSplits[1];
		// Field 2 gives the index, or -1 when empty. For example, "1|tbl|3|5|ch" gives table
		// "tbl", index 3, stateCode (estateCode)5, param_bool true and param_string "ch".
		index =  (paramSplits[2] == string.Empty)? -1 : int.Parse( paramSplits[2] ) ;

		// Field 0 is required and must parse as an int. Any value above 0 becomes true, so "0" or
		// "-1" give false, and an empty field throws FormatException.
		param_bool = int.Parse( paramSplits[0] ) > 0;
		param_int = evt.intParameter;
		param_float = evt.floatParameter;
		// Field 4, labelled channel in the format above, lands in param_string. The int, float and
		// object parameters come from the AnimationEvent itself, not from the string.
		param_string = paramSplits[4];
		param_refObject = evt.objectReferenceParameter;
	}
}
