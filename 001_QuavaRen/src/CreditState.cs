/*
 * UI sub-state that shows the credits. On entry it loads the CreditPanel prefab if no instance
 * exists and gives the panel credit data built in code. The panel scrolls by itself and sends
 * ClosePopup at the end, and OnEvent turns that message into SelfRemove. OnExit destroys the
 * loaded object, so the next entry loads a new one.
 */
using System.Collections.Generic;
using UnityEngine;

public class CreditState : UISubState_Base
{

    /// <summary>
    /// Instance of the loaded prefab; null means it is not loaded yet or OnExit has destroyed it.
    /// </summary>
    GameObject StateObj = null;    
    CreditPanel CreditPanel = null;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // The prefab is loaded only when no instance exists, but the panel is filled on every
        // OnEnter.
        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Credit/CreditPanel", false, true);
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
            CreditPanel = StateObj.GetComponent<CreditPanel>();
        }

        CreditPanel.OnEnter(CreateCreditData());
    }

    public override void OnExit()
    {
        base.OnExit();

        // Clearing StateObj after destroying it makes the next OnEnter load a new instance.
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        EventMessageEx evt = msg as EventMessageEx;

        switch (msg.Msg)
        {
            // Sent by CreditPanel.LateUpdate once the roll has scrolled to its end.
            case "ClosePopup":
                SelfRemove();
                break;
        }
    }

    /// <summary>
    /// Builds the credit list in code: a company group with two people, then seven titled parts in
    /// display order. Each part is added first and then filled through PartGroupList[n], so n must
    /// match the order of the Add calls.
    /// </summary>
    CreditData CreateCreditData()
    {
        CreditData data = new CreditData();

        data.CompanyGroup.CIName = "Titel_Logo_Lorledex";

        data.CompanyGroup.PersonList = new List<CreditPerson>();
        data.CompanyGroup.PersonList.Add(new CreditPerson("CEO", "ROBIN HALE"));
        data.CompanyGroup.PersonList.Add(new CreditPerson("COO", "CASEY FORD"));

        data.PartGroupList = new List<CreditPartGroup>();

        // CreditPartGroup is a struct, so PartGroupList[0] returns a copy; that copy holds the
        // same List reference, so Add still reaches the stored list.
        data.PartGroupList.Add(new CreditPartGroup("PRODUCTION DIRECTOR", new List<CreditPerson>()));
        data.PartGroupList[0].PersonList.Add(new CreditPerson("CHIEF PRODUCER", "JORDAN BLAKE"));
        data.PartGroupList[0].PersonList.Add(new CreditPerson("PRODUCER", "TAYLOR REED"));
        data.PartGroupList[0].PersonList.Add(new CreditPerson("DIRECTOR", "MORGAN STONE"));
        data.PartGroupList[0].PersonList.Add(new CreditPerson("BUSINESS", "AVERY QUINN"));

        data.PartGroupList.Add(new CreditPartGroup("GAME DESIGN", new List<CreditPerson>()));
        data.PartGroupList[1].PersonList.Add(new CreditPerson("LEAD DESIGNER", "DREW MILLER"));
        // An empty job name leaves the job label blank, so the name appears as one more member
        // under the job above it.
        data.PartGroupList[1].PersonList.Add(new CreditPerson(string.Empty, "SAM CARTER"));
        data.PartGroupList[1].PersonList.Add(new CreditPerson(string.Empty, "RILEY BROOKS"));
        data.PartGroupList[1].PersonList.Add(new CreditPerson(string.Empty, "JAMIE FOSTER"));
        data.PartGroupList[1].PersonList.Add(new CreditPerson(string.Empty, "CAMERON WELLS"));

        data.PartGroupList.Add(new CreditPartGroup("SERVER PROGRAMMING", new List<CreditPerson>()));
        data.PartGroupList[2].PersonList.Add(new CreditPerson("LEAD PROGRAMMER", "SKYLER GRANT"));
        data.PartGroupList[2].PersonList.Add(new CreditPerson(string.Empty, "REESE HOLLAND"));
        data.PartGroupList[2].PersonList.Add(new CreditPerson(string.Empty, "PAT SIMMONS"));
        data.PartGroupList[2].PersonList.Add(new CreditPerson(string.Empty, "DANA PRICE"));

        data.PartGroupList.Add(new CreditPartGroup("CLIENT PROGRAMMING", new List<CreditPerson>()));
        data.PartGroupList[3].PersonList.Add(new CreditPerson("LEAD PROGRAMMER", "ELLIOT MARSH"));
        data.PartGroupList[3].PersonList.Add(new CreditPerson(string.Empty, "FRANKIE COLE"));
        data.PartGroupList[3].PersonList.Add(new CreditPerson(string.Empty, "HAYDEN PIERCE"));
        data.PartGroupList[3].PersonList.Add(new CreditPerson(string.Empty, "KENDALL WARD"));

        data.PartGroupList.Add(new CreditPartGroup("GAME ART", new List<CreditPerson>()));
        data.PartGroupList[4].PersonList.Add(new CreditPerson("ART DIRECTOR", "LOGAN HAYES"));
        data.PartGroupList[4].PersonList.Add(new CreditPerson("3D ARTIST", "PEYTON LANE"));
        data.PartGroupList[4].PersonList.Add(new CreditPerson(string.Empty, "ROWAN BAXTER"));
        data.PartGroupList[4].PersonList.Add(new CreditPerson("2D ARTIST", "SAGE MORROW"));
        data.PartGroupList[4].PersonList.Add(new CreditPerson(string.Empty, "TRISTAN VALE"));
        data.PartGroupList[4].PersonList.Add(new CreditPerson("UI/GUI ARTIST", "EMERSON CLARK"));
        data.PartGroupList[4].PersonList.Add(new CreditPerson("ANIMATION", "FINLEY SHAW"));
        data.PartGroupList[4].PersonList.Add(new CreditPerson("EFFECT", "HARPER DOYLE"));

        data.PartGroupList.Add(new CreditPartGroup("QUALITY ASSURANCE", new List<CreditPerson>()));
        data.PartGroupList[5].PersonList.Add(new CreditPerson("QA MANAGER", "JESSE NOLAN"));
        data.PartGroupList[5].PersonList.Add(new CreditPerson(string.Empty, "KAI BENNETT"));
        

        // The last part holds a single person, so only SpacePersonToPart follows it before the
        // bottom spacer.
        data.PartGroupList.Add(new CreditPartGroup("GAME OPERATION", new List<CreditPerson>()));
        data.PartGroupList[6].PersonList.Add(new CreditPerson("OPERATION MANAGER", "MARLOW ROSS"));

        return data;
    }
}
