using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The players (CutscenePlayer, CutsceneTutorialPlayer) and their talk windows; apart from the
/// core because the cutscene states come from the game-state part.
/// </summary>
public partial class CutsceneManager
{
	const string TALK_WINDOW_PATH = "Common/Talk/TalkWindow";

	class PlayerEntry
	{
		public CutscenePlayerBase Player;
		public bool IsUpdated;
	}

	Dictionary<int, PlayerEntry> Players = new Dictionary<int, PlayerEntry>();
	int LastPlayerID = 0;

	/// <summary>
	/// Starts a talk of the given type at its first dialog code (TutorialFocus takes none) and
	/// returns its id.
	/// </summary>
	public int PlayTalk(int startCode, CutsceneType type)
	{
		CutscenePlayer player = CutsceneFSM.SetNextStateImmediately(typeof(CutscenePlayer), type, startCode) as CutscenePlayer;
		int id = AddPlayer(player);
		if (player != null)
			player.Play();
		return id;
	}

	/// <summary>
	/// Starts the tutorial of that Table_TUTORIAL row and returns its id; its start state then
	/// waits for the event that begins it.
	/// </summary>
	public int PlayTutorial(int tutorialIndex)
	{
		CutsceneTutorialPlayer player = CutsceneFSM.SetNextStateImmediately(typeof(CutsceneTutorialPlayer), tutorialIndex) as CutsceneTutorialPlayer;
		int id = AddPlayer(player);
		if (player != null)
			player.Play();
		return id;
	}

	int AddPlayer(CutscenePlayerBase player)
	{
		if (player == null)
			return -1;

		int id = ++LastPlayerID;
		player.ID = id;
		Players[id] = new PlayerEntry { Player = player, IsUpdated = false };
		return id;
	}

	/// <summary>
	/// The running player with that id, or null.
	/// </summary>
	public CutscenePlayerBase GetPlayer(int id)
	{
		PlayerEntry entry;
		if (Players.TryGetValue(id, out entry) && entry.Player.ID == id)
			return entry.Player;
		return null;
	}

	/// <summary>
	/// True once the player with that id has finished (or never ran).
	/// </summary>
	public bool IsCompletedStop(int id)
	{
		CutscenePlayerBase player = GetPlayer(id);
		return player == null || player.IsCompletedStop();
	}

	public void StopCutscene(int id)
	{
		CutscenePlayerBase player = GetPlayer(id);
		if (player != null)
			player.Stop();
	}

	/// <summary>
	/// A new talk window under the top NGUI panel.
	/// </summary>
	public GameObject GetTalkWindow()
	{
		GameObject go = ResManager.LoadAndInstantiate("UI", TALK_WINDOW_PATH, false, true);
		if (go != null)
			GameUtility.SetInstancingObject(go, UIManager.getinstance.PanelNGUI3.transform, false);
		return go;
	}

	public void DestroyTalkWindow(GameObject go)
	{
		if (go != null)
			ResManager.Destroy(go);
	}

	partial void BeginUpdatePlayers()
	{
		foreach (PlayerEntry entry in Players.Values)
			entry.IsUpdated = true;
	}

	/// <summary>
	/// Players that ran this frame and whose own machine is empty are removed (OnExit). A
	/// player started during this frame waits a frame, until its first state is in.
	/// </summary>
	partial void EndUpdatePlayers()
	{
		List<int> ended = null;
		foreach (KeyValuePair<int, PlayerEntry> pair in Players)
		{
			CutscenePlayerBase player = pair.Value.Player;
			bool isRunning = player.ID == pair.Key && CutsceneFSM.CurrentStates.Contains(player);
			if (!isRunning || (pair.Value.IsUpdated && player.IsCompletedStop()))
			{
				if (ended == null)
					ended = new List<int>();
				ended.Add(pair.Key);
			}
		}

		if (ended == null)
			return;

		for (int i = 0; i < ended.Count; ++i)
		{
			CutscenePlayerBase player = Players[ended[i]].Player;
			Players.Remove(ended[i]);
			if (player.ID == ended[i] && CutsceneFSM.CurrentStates.Contains(player))
				CutsceneFSM.SetRemoveState(player);
		}
	}

	partial void OnEventPlayers(EventMessage msg)
	{
		List<FiniteState<CutsceneManager>> states = new List<FiniteState<CutsceneManager>>(CutsceneFSM.CurrentStates);
		for (int i = 0; i < states.Count; ++i)
		{
			CutsceneBase cutscene = states[i] as CutsceneBase;
			if (cutscene != null)
				cutscene.OnEvent(msg);
		}
	}
}
