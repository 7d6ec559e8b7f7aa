/*
 * Tries to free a monster that got stuck while chasing by stepping it sideways. On entry, and on
 * each update while no side is open, it raycasts right and then left from one unit above its
 * position. The first side with no hit gets a coroutine that moves the monster to a point ahead
 * and to that side. The coroutine returns to the chase state with the same skill when the point is
 * reached or the move time runs out. On arrival it also restores the original pathfinding target.
 * The coroutine runs on the GameStateManager singleton, which is why OnExit stops it.
 */
using UnityEngine;
using System.Collections;

public class MonsterCtrlState_ReFindPath : CharCtrlState_Chase
{
	// 최대 이동 시간(일정 시간 후에도 이동이 불가능하면 포기한다)
	private const float MoveTime			= 2.0f;
	// 케릭터 현재 위치를 기준으로 Ray를 쏜다.
	private OpenPath OpenPath;
	/// <summary>
	/// Pathfinding target saved in SetParams, so PathFindMng.target must be set at that point. It
	/// is put back only after a successful sidestep.
	/// </summary>
	private GameObject	OringTarget = null;
	private Coroutine	MoveRoutine = null;
    private SkillNum SelectSkill;

    //===============================================================
    public MonsterCtrlState_ReFindPath()
        : base()
    { }

    //===============================================================
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        //---------------------------------
        OringTarget = Owner.PathFindMng.target.gameObject;
        if (HasParam(0))
            SelectSkill = GetParam<SkillNum>(0);
   }

    //===============================================================
    public override void OnEnter()
    {
        base.OnEnter();
        //---------------------------------
        CheckOpenPath();
    }

    //===============================================================
    public override void OnExit()
    {
        base.OnExit();
        //---------------------------------
        if (MoveRoutine != null)
        {
            MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StopCoroutine(MoveRoutine);
            MoveRoutine = null;
        }
    }

    //===============================================================
    public override void OnUpdate()
    {
        base.OnUpdate();
        //---------------------------------
        Owner.PathFindMng.UpdatePathFind();

        // 도달할때까지 컨트롤   
        if (OpenPath == OpenPath.None)
        {
            // Retried every frame while both rays hit something. OpenPath stays None until one
            // side is open.
            CheckOpenPath();
        }
    }


    //===============================================================
    IEnumerator StartMove(Vector3 pos)
    {
        float time = MoveTime;

        Owner.SetMovePoint(pos);

        // Arrival means being within 0.4 units of the point, checked once per frame.
        while (Vector3.Distance(Owner.GetPosition(), pos) > 0.4f)
        {
            if (Owner.IsDied())
            {
                // A dead monster drops its pathfinding target, and the coroutine ends without
                // changing state.
                Owner.PathFindMng.target = null;
                yield break;
            }

            // Gives up after MoveTime (2) of accumulated delta time and goes back to chasing
            // without restoring the original target.
            if ((time -= Owner.DeltaTime()) < 0.0f)
            {
                SetNextState(typeof(MonsterCtrlState_Chase), SelectSkill);
                yield break;
            }
            yield return null;
        }

        if (Owner.IsDied())
        {
            Owner.PathFindMng.target = null;
            yield break;
        }

        if (OringTarget != null)
            Owner.PathFindMng.SetTarget(OringTarget.transform);

        SetNextState(typeof(MonsterCtrlState_Chase), SelectSkill);
    }

    //===============================================================
    private void CheckOpenPath()
    {
		// The ray length reuses MoveTime (2), with the layer mask as given.
		if(Physics.Raycast(Owner.GetPosition() + Vector3.up, Owner.transform.right, MoveTime, 9216) == false)
        {   // 우측이 비었다
            // The offset leans mostly sideways. With right (1,0,0) and forward (0,0,1), dir =
            // (2,0,1) normalized ≈ (0.89,0,0.45), so the move point is about (1.79,0,0.89) from
            // the monster.
            Vector3 dir = (Owner.transform.right * MoveTime) + Owner.transform.forward;
            dir.Normalize();
            OpenPath = OpenPath.Right;
			MoveRoutine = MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartMove(Owner.GetPosition() + (dir *2.0f)));
        }
		else if(Physics.Raycast(Owner.GetPosition() + Vector3.up, -Owner.transform.right, MoveTime, 9216) == false)
        {   // 좌측이 비었다
            Vector3 dir = (-Owner.transform.right * MoveTime) + Owner.transform.forward;
            dir.Normalize();
            OpenPath = OpenPath.Left;
			MoveRoutine = MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartMove(Owner.GetPosition() + (dir *2.0f)));
        }
        else
        {
            OpenPath = OpenPath.None;
        }
    }
}
