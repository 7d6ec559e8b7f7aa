/// <summary>
/// Empty abstract base class that Table_AI_INFO and the other row classes here derive from.
/// </summary>
public abstract class TableData
{
}
