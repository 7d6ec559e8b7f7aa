using System.Collections.Generic;

/// <summary>
/// A monster's AI set (its Table_AI_INFO row with the phases it names) and the phase it is in.
/// </summary>
public partial class MonsterStatus
{
    public class AISet
    {
        public int index;
        public int wait_Stay_Time;
        public int chase_Max_Time;
        public int target_Distance_Check_Value;
        public Table_Code target_Distance_Less_Getskill;
        public Table_Code target_Distance_Over_Getskill;
        public List<Table_PHASE_GROUP> phase = new List<Table_PHASE_GROUP>();
    }

    /// <summary>
    /// Null for a monster without an AI row.
    /// </summary>
    public AISet AISetInfo { get; protected set; }

    /// <summary>
    /// The phase the monster is in (null before its first phase).
    /// </summary>
    public Table_PHASE_GROUP CurPhase { get; protected set; }

    int PendingPhase = -1;

    partial void SetAIInfo(Table_MOB tableInfo)
    {
        AISetInfo = null;
        CurPhase = null;
        PendingPhase = -1;
        Table_AI_INFO ai = GetAIInfo();
        if (ai == null)
            return;
        AISet set = new AISet();
        set.index = ai.index;
        set.wait_Stay_Time = ai.wait_Stay_Time;
        set.chase_Max_Time = ai.chase_Max_Time;
        set.target_Distance_Check_Value = ai.target_Distance_Check_Value;
        set.target_Distance_Less_Getskill = ai.target_Distance_Less_Getskill;
        set.target_Distance_Over_Getskill = ai.target_Distance_Over_Getskill;
        // The phases are nested in the AI row (Table_PHASE_GROUP is no table of its own).
        if (ai.phase != null)
            set.phase.AddRange(ai.phase);
        AISetInfo = set;
    }

    /// <summary>
    /// Asks for a change to the phase at index (the server's object state change).
    /// </summary>
    public void SetNextPhase(int phaseIndex)
    {
        PendingPhase = phaseIndex;
    }

    /// <summary>
    /// True once when a requested phase is ready: CurPhase then holds it.
    /// </summary>
    public bool CheckPhaseChange()
    {
        if (AISetInfo == null || PendingPhase < 0 || PendingPhase >= AISetInfo.phase.Count)
            return false;
        CurPhase = AISetInfo.phase[PendingPhase];
        PendingPhase = -1;
        return true;
    }

    public void SetPhase(Table_PHASE_GROUP phase)
    {
        CurPhase = phase;
    }
}
