/// <summary>
/// Nested phase entry of Table_AI_INFO.phase, not a TableData row: the skill conditions a
/// monster uses once it enters this phase.
/// </summary>
public class Table_PHASE_GROUP
{
	public Table_Code phase_Target_Distance_Less_Getskill;
	public Table_Code phase_Target_Distance_Over_Getskill;
}
