/*
 * Holds one minimap entry: its id, type, tracked transform and the icon sprite shown for it, null
 * while none is assigned; IsCollectObj is true for the three mineral types.
 */
using UnityEngine;

public class MinimapElement
{
	public string Id;

	public MinimapElementType ElemType;

	public Transform Trans;

	public UISprite SprIcon;

	public MinimapElement(string id, MinimapElementType elem, Transform trans, UISprite sprIcon = null)
	{
		this.Id = id;
		this.ElemType = elem;
		this.Trans = trans;
		this.SprIcon = sprIcon;
	}

	public bool IsCollectObj()
	{
		return this.ElemType == MinimapElementType.Mineral_1 || this.ElemType == MinimapElementType.Mineral_2 || this.ElemType == MinimapElementType.Mineral_3;
	}
}
