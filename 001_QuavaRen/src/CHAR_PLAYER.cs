/// <summary>
/// The unit code of the local player (CharBase code 0): its default converts to 0, so comparing a
/// unit code with default(CHAR_PLAYER) tells the player from monsters and allies.
/// </summary>
public struct CHAR_PLAYER
{
    public long code;

    public static implicit operator long(CHAR_PLAYER player)
    {
        return player.code;
    }
}
