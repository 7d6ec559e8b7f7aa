/*
 * ECreditPerson gives the slot of each field inside one person's JSON array as GetCreditDataByName
 * reads it; the structs hold the parsed result: a company group with its CI name and people, plus
 * a list of part groups.
 */
using UnityEngine;
using System.Collections.Generic;

#region enums
public enum ECreditPerson
{
    Index,
    DateStart,
    DateEnd,
    Preffix,
    Name,
    Suffix,
    Bottom,

    /// <summary>
    /// Restarting at 8 leaves slot 7 without a member, so that slot is never read.
    /// </summary>
    DescriptionPreffix = 8,
    DescriptionStart,
    DescriptionSuffix,

    InChargePreffix = 11,
    InChargeStart,
    InChargeSuffix,
}
#endregion

#region struct
public struct CreditData
{
    public CreditCompanyGroup CompanyGroup;
    public List<CreditPartGroup> PartGroupList;
}

/// <summary>
/// 회사 이하 묶음
/// </summary>
public struct CreditCompanyGroup
{
    public string CIName;                // CI 이름
    public List<CreditPerson> PersonList;
}
#endregion
