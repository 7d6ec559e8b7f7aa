/*
 * Reports the local player's movement to the server in fixed steps and reconciles the replies.
 * NetworkMoveBase unpacks incoming "Move" messages and refreshes the step sizes every update;
 * NetworkMoveSenderBase accumulates travel, sends START, RUNNING and END steps, queues each with a
 * deadline and matches replies against that queue. Subclasses supply the transport by overriding
 * the protected SendMessage and ReceiveMessage overloads. SendCount of -1 means idle; StartMove
 * sets it to 0 and each send increments it.
 */
using UnityEngine;
using System.Collections.Generic;

public class NetworkMoveBase : NetworkEvent
{
	protected float UnitMove = 0;
	protected float UnitCheckMove = 0;
	protected float UnitTime = 0;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	/// <summary>
	/// Each update sets a one-unit step, a one-second reply deadline and a send threshold of 60% of
	/// the step, so a RUNNING message goes out after 0.6 units of travel.
	/// </summary>
	public virtual void SetUnitMove()
	{
		UnitMove = 1f;
		UnitTime = 1f;
		UnitCheckMove = UnitMove * 0.6f;
	}

	/// <summary>
	/// Expects a message name, a stop flag, then position, next position, direction and velocity;
	/// names other than "Move" are ignored.
	/// </summary>
	public override void ReceiveMessage(params object[] nextParams)
	{
		string Message = (string)nextParams[0];
		
		if (Message != "Move")
		{
			return;
		}
		
		bool stop  = (bool)nextParams[1];
		Vector3 pos = (Vector3)nextParams[2];
		Vector3 next = (Vector3)nextParams[3];
		Vector3 dir = (Vector3)nextParams[4];
		Vector3 vel = (Vector3)nextParams[5];

		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.CalcAvergePing();
		
		ReceiveMessage(stop, pos, next, dir, vel);
	}
	
	protected virtual void ReceiveMessage(bool stop, Vector3 pos, Vector3 next, Vector3 dir, Vector3 vel)
	{
		
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
		
		SetUnitMove();
	}
}

public class NetworkMoveSenderBase : NetworkMoveBase
{
	protected Vector3 MoveDirection = Vector3.zero;
	protected float MovementAmount = 0;
	protected float CurrentTime = 0;
	protected int SendCount = 0;
	protected bool IsSend = false;

	protected Vector3 NextPos = Vector3.zero; 

