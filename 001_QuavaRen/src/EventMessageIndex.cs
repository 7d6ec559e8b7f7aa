/// <summary>
/// Parameter positions of the minimap events (MinimapManager sends AddMinimapElement as id, type,
/// transform; RemoveMinimapElement as id; ChangeMinimapElement as id, flag).
/// </summary>
public enum EventMessageIndex
{
	UniqIDKey = 0,
	MinimapElementType = 1,
	DeathStatus = 1,
	MinimapUnitTransform = 2,
}
