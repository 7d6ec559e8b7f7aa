/*
 * Handles the server's reply to a guild tree prism distribution. On success it stores the new
 * prism total in the world tree state and raises two UI refresh events; any other result goes to
 * the network error handler.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;

public class Battle_GuildTreePrismDistribute : Battle_Base
{
    #region Constructor

    public Battle_GuildTreePrismDistribute() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    public bool RES_GuildTreePrismDistribute( HostID remote, RmiContext rmiContext, GuildTreePrismDistributeResult result, long accountIndex, long heroIndex, int totalPrism )
    {
	    switch (result)
	    {
	        case GuildTreePrismDistributeResult.Succeeded:
		        // The server's total replaces the stored value rather than being added to it;
		        // accountIndex and heroIndex are not read.
		        WorldTreeStateManager.Instance.WorldTreeInfo.m_totalPrism = totalPrism;
		        UIStateManager.SendEventMessage("OnRenewalWorldTree");
		        UIStateManager.SendEventMessage("OnRenewalWorldTreeDistribute");
		        break;
	        default :
		        NetworkExceptionHandler.Instance.OnErrorExceptionResult( (object) result );
		        break;
	    }
        return true;
    }

    #endregion

}