	protected struct MoveInfo
	{
		public float Time;
		public Vector3 Next;
		public Vector3 Pos;
	}
	protected Queue<MoveInfo> MoveInfos = new Queue<MoveInfo>();
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		ResetInfo();
	}

	protected virtual void ResetInfo()
	{
		IsSend = false;
		MovementAmount = 0;
		CurrentTime = 0;
		MoveDirection = Vector3.zero;
		SendCount = -1;
	}

	public virtual void ClearMoveInfos()
	{
		MoveInfos.Clear();
	}

	public virtual void StartMove()
	{
		SendCount = 0;
		MoveDirection = PcUnit.MoveDirection;
	}

	public virtual void EndMove()
	{
		if (SendCount >= 0)
		{
			OnSendEnd();
		}
	}

	/// <summary>
	/// A pending send goes out as START or RUNNING while moving, or as END if IsSend was raised
	/// while idle, for example by SetMoveDirection.
	/// </summary>
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (SendCount >= 0)
		{
			CheckCmdSendMove();
			CheckFirstMoving();
			CheckResponseWithTime();
		}

		if (IsSend)
		{
			if (SendCount >= 0)
			{
				OnSend();
			}
			else
			{
				OnSendEnd();
			}

			IsSend = false;
		}
	}

	/// <summary>
	/// The first step is sent once 0.01 units have been covered instead of waiting for the full
	/// threshold.
	/// </summary>
	protected virtual void CheckFirstMoving()
	{
		if (SendCount == 0 && IsSend == false)
		{
			IsSend = MovementAmount >= 0.01f;
		}
	}

	protected void CheckCmdSendMove()
	{
		MovementAmount += Owner.MoveVelocity.magnitude * Owner.DeltaTime();
		if (MovementAmount >= UnitCheckMove)
		{
			IsSend = true;
		}
	}

	/// <summary>
	/// If the oldest unanswered step is past its deadline, the owner is snapped back to the
	/// position it was sent from.
	/// </summary>
	protected void CheckResponseWithTime()
	{
		if (MoveInfos.Count > 0)
		{
			MoveInfo Info = MoveInfos.Peek();
			if (Info.Time < GetCurrentTime())
			{
				Owner.SetPosition(MoveInfos.Peek().Pos);
			}
		}
	}

	protected void CheckResponse()
	{
		if (MoveInfos.Count > 1)
		{
			Debug.LogError("Moving a server position bacause too late response.");
			Owner.SetPosition(MoveInfos.Peek().Pos);
		}
	}

	/// <summary>
	/// Requests a send only when MoveDirectionVelocity is strictly between 2 and 358; values such
	/// as 1 or 359 send nothing.
	/// </summary>
	public virtual void SetMoveDirection()
	{
		float DirectionMax = 2f;
		float Vel = Owner.MoveDirectionVelocity;

		IsSend = (Vel > DirectionMax && Vel < (360 - DirectionMax));
		MoveDirection = PcUnit.MoveDirection;
	}

	protected void OnSend()
	{
		Vector3 Prev = GetPosition();
		Vector3 Next = Prev + (MoveDirection * UnitMove);
		SendMessage(SendCount != 0 ? "RUNNING" : "START", Prev, Next);

		NextPos = Prev;

		MovementAmount = 0;
		SendCount++;
	}
	
	protected void OnSendEnd()
	{
		Vector3 Pos = GetPosition();
		Vector3 Next = Pos;
		SendMessage("END", Pos, Next);
		
		NextPos = Pos;
		
		ResetInfo();
	}

	public override void OnLateUpdate()
	{
		base.OnLateUpdate();
		CurrentTime = GetCurrentTime();
	}

	/// <summary>
	/// Each step is queued with a deadline of now plus UnitTime, so replies and timeouts are
	/// matched oldest first; END carries zero velocity.
	/// </summary>
	public override void SendMessage(params object[] nextParams)
	{
		string state = (string)nextParams[0];
		Vector3 Pos = (Vector3)nextParams[1];
		Vector3 Next = (Vector3)nextParams[2];
		
		Vector3 dir = MoveDirection;
		Vector3 vel = ((state != "END")) ? Owner.GetMoveSpeed() : Vector3.zero;

		MoveInfo Info = new MoveInfo();
		Info.Time = Time.realtimeSinceStartup + UnitTime;
		Info.Pos = Pos;
		Info.Next = Next;
		
		MoveInfos.Enqueue(Info);
		
		SendMessage(state, Pos, Next, dir, vel);
	}
	
	protected virtual void SendMessage(string state, Vector3 pos, Vector3 next, Vector3 dir, Vector3 vel)
	{
		
	}

	protected override void ReceiveMessage(bool stop, Vector3 pos, Vector3 next, Vector3 dir, Vector3 vel)
	{
		base.ReceiveMessage(stop, pos, next, dir, vel);

		RecvMove(next);
	}

	/// <summary>
	/// Discards queued steps from the oldest until one's Next equals the reply; if none match, the
	/// owner jumps to the server's position.
	/// </summary>
	protected void RecvMove(Vector3 next)
	{
		if (MoveInfos.Count > 0)
		{
			if (next == MoveInfos.Peek().Next)
			{
				SucceedCmdMove();
			}
			else
			{
				MoveInfos.Dequeue();
				RecvMove(next);
			}
		}
		else
		{
			Owner.SetPosition(next);
			Debug.LogError("Moving a server position bacause wrong response.");
		}
	}

	/// <summary>
	/// A matching reply that arrives after its deadline moves the owner to the acknowledged
	/// position; the entry is dequeued either way.
	/// </summary>
	protected void SucceedCmdMove()
	{
		MoveInfo Info = MoveInfos.Peek();
		if (Info.Time < GetCurrentTime())
		{
			Owner.SetPosition(MoveInfos.Peek().Next);
		}
		MoveInfos.Dequeue();
	}

	protected float GetCurrentTime()
	{
		return Time.realtimeSinceStartup;
	}

	protected float GetDeltaTime()
	{
		return (GetCurrentTime() - CurrentTime);
	}

	public override void OnDrawGizmos()
	{
		base.OnDrawGizmos();

		if (SendCount >= 0)
		{
			Gizmos.color = Color.magenta;
			foreach (MoveInfo Info in MoveInfos)
				Gizmos.DrawCube(Info.Next, Vector3.one * 0.3f);
		}
	}
}
