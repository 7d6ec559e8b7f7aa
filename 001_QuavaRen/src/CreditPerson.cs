/// <summary>
/// One credits line. The job is empty for follow-on names.
/// </summary>
public struct CreditPerson
{
    public string JobName;

    public string PersonName;

    public CreditPerson(string jobName, string parsonName)
    {
        JobName = jobName;
        PersonName = parsonName;
    }
}
