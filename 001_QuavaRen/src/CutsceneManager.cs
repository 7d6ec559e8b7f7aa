using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Runs cutscenes (talks, reward talks, tutorial talks and focus overlays, tutorials) as states
/// of one machine it owns, and hands them the game's events. Each Play gives the player an id;
/// a player whose own machine has run empty is removed on the next Update.
/// </summary>
public partial class CutsceneManager : MonoSingletonWithCreateDontDestory<CutsceneManager>
{
	MultiFiniteStateMachine<CutsceneManager> cutsceneFSM = null;

	public MultiFiniteStateMachine<CutsceneManager> CutsceneFSM
	{
		get
		{
			if (cutsceneFSM == null)
				cutsceneFSM = new MultiFiniteStateMachine<CutsceneManager>(this);
			return cutsceneFSM;
		}
	}

	void Update()
	{
		BeginUpdatePlayers();
		CutsceneFSM.Update();
		EndUpdatePlayers();
	}

	void LateUpdate()
	{
		CutsceneFSM.LateUpdate();
	}

	partial void BeginUpdatePlayers();
	partial void EndUpdatePlayers();
	partial void OnEventPlayers(EventMessage msg);

	/// <summary>
	/// A click or press (or any message) goes to every running cutscene.
	/// </summary>
	public void OnEvent(EventMessage msg)
	{
		if (msg != null)
			OnEventPlayers(msg);
	}

	/// <summary>
	/// Sends a message with parameters to the running cutscenes; nothing when no cutscene
	/// manager exists. The message goes back to its pool afterwards.
	/// </summary>
	public static void SendEventMessage(string msg, params object[] ps)
	{
		EventMessageEx em = SendEventMessageDontRemove(msg, ps);
		if (em != null)
			em.Remove();
	}

	/// <summary>
	/// Like SendEventMessage, but the message is returned so that the sender can read what the
	/// handlers answered (OutParams); the sender then calls Remove.
	/// </summary>
	public static EventMessageEx SendEventMessageDontRemove(string msg, params object[] ps)
	{
		EventMessageEx em = EventMessageManager.CreateMessage(msg, ps);
		if (em != null && IsValid())
			InInstance.OnEvent(em);
		return em;
	}
}
