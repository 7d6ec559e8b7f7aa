/// <summary>
/// One credits line. The job is empty for follow-on names.
/// </summary>
public struct CreditPerson
{
    public string JobName;

    public string PersonName;

    // The fields CreditParsingManager fills from a person's JSON columns (ECreditPerson).
    public int Index;
    public CreditText Name;
    public CreditText Description;
    public CreditText InCharge;
    public System.DateTime DateStart;
    public System.DateTime DateEnd;

    public CreditPerson(string jobName, string parsonName) : this()
    {
        JobName = jobName;
        PersonName = parsonName;
    }
}

/// <summary>
/// One credits text read in parts: a prefix (Text), a string index or a plain value (Real), a
/// suffix and a line below (Appended).
/// </summary>
public struct CreditText
{
    public string Text;
    public int Index;
    public string Real;
    public string Suffix;
    public string Appended;
}
