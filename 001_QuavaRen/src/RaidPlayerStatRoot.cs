/*
 * Places one raid-room player model at a slot anchor and fills its RaidPlayerStat panel. SetPlayer
 * stores the unit, writes the stats, positions, scales and rotates the model, then decides whether
 * the kick button shows for the room master. Dragging on the event listener spins the model around
 * its vertical axis. The kick button sends a force-out request for that player's ID to the server
 * and then hides itself. Chat messages are passed to the chat bubble.
 */
using UnityEngine;

public class RaidPlayerStatRoot : MonoBehaviour 
{
    /// <summary>
    /// SetPlayer sets this with "as CharUnit", so a unit of another type leaves it null. SetStat
    /// and SetTransform use it unchecked, while the drag and kick handlers check for null.
    /// </summary>
    public CharUnit Player;
    public RaidPlayerStat PlayerStat;
    public UIEventListener EventListener;
    public GameObject PlayerPos;
    public GameObject ExpulsionBtn;
    public RoomPlayerChatBubble ChatBubble;

    void Awake()
    {
        if (null != EventListener)
        {
            EventListener.onDrag = OnDragEvent;
        }
        if (null != ExpulsionBtn)
        {
            // The kick button starts hidden until SetPlayer decides whether it shows.
            ExpulsionBtn.SetActive(false);
        }
    }

    /// <summary>
    /// Stats are filled before the transform and kick button are set, and all three use the Player
    /// just assigned.
    /// </summary>
    public void SetPlayer(GameUnit player, int slot, bool isMaster)
    {
        Player = player as CharUnit;
        SetStat();
        SetTransform(slot);
        SetExpulsionBtn(isMaster);
    }

    void SetTransform(int slot)
    {
        Player.SetPosition(PlayerPos.transform.position);
        // The anchor scale is multiplied by the UI resolution ratio when the resolution manager
        // exists, and by 1.0 otherwise. For example, an anchor scale of (2,2,2) with a ratio of
        // 0.5 gives (1,1,1).
        float ratio = (false == MonoSingleton<UIResolutionMng>.IsValid()) ? 1.0f : MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio;
        Player.SetScale(this.PlayerPos.transform.localScale * ratio);
        // Slot 1 turns -20 degrees about y and slot 3 turns +20; any other slot, such as 2, faces
        // straight. The turn is applied on top of the anchor's local rotation.
        Vector3 euler = Vector3.zero;
        if(slot == 1)
            euler.y = -20f;
        if(slot == 3)
            euler.y = 20f;
        Player.SetRotation(this.PlayerPos.transform.localRotation * Quaternion.Euler(euler));
        
        // Only a PlayerUnit gets the raid-room effect scale.
        PlayerUnit player_unit = Player as PlayerUnit;
        if (null != player_unit)
        {
            player_unit.FixedFxScale(PlayerUnit.CardFxType.RaidRoom);
        }
    }

