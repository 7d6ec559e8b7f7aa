/// <summary>
/// The status's passive and buff manager (kept apart: PassiveAndBuffManager holds particle effects).
/// </summary>
public partial class CharStatus
{
    public PassiveAndBuffManager PassiveAndBuffMng { get; protected set; }

    partial void CreateBuffManager()
    {
        PassiveAndBuffMng = new PassiveAndBuffManager();
    }

    partial void InitBuffManager(GameUnit unit)
    {
        if (PassiveAndBuffMng != null)
            PassiveAndBuffMng.Init(unit);
    }

    partial void UpdateBuffManager()
    {
        if (PassiveAndBuffMng != null)
            PassiveAndBuffMng.Update();
    }
}
