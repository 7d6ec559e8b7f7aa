/// <summary>
/// Adds nothing to CharStatusInfo. The gauge methods are inherited unchanged.
/// </summary>
public class PlayerStatusInfo : CharStatusInfo
{
}
