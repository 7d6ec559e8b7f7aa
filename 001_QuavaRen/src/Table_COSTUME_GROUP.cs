using System.Collections.Generic;

/// <summary>
/// Group of costume items that unlock an emoticon group.
/// </summary>
public class Table_COSTUME_GROUP : TableData
{
	public int index;
	public string code_Name;
	public List<Table_Code> costume_Group;
}
