/*
 * Keeps one credits JSON text, set with SetJSonString, and re-parses it with LitJson on every
 * getter call, so the getters always see the latest string set. The text is read as a top-level
 * array of parts. Each part is an array whose slot 0 is the part name and slot 1 an array of
 * groups. GetPartNameArray lists the names, and GetCreditDataByName turns the groups of the
 * matching part into a CreditData holding a company group and further part groups. One shared
 * instance is reached through instance.
 */
using System.Collections.Generic;

using LitJson;

/// <summary>
/// 페이지 파싱 및 데이터 컨테이너 관리.
/// </summary>
public class CreditParsingManager
{
    #region Singleton
    /// <summary>
    /// Only SetJSonString replaces this; the getters parse it afresh each time and keep no parsed
    /// copy.
    /// </summary>
    private string _jsonString = string.Empty;

    /// <summary>
    /// The private constructor leaves Inner as the only creator, so instance always returns the
    /// same object.
    /// </summary>
    private CreditParsingManager() { }
    public static CreditParsingManager instance
    {
        get { return Inner._instance; }
    }

    #region Thread safe singleton without using locks and no lazy instantiation
    class Inner
    {
        /// <summary>
        /// The explicit static constructor stops the runtime from initializing Inner early, so
        /// _instance is created on the first read of instance; the runtime runs that initialization
        /// once, even under concurrent access.
        /// </summary>
        static Inner() { }
        internal static readonly CreditParsingManager _instance = new CreditParsingManager();
    }
    #endregion
    #endregion

    public void SetJSonString(string jsonString)
    {
        // The text is stored as given; it is not parsed or checked until a getter runs.
        _jsonString = jsonString;
    }

    public string[] GetPartNameArray()
    {
        JsonData data = JsonMapper.ToObject(_jsonString);

        // Count is the number of parts in the top-level array; one name per part is returned, in
        // that order.
        int nCount = data.Count;
        string[] result = new string[nCount];

        for (int i = 0; i < nCount; ++i)
        {
            // Slot 0 of each part holds its name; ToString gives the text of whatever JSON value
            // sits there.
            result[i] = data[i][0].ToString();
        }

        return result;
    }

