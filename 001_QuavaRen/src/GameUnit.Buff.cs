/// <summary>
/// The unit's passive/buff manager, read through its status (apart from GameUnit.cs because
/// PassiveAndBuffManager holds particle effects).
/// </summary>
public partial class GameUnit
{
    public PassiveAndBuffManager GetPassiveAndBuffMng
    {
        get { return Status != null ? Status.PassiveAndBuffMng : null; }
    }
}