    /// <summary>
    /// Requires Player.Status to be a PlayerStatus, because player_status is used without a check.
    /// </summary>
    public void SetStat()
    {
        Transform pivot = PlayerStat.transform.parent;
        PlayerStatus player_status = Player.Status as PlayerStatus;
        ActorData local_char_data = player_status.EquicMng.actor;

        if (null != PlayerStat.NameTagCtrl)
        {
            // The two -1 arguments are passed unchanged to the name tag.
            PlayerStat.NameTagCtrl.Init(local_char_data, -1, -1);
        }

        // 전투력 랜딩이 아니라서 보정하지 않으면 보정치가 반영되지 않는다.
        player_status.SetPremiumBuff(Singleton<VData>.Instance.Raid.GetPremiumStatInfo(local_char_data.index));

        // Every value below is computed after the premium buff is applied.
        PlayerStat.Attack.text = GameUtility.GetIntFormat(CalculationHelper.final_attPower(Player));
        PlayerStat.Defense.text = GameUtility.GetIntFormat(CalculationHelper.final_defPower(Player, 0));
        PlayerStat.Hp.text = GameUtility.GetIntFormat(CalculationHelper.final_hp(Player));
        PlayerStat.Sp.text = GameUtility.GetIntFormat(CalculationHelper.final_sp(Player));

        // Rate stats also take the player's level and are formatted by GetRateFormat with a 0.01f
        // argument.
        PlayerStat.Accuracy.text = GameUtility.GetRateFormat(CalculationHelper.final_hit_rate(Player, Player.GetLevel()), 0.01f);
        PlayerStat.Evasion.text = GameUtility.GetRateFormat(CalculationHelper.final_evade_rate(Player, Player.GetLevel()), 0.01f);
        PlayerStat.CriticalRate.text = GameUtility.GetRateFormat(CalculationHelper.final_critical_hit_rate(Player, Player.GetLevel()), 0.01f);
        PlayerStat.CriticalEvasionRate.text = GameUtility.GetRateFormat(CalculationHelper.final_critical_evade_rate(Player, Player.GetLevel()), 0.01f);

        PlayerStat.HpRecovery.text = GameUtility.GetIntFormat(CalculationHelper.final_hpRegen(Player));
        PlayerStat.SpRecovery.text = GameUtility.GetIntFormat(CalculationHelper.final_spRegen(Player));

        // The Earth labels show the ground element values.
        PlayerStat.FireAtk.text = GameUtility.GetIntFormat(CalculationHelper.final_fire_attack_power(Player));
        PlayerStat.WaterAtk.text = GameUtility.GetIntFormat(CalculationHelper.final_water_attack_power(Player));
        PlayerStat.WindAtk.text = GameUtility.GetIntFormat(CalculationHelper.final_wind_attack_power(Player));
        PlayerStat.EarthAtk.text = GameUtility.GetIntFormat(CalculationHelper.final_ground_attack_power(Player));

        // Elemental defence is shown as "defence(resist rate)", the same form the dungeon info
        // panel uses.
        PlayerStat.FireDef.text = string.Format("{0}({1})", GameUtility.GetIntFormat(CalculationHelper.final_fire_defence_power(Player)), GameUtility.GetRateFormat(CalculationHelper.final_fire_resist_power_rate(Player, Player.GetLevel()), 0.01f));
        PlayerStat.WaterDef.text = string.Format("{0}({1})", GameUtility.GetIntFormat(CalculationHelper.final_water_defence_power(Player)), GameUtility.GetRateFormat(CalculationHelper.final_water_resist_power_rate(Player, Player.GetLevel()), 0.01f));
        PlayerStat.WindDef.text = string.Format("{0}({1})", GameUtility.GetIntFormat(CalculationHelper.final_wind_defence_power(Player)), GameUtility.GetRateFormat(CalculationHelper.final_wind_resist_power_rate(Player, Player.GetLevel()), 0.01f));
        PlayerStat.EarthDef.text = string.Format("{0}({1})", GameUtility.GetIntFormat(CalculationHelper.final_ground_defence_power(Player)), GameUtility.GetRateFormat(CalculationHelper.final_ground_resist_power_rate(Player, Player.GetLevel()), 0.01f));

        // Each stat refresh puts the panel's tween back at its start.
        PlayerStat.ResetTween();
    }

    void OnDragEvent(GameObject go, Vector2 delta)
    {
        if (null != Player)
        {
            // The turn about y is proportional to the horizontal drag and the frame time. The -100
            // factor sets the speed and reverses the sign.
            Player.transform.Rotate(Vector2.up * delta.x * Time.deltaTime * -100);
        }
    }

    public void SetExpulsionBtn(bool isMaster)
    {
        if (null != ExpulsionBtn)
        {
            // Shown only when isMaster is true and the player exists and is not the local avatar,
            // so the master gets no button on their own model.
            ExpulsionBtn.SetActive(!(null == Player || Player.IsAvatar) && isMaster);
        }
    }

    public void OnClickExpulsion()
    {
        // The player's status ID is converted with Convert.ToInt64 for the request.
        if (null != Player && !Player.IsAvatar)
        {
            // 강퇴
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_RaidRoomForceOut(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, System.Convert.ToInt64(Player.Status.ID));
        }
        // The button is hidden even when no request was sent.
        HideExpulsionBtn();
    }

    private void HideExpulsionBtn()
    {
        if (null != ExpulsionBtn)
        {
            ExpulsionBtn.SetActive(false);
        }
    }

    //채팅 버블.
    public void ShowChatBubble(ChatManager.ChatMsgInfo charInfo)
    {
        // Without a bubble assigned, the message is dropped.
        if (null != ChatBubble)
        {
            ChatBubble.Init(charInfo);
        }
    }
}
