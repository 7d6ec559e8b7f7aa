/*
 * Replays another player's movement from received "Move" messages. A stop message leaves the run
 * state, interpolates to the final position and applies the facing; otherwise the run state is
 * started or updated toward the next position with a speed ratio, so a unit that has fallen behind
 * can catch up.
 */
using UnityEngine;

public class NetworkRunReceiver : NetworkMoveBase
{	
	protected Vector3 NextPos = Vector3.zero;
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		
		NextPos = GetPosition();
	}
	
	public override void OnExit()
	{
		base.OnExit();
		
		NextPos = Vector3.zero;
	}

	public void SetNextPos(Vector3 pos)
	{
		NextPos = pos;
	}
	
	protected override void ReceiveMessage(bool stop, Vector3 pos, Vector3 next, Vector3 dir, Vector3 vel)
	{
		base.ReceiveMessage(stop, pos, next, dir, vel);
		
		NextPos = next;
		
		float MoveSpeedRatio = 1f;

		float CurDist = Vector3.Distance(GetPosition(), next);
		
		if (stop == false)
		{
			float PacketDist = Vector3.Distance(pos, next);
			if (PacketDist > Mathf.Epsilon)
			{
				// Ratio of the remaining distance to the packet's own step, for example 3 units
				// away with a 1.5-unit step gives 2.
				MoveSpeedRatio = CurDist / PacketDist;
			}
			else
			{
				MoveSpeedRatio = 1f;
			}
		}

		if (stop)
		{
			if (Owner.IsCurrentCtrlState(typeof(CharCtrlState_Run)))
			{
				Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Ready));
			}

			Owner.SetInterpolation(next, 0.001f, 0);
			
			// A direction with only y set is read as a value for GameUtility.RotateY and turned
			// into a rotated forward vector.
			if (Mathf.Approximately(dir.x, 0.0f) && !Mathf.Approximately(dir.y, 0.0f) && Mathf.Approximately(dir.z, 0.0f))
			{
				dir = GameUtility.RotateY(Vector3.forward, dir.y);
			}
			
			Owner.SetRotation(dir);
		}
		else
		{
			CharCtrlState_Run run = Owner.GetCurrentCtrlState() as CharCtrlState_Run;
			if (run != null)
			{
				run.SetMovingPos(next, MoveSpeedRatio);
			}
			else
			{
				Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Run), next, MoveSpeedRatio, true);
			}
		}
	}

	public override void OnDrawGizmos()
	{
		base.OnDrawGizmos();
	}
}
