// Engine stand-in: AsyncOperation, ResourceRequest and AssetBundleRequest (done after a frame of the loop).
using System.Collections.Generic;

namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		static readonly List<AsyncOperation> s_Pending = new List<AsyncOperation>();

		internal bool m_IsDone;
		internal float m_Progress;
		bool m_AllowSceneActivation = true;

		internal AsyncOperation(bool done)
		{
			if (done)
				Complete();
			else
				s_Pending.Add(this);
		}

		public bool isDone { get { return m_IsDone; } }

		public float progress { get { return m_Progress; } }

		public bool allowSceneActivation
		{
			get { return m_AllowSceneActivation; }
			// Stored but never read in this stub; in Unity, false holds a scene load at progress
			// 0.9 until it is set back to true.
			set { m_AllowSceneActivation = value; }
		}

		internal void Complete()
		{
			m_IsDone = true;
			m_Progress = 1f;
			s_Pending.Remove(this);
		}

		// one step a frame; a plain load is done at its first step
		internal virtual void Advance()
		{
			Complete();
		}

		internal static void AdvanceAll()
		{
			foreach (AsyncOperation op in s_Pending.ToArray())
				if (!op.m_IsDone)
					op.Advance();
		}

		internal static void ClearAll()
		{
			s_Pending.Clear();
		}
	}

	public sealed class ResourceRequest : AsyncOperation
	{
		readonly Object m_Asset;

		internal ResourceRequest(Object asset) : base(false)
		{
			m_Asset = asset;
		}

		public Object asset { get { return m_Asset; } }
	}

	public sealed class AssetBundleRequest : AsyncOperation
	{
		readonly Object m_Asset;

		internal AssetBundleRequest(Object asset) : base(false)
		{
			m_Asset = asset;
		}

		public Object asset { get { return m_Asset; } }
	}
}
