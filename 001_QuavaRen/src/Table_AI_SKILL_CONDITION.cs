/*
 * Plain data row holding one percentage value and two integer lists; no logic.
 */
using System.Collections.Generic;

public class Table_AI_SKILL_CONDITION : TableData
{
	public int index;

	public string code_Name;

	public int taget_Hp_Percent_Value;

	public List<int> ai_Taget_Less;

	public List<int> ai_Taget_Over;
}
