using UnityEngine;

/// <summary>
/// PlayerUnit's network events: the avatar sends its runs (NetworkRunSender), other players follow
/// what the server relays (NetworkRunReceiver); and the half-auto window after the pad is released.
/// </summary>
public partial class PlayerUnit
{
    /// <summary>
    /// The avatar's run sender while it is the network host of its moves, else null.
    /// </summary>
    public NetworkRunSender NtRunSender { get; protected set; }

    public bool IsHostNetwork()
    {
        return NtRunSender != null;
    }

    public override bool IsNetwork()
    {
        return !IsAvatar && IsContainEvent(typeof(NetworkRunReceiver));
    }

    /// <summary>
    /// The avatar sends its moves to the server.
    /// </summary>
    public void AddNetworkHostEvent()
    {
        AddEvent(typeof(NetworkRunSender));
        NtRunSender = UnitEventMachine.GetCurrState(typeof(NetworkRunSender)) as NetworkRunSender;
    }

    /// <summary>
    /// Another player's unit moves by the server's messages.
    /// </summary>
    public void AddNetworkGuestEvent()
    {
        AddEvent(typeof(NetworkRunReceiver));
    }

    /// <summary>
    /// Auto battle for duration seconds (HalfAutoEvent), restarted on each call.
    /// </summary>
    public void SetHalfAutoEvent(float duration)
    {
        RemoveAddEvent(typeof(HalfAutoEvent), duration);
    }

    partial void InitSkills()
    {
        if (Actor != null)
            SetSkillManager(Actor.skillMng);
    }
}
