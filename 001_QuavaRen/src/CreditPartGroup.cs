/*
 * One titled section of the credits: the heading text and the people listed under it.
 */
using System.Collections.Generic;

public struct CreditPartGroup
{
    public string PartName;

    public List<CreditPerson> PersonList;

    public CreditPartGroup(string partName, List<CreditPerson> personList)
    {
        PartName = partName;
        PersonList = personList;
    }
}
