/*
 * Pairs a unit with the buff icon controls kept for it.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffIconInfo
{
	public CharUnit 				Unit;
	public List<BuffIconCtrl> 		BuffCtrlList = new List<BuffIconCtrl>();
}
