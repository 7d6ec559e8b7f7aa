using UnityEngine;

/// <summary>
/// Holds one server name row: index, code name and a name code.
/// </summary>
public class Table_SERVER_NAME : TableData
{
	public int index;
	public string code_Name;
	public Table_Code server_Name;
}