    /// <summary>
    /// Json의 구조는 신경쓰지 않고 파싱하여 CreditData구조체 형태로 리턴.
    /// </summary>
    public CreditData GetCreditDataByName( string name )
    {
        // CompanyGroup keeps its default fields, a null CIName and PersonList, unless a part with
        // the given name is found. PartGroupList starts empty, so it is never null in the result.
        CreditData result = new CreditData();
        result.PartGroupList = new List<CreditPartGroup>();
        System.DateTime dtStart = System.DateTime.MinValue;
        System.DateTime dtEnd = System.DateTime.MinValue;

        JsonData data = JsonMapper.ToObject(_jsonString);
        int nCount = data.Count;

        for (int i = 0; i < nCount; ++i)
        {
            string partName = data[i][0].ToString();

            // string.Equals is an ordinal, case-sensitive match, and a null name throws here.
            // Every part with an equal name is processed, so a repeated name overwrites
            // CompanyGroup and appends more groups.
            if ( name.Equals(partName) )
            {
                int nGroupCount = data[i][1].Count;

                for ( int j = 0; j < nGroupCount; ++j )
                {
                    int nPersonCount = data[i][1][j].Count;
                    // Group 0 is the company group. Its slot 0 holds the company name, so its
                    // people start at k = 1. With 3 entries, entry 0 is the name and entries 1 and
                    // 2 become two CreditPerson values.
                    if (0 == j)
                    {
                        string company_name = data[i][1][j][0].ToString();
                        result.CompanyGroup.CIName = company_name;

                        List<CreditPerson> personList = new List<CreditPerson>();

                        for (int k = 1; k < nPersonCount; ++k)
                        {
                            CreditPerson person = new CreditPerson();
                            // Each person is itself an array indexed by ECreditPerson, e.g. slot 0
                            // is Index and slot 4 the name index. The (int) conversions expect
                            // JSON integers in those slots, and the array needs at least 14
                            // entries because the highest slot read is 13.
                            person.Index = (int)data[i][1][j][k][(byte)ECreditPerson.Index];

                            person.Name.Text = data[i][1][j][k][(byte)ECreditPerson.Preffix].ToString();
                            person.Name.Index = (int)data[i][1][j][k][(byte)ECreditPerson.Name];
                            person.Name.Suffix = data[i][1][j][k][(byte)ECreditPerson.Suffix].ToString();
                            person.Name.Appended = data[i][1][j][k][(byte)ECreditPerson.Bottom].ToString();

                            person.Description.Text = data[i][1][j][k][(byte)ECreditPerson.DescriptionPreffix].ToString();
                            person.Description.Index = (int)data[i][1][j][k][(byte)ECreditPerson.DescriptionStart];
                            person.Description.Suffix = data[i][1][j][k][(byte)ECreditPerson.DescriptionSuffix].ToString();

                            person.InCharge.Text = data[i][1][j][k][(byte)ECreditPerson.InChargePreffix].ToString();
                            person.InCharge.Real = data[i][1][j][k][(byte)ECreditPerson.InChargeStart].ToString();
                            person.InCharge.Suffix = data[i][1][j][k][(byte)ECreditPerson.InChargeSuffix].ToString();


                            dtStart = System.DateTime.MinValue;
                            dtEnd = System.DateTime.MinValue;
                            // DateTime.TryParse reads the text with the current culture; when it
                            // fails, DateStart keeps whatever value the new CreditPerson had, and
                            // the same holds for DateEnd below.
                            if (System.DateTime.TryParse(data[i][1][j][k][(byte)ECreditPerson.DateStart].ToString(), out dtStart))
                            {
                                person.DateStart = dtStart;
                            }

                            if (System.DateTime.TryParse(data[i][1][j][k][(byte)ECreditPerson.DateEnd].ToString(), out dtEnd))
                            {
                                person.DateEnd = dtEnd;
                            }

                            personList.Add(person);
                        }

                        // Assigned after the loop, so a company group that holds only its name
                        // still gets an empty list.
                        result.CompanyGroup.PersonList = personList;
                    } 
                    else
                    {
                        // Every later group holds people only, starting at k = 0, and becomes one
                        // CreditPartGroup appended to PartGroupList in JSON order.
                        List<CreditPerson> personList = new List<CreditPerson>();
                        CreditPartGroup partGroup = new CreditPartGroup();

                        for (int k = 0; k < nPersonCount; ++k)
                        {
                            CreditPerson person = new CreditPerson();

                            // Reads the same slots as the company branch, so any change to the
                            // person layout has to be made in both loops.
                            person.Index = (int)data[i][1][j][k][(byte)ECreditPerson.Index];

                            person.Name.Text = data[i][1][j][k][(byte)ECreditPerson.Preffix].ToString();
                            person.Name.Index = (int)data[i][1][j][k][(byte)ECreditPerson.Name];
                            person.Name.Suffix = data[i][1][j][k][(byte)ECreditPerson.Suffix].ToString();
                            person.Name.Appended = data[i][1][j][k][(byte)ECreditPerson.Bottom].ToString();

                            person.Description.Text = data[i][1][j][k][(byte)ECreditPerson.DescriptionPreffix].ToString();
                            person.Description.Index = (int)data[i][1][j][k][(byte)ECreditPerson.DescriptionStart];
                            person.Description.Suffix = data[i][1][j][k][(byte)ECreditPerson.DescriptionSuffix].ToString();

                            person.InCharge.Text = data[i][1][j][k][(byte)ECreditPerson.InChargePreffix].ToString();
                            person.InCharge.Real = data[i][1][j][k][(byte)ECreditPerson.InChargeStart].ToString();
                            person.InCharge.Suffix = data[i][1][j][k][(byte)ECreditPerson.InChargeSuffix].ToString();

                            dtStart = System.DateTime.MinValue;
                            dtEnd = System.DateTime.MinValue;
                            if (System.DateTime.TryParse(data[i][1][j][k][(byte)ECreditPerson.DateStart].ToString(), out dtStart))
                            {
                                person.DateStart = dtStart;
                            }

                            if (System.DateTime.TryParse(data[i][1][j][k][(byte)ECreditPerson.DateEnd].ToString(), out dtEnd))
                            {
                                person.DateEnd = dtEnd;
                            }

                            personList.Add(person);
                        }
                        partGroup.PersonList = personList;
                        result.PartGroupList.Add(partGroup);
                    }
                }
            }
        }

        return result;
    }
}
