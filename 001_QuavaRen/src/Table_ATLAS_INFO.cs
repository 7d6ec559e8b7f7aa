/// <summary>
/// Plain data row giving an atlas path, its full size and grid dimensions.
/// </summary>
public class Table_ATLAS_INFO : TableData
{
	public int index;

	public string code_Name;

	public string path;

	public int full_Size;

	public int grid_Width;

	public int grid_Height;
}
