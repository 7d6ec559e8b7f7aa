/// <summary>
/// The older CharBase units (SkillHitInfo, CharBase) find their unit through the path finder too.
/// </summary>
public partial class PathFindManager
{
    public CharBase getCharBase { get; private set; }

    public void Init (CharBase charBase) {
        this.getCharBase = charBase;
    }
}
