/// <summary>
/// The server an Entry RES_Move_Server sends a reconnecting account back to (its
/// targetServerMode, QuavaRen.ServerMode's numbers): Dungeon is the raid server.
/// </summary>
public enum eServerMode
{
	Dungeon = 7,
	PvP = 9,
}
