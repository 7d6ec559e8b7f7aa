/*
 * Accepts raid geometry drawing notices and returns true without acting on the geometry list.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;

public class Raid_NOTI_RaidDrawGeometry : Raid_Base
{
	[PacketCommand]
	private bool NOTI_RaidDrawGeometry(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CDrawGeometry> geometries)
	{
		

		return true;
	}
}
