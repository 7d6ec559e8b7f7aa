/*
 * Adds combat cheats to the developer console. These spawn monsters ahead of the avatar, grant a
 * passive skill, toggle auto battle and an invincibility flag, and send chapter or challenge clear
 * results to the server over the battle connection. Handlers that take no input use the
 * no-argument overload of AddCommand. Handlers that ignore their string still declare it, so they
 * bind to the one-string overload.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevConsole;

public class CheatCombat : CheatBase
{
    /// <summary>
    /// Public flag flipped by the ToggleInvincible command.
    /// </summary>
    public bool IsInvincible = false;

    void Start()
    {
        AddCommand(SpawnMonster);
        AddCommand(AddPassive);
        AddCommand(ChapterClear);
        AddCommand(ChallengeClear);
        AddCommand(ToggleInvincible);
        AddCommand(AutoBattleStart);
        AddCommand(AutoBattleStop);
    }

    /// <summary>
    /// The argument is unused; the string parameter only makes this handler match
    /// Command.OneStringArg.
    /// </summary>
    void AutoBattleStart(string sValue)
    {
        if (GameUnitManager.IsValid() && GameUnitManager.Instance.Avatar != null)
            GameUnitManager.Instance.Avatar.SetAuto(true);        
    }

    void AutoBattleStop(string sValue)
    {
        if (GameUnitManager.IsValid() && GameUnitManager.Instance.Avatar != null)
            GameUnitManager.Instance.Avatar.SetAuto(false);
    }

    void SpawnMonster(string sValue)
    {
        var sParams = GetParams(sValue); if (sParams == null) return;

        int monIndex = 0;
        int count = 1;

        if (sParams.Length > 0) int.TryParse(sParams[0], out monIndex);
        // An unparsable count becomes 0 and spawns nothing, as with "12 x". With no count given,
        // one monster spawns.
        if (sParams.Length > 1) int.TryParse(sParams[1], out count);

        if (GameMain.Instance != null)
        {
            for (int i = 0; i < count; i++)
            {
                // Names restart at Mob0 on each call, so repeated spawns share names.
                var mob = GameUnitManager.Instance.CreateMonster(string.Format("Mob{0}", i), monIndex);

                float rnd_x = UnityEngine.Random.Range(-2f, 2f);

                // Each mob starts at the avatar and shifts by a random -2 to 2 on world X and 4 on
                // world Z. Translate then adds the same offset again along the mob's own axes.
                mob.transform.position = GameUnitManager.Instance.Avatar.GetPosition();
                mob.transform.position += UnityEngine.Vector3.right * rnd_x + UnityEngine.Vector3.forward * 4f;
                mob.transform.Translate(new UnityEngine.Vector3(rnd_x, 0, 4f));
                mob.SetAuto(true);
            }
        }
    }

    void AddPassive(string sValue)
    {
        var sParams = GetParams(sValue); if (sParams == null) return;

        int passiveIndex = 0;
        if (sParams.Length > 0)
            int.TryParse(sParams[0], out passiveIndex);

        if (passiveIndex > 0 && GameUnitManager.IsValid() && GameUnitManager.Instance.Avatar != null)
        {
            // Only a positive index reaches the table. A missing row is logged, and a row that is
            // not PASSIVE is ignored without a message.
            var table = TableManager.Get<Table_SKILL_ACTIVE>(passiveIndex);
            if (table == null) UnityEngine.Debug.LogError("Passive null Index = " + passiveIndex);
            else if (table.skill_Type == eSKILL_TYPE.PASSIVE)
                GameUnitManager.Instance.Avatar.GetPassiveAndBuffMng.Add(table);
        }
    }

    void ChapterClear()
    {
        if (NetworkManager.Instance.Battle != null)
        {
            // Sends the player's current dungeon result to the server as a reliable RMI. Nothing
            // is sent without a battle connection.
            NetworkManager.Instance.Battle.Proxy.REQ_ResultSingleChapter(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.index,
                Singleton<VData>.Instance.Dungeon.GetResult(true));
        }
    }

    void ChallengeClear()
    {
        if (NetworkManager.Instance.Battle != null)
        {
            System.Collections.Generic.List<int> emptyItem = new System.Collections.Generic.List<int>();
            for (int i = 0; i < emptyItem.Count; i++)
            {
                emptyItem.Add(0);
            }
            // Reports the challenge stage end with the avatar's current HP, its overdrive points
            // and an empty item list.
            NetworkManager.Instance.Battle.Proxy.REQ_ChallengeStageEnd(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.accountIndex,
                Singleton<VData>.Instance.Player.index,
                Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex,
                Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage(),
                GameUnitManager.Instance.Avatar.Status.CurHp,
                GameUnitManager.Instance.Avatar.OverDrivePoint,
                true,
                emptyItem);
        }
    }

    void ToggleInvincible()
    {
        IsInvincible = !IsInvincible;
    }
}
