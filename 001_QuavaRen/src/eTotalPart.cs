/// <summary>
/// Index of each model part in GoHeroModel/GoMonsterModel. 0 is the weapon and 1 its left-hand
/// piece (shield); 2 to 6 are the armour slots HEAD to BOOTS (index = eEQUIP_SLOT + 1, the upper
/// body carrying the pelvis bones); hair and face come after the GoHeroModel.equipCount parts. MAX
/// is the count.
/// </summary>
public enum eTotalPart
{
    WEAPON = 0,
    SHIELD = 1,
    HEAD = 2,
    PELVIS = 3,
    PANTS = 4,
    GLOVE = 5,
    BOOTS = 6,
    HAIR = 7,
    FACE = 8,
    MAX = 9
}
