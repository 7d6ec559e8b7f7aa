/*
 * Drives a minimap that scrolls with the avatar: Update shifts the map texture so the avatar's
 * scaled position sits at the panel center, and LateUpdate, after all Update calls of the frame,
 * places icons for registered elements inside a circular limit. Init supplies the world center and
 * texture-to-world scale; before it the center is zero and the scale one. Elements are keyed by
 * type group and id, so Ally and Enemy share "Unit" keys and the three minerals share "Mineral"
 * keys. Icon sprites move between a playing list and a release queue, and changes are broadcast
 * through UIStateManager.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class MinimapManager : MonoBehaviour
{
	/// <summary>
	/// Icons show only within 65% of the mask's view width from its center; a 200-wide view gives a
	/// radius of 130.
	/// </summary>
	private const float LIMIT_RADIUS_ICON_IN_MINIMAP = 0.65f;

	private int MaxIconCnt;

	private List<UISprite> PlayingIcons;

	private Queue<UISprite> ReleaseIcons;

	public UIPanel PanelMask;

	public UITexture TexMap;

	public Transform TexParent;

	public Transform IconParent;

	public Transform AvatarArrow;

	private Vector3 MapCenter;

	private Vector2 RatioSize;

	private Dictionary<string, MinimapElement> ElemDict;

	public MinimapManager()
	{
		this.MapCenter = Vector3.zero;
		this.RatioSize = Vector2.one;
		this.MaxIconCnt = 5;
		this.PlayingIcons = new List<UISprite>();
		this.ReleaseIcons = new Queue<UISprite>();
	}

	private void SetAvatarIcon()
	{
		if (this.AvatarArrow == null)
		{
			return;
		}
		PlayerUnit avatar = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
		if (avatar != null && avatar.transform != null)
		{
			// Yaw 0 gives a z rotation of -90 on the arrow.
			float arrowAngle = avatar.transform.localRotation.eulerAngles.y + 90f;
			this.AvatarArrow.transform.localRotation = Quaternion.Euler(Vector3.back * arrowAngle);
		}
	}

	private void SetElementIcon()
	{
		if (this.ElemDict == null)
		{
			return;
		}
		Dictionary<string, MinimapElement>.ValueCollection.Enumerator enumerator = this.ElemDict.Values.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				MinimapElement current = enumerator.Current;
				if (current.Trans == null)
				{
					// ReleaseIcon changes only the element, never the dictionary, so this
					// enumeration stays valid.
					this.ReleaseIcon(current);
				}
				else if (!this.IsInMinimap(current.Trans))
				{
					if (current.SprIcon != null)
					{
						this.ReleaseIcon(current);
					}
				}
				else if (!(current.SprIcon == null))
				{
					current.SprIcon.transform.localPosition = this.GetIconPosition(current.Trans);
				}
				else if (this.ReleaseIcons.Count > 0)
				{
					// Pooled sprites are reused before new ones are made; the Contains check keeps
					// PlayingIcons free of duplicates.
					current.SprIcon = this.ReleaseIcons.Dequeue();
					if (!this.PlayingIcons.Contains(current.SprIcon))
					{
						this.PlayingIcons.Add(current.SprIcon);
					}
					MinimapManager.SetIconSprite(current.SprIcon, current.ElemType);
					current.SprIcon.gameObject.SetActive(true);
				}
				else if (this.PlayingIcons.Count < this.MaxIconCnt)
				{
					// New sprites are made only while PlayingIcons is under MaxIconCnt; otherwise
					// the element stays iconless and is tried again next frame.
					current.SprIcon = this.MakeIconSprite();
					MinimapManager.SetIconSprite(current.SprIcon, current.ElemType);
					current.SprIcon.gameObject.SetActive(true);
					this.PlayingIcons.Add(current.SprIcon);
				}
			}
		}
		finally
		{
			((IDisposable)enumerator).Dispose();
		}
	}

	/// <summary>
	/// Hides the sprite, queues it for reuse and clears the element's reference; does nothing when
	/// it has none.
	/// </summary>
	private void ReleaseIcon(MinimapElement elem)
	{
		if (elem.SprIcon != null)
		{
			this.ReleaseIcons.Enqueue(elem.SprIcon);
			if (this.PlayingIcons.Contains(elem.SprIcon))
			{
				this.PlayingIcons.Remove(elem.SprIcon);
			}
			elem.SprIcon.gameObject.SetActive(false);
			elem.SprIcon = null;
		}
	}

	/// <summary>
	/// Adding the texture's offset turns the icon position into a distance from the panel center;
	/// false if the transform, mask or texture is missing.
	/// </summary>
	private bool IsInMinimap(Transform trans)
	{
		return !(trans == null) && this.PanelMask != null && this.TexMap != null && (this.GetIconPosition(trans) + this.TexMap.transform.localPosition).magnitude <= this.PanelMask.GetViewSize().x * MinimapManager.LIMIT_RADIUS_ICON_IN_MINIMAP;
	}

	/// <summary>
	/// E.g. ratio 0.5 and an object at (100, 0, 40) with center zero give (50, 20, 0).
	/// </summary>
	private Vector3 GetIconPosition(Transform trans)
	{
		if (trans == null)
		{
			return Vector3.zero;
		}
		Vector3 centerOffset = trans.position - this.MapCenter;
		return new Vector3(centerOffset.x * this.RatioSize.x, centerOffset.z * this.RatioSize.y, 0f);
	}

	/// <summary>
	/// Uses the map's layer, the arrow sprite's atlas and a depth one above the map so icons draw
	/// over it.
	/// </summary>
	private UISprite MakeIconSprite()
	{
		if (this.TexMap == null || this.AvatarArrow == null)
		{
			return null;
		}
		GameObject gameObject = new GameObject("MinimapIcon");
		gameObject.layer = this.TexMap.gameObject.layer;
		gameObject.transform.parent = this.IconParent;
		gameObject.transform.rotation = Quaternion.identity;
		gameObject.transform.localScale = Vector3.one;
		UISprite component = gameObject.AddComponent<UISprite>();
		component.atlas = this.AvatarArrow.GetComponent<UISprite>().atlas;
		component.spriteName = " ";
		component.depth = this.TexMap.depth + 1;
		return component;
	}

	/// <summary>
	/// Minerals are matched by enum name; types in no group keep their current sprite and size, and
	/// are colored white.
	/// </summary>
	public static void SetIconSprite(UISprite spr, MinimapElementType type)
	{
		if (type == MinimapElementType.Ally || type == MinimapElementType.Enemy)
		{
			spr.spriteName = "minimap_icon_player_001";
			spr.SetDimensions(24, 24);
		}
		else if (type.ToString().ToUpper().Contains("MINERAL"))
		{
			spr.spriteName = "minimap_icon_object_001";
			spr.SetDimensions(28, 28);
		}
		else if (type == MinimapElementType.Portal)
		{
			spr.spriteName = "minimap_icon_start_001";
			spr.SetDimensions(28, 28);
		}
		switch (type)
		{
		case MinimapElementType.Ally:
			spr.color = GameUtility.GetColor(0, 192, 255, 255);
			break;
		case MinimapElementType.Enemy:
			spr.color = GameUtility.GetColor(255, 0, 37, 255);
			break;
		case MinimapElementType.Mineral_1:
			spr.color = GameUtility.GetColor(255, 132, 0, 255);
			break;
		case MinimapElementType.Mineral_2:
			spr.color = GameUtility.GetColor(255, 0, 237, 255);
			break;
		case MinimapElementType.Mineral_3:
			spr.color = GameUtility.GetColor(0, 255, 23, 255);
			break;
		default:
			spr.color = Color.white;
			break;
		}
	}

	private void Update()
	{
		this.SetMapTexturePos();
	}

	private void LateUpdate()
	{
		this.SetElementIcon();
	}

	/// <summary>
	/// Non-positive sizes log an error and keep earlier settings. A 512 texture over a 1024 map
	/// gives a ratio of 0.5; texture and rotation apply only when both the UITexture and texMap
	/// exist.
	/// </summary>
	public void Init(Texture texMap, Vector3 center, float texAngle, int texWidth, int texHeight, int mapWidth, int mapHeight, int maxIconCnt = 50)
	{
		if (texWidth <= 0 || texHeight <= 0 || mapWidth <= 0 || mapHeight <= 0)
		{
			Debug.LogError("MINIMAP Initialize Error!!, TexSize & MapSize should be Upper 0");
			return;
		}
		this.MapCenter = center;
		this.MaxIconCnt = maxIconCnt;
		this.RatioSize = new Vector2((float)texWidth / (float)mapWidth, (float)texHeight / (float)mapHeight);
		if (this.TexMap != null && texMap != null)
		{
			this.TexMap.mainTexture = texMap;
			this.TexMap.SetDimensions(texWidth, texHeight);
			if (this.TexParent != null)
			{
				this.TexMap.transform.localRotation = Quaternion.Euler(Vector3.forward * texAngle);
				this.TexParent.transform.localRotation = Quaternion.Euler(Vector3.back * texAngle);
			}
		}
	}

	public void AddElement(string id, MinimapElementType type, Transform trans)
	{
		if (this.ElemDict == null)
		{
			this.ElemDict = new Dictionary<string, MinimapElement>();
		}
		string dictKey = this.GetDictKey(id, type);
		// Re-adding a key removes the old entry first, releasing its icon and sending its remove
		// event; adding an id as Enemy replaces the same id as Ally.
		if (this.ElemDict.ContainsKey(dictKey))
		{
			this.RemoveElement(id, type);
		}
		this.ElemDict.Add(dictKey, new MinimapElement(id, type, trans, null));
		UIStateManager.SendEventMessage("AddMinimapElement", new object[]
		{
			id,
			type,
			trans
		});
	}

	public bool ContainElement(string id, MinimapElementType type)
	{
		if (this.ElemDict == null || this.ElemDict.Count == 0)
		{
			return false;
		}
		// A query for Ally also finds an Enemy with the same id, and likewise across mineral
		// types.
		string dictKey = this.GetDictKey(id, type);
		return this.ElemDict.ContainsKey(dictKey);
	}

	public void RemoveElement(string id, MinimapElementType type)
	{
		if (this.ElemDict == null || this.ElemDict.Count == 0)
		{
			return;
		}
		string dictKey = this.GetDictKey(id, type);
		if (this.ElemDict.ContainsKey(dictKey))
		{
			this.ReleaseIcon(this.ElemDict[dictKey]);
			this.ElemDict.Remove(dictKey);
			UIStateManager.SendEventMessage("RemoveMinimapElement", new object[]
			{
				id
			});
		}
	}

	public void RemoveAllElementByType(MinimapElementType type)
	{
		if (this.ElemDict == null || this.ElemDict.Count == 0)
		{
			return;
		}
		// Values are copied first because RemoveElement changes the dictionary. Only exact type
		// matches are removed, with "Unit" and "Miniral" stripped from each Id before the key is
		// rebuilt.
		List<MinimapElement> elements = this.ElemDict.Values.ToList<MinimapElement>();
		for (int i = elements.Count - 1; i >= 0; i--)
		{
			if (elements[i] != null && elements[i].ElemType.Equals(type))
			{
				this.RemoveElement(elements[i].Id.Replace("Unit", string.Empty).Replace("Miniral", string.Empty), type);
			}
		}
	}

	public void ChangeTeam(string id, bool isAlly)
	{
		if (this.ElemDict == null || this.ElemDict.Count == 0)
		{
			return;
		}
		// Looking up with Ally finds either team since both share the "Unit" key; an existing icon
		// is recolored at once.
		string dictKey = this.GetDictKey(id, MinimapElementType.Ally);
		if (this.ElemDict.ContainsKey(dictKey))
		{
			this.ElemDict[dictKey].ElemType = ((!isAlly) ? MinimapElementType.Enemy : MinimapElementType.Ally);
			if (this.ElemDict[dictKey].SprIcon != null)
			{
				MinimapManager.SetIconSprite(this.ElemDict[dictKey].SprIcon, this.ElemDict[dictKey].ElemType);
			}
			UIStateManager.SendEventMessage("ChangeMinimapElement", new object[]
			{
				id,
				isAlly
			});
		}
	}

	private void SetMapTexturePos()
	{
		if (this.TexMap == null)
		{
			return;
		}
		PlayerUnit avatar = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
		if (avatar != null && avatar.transform != null)
		{
			// An avatar at (100, 0, 40) with ratio 0.5 puts the texture at (-50, -20, 0), keeping
			// the avatar at the panel center.
			Vector3 avatarOffset = avatar.transform.position - this.MapCenter;
			avatarOffset = new Vector3(avatarOffset.x * this.RatioSize.x, 0f, avatarOffset.z * this.RatioSize.y);
			this.TexMap.transform.localPosition = new Vector3(-avatarOffset.x, -avatarOffset.z, 0f);
		}
	}

	/// <summary>
	/// E.g. Enemy "12" gives "Unit12", Mineral_2 "7" gives "Mineral7" and Portal "1" gives
	/// "Portal1".
	/// </summary>
	private string GetDictKey(string id, MinimapElementType type)
	{
		string keyPrefix = type.ToString();
		if (type == MinimapElementType.Ally || type == MinimapElementType.Enemy)
		{
			keyPrefix = "Unit";
		}
		else if (type == MinimapElementType.Mineral_1 || type == MinimapElementType.Mineral_2 || type == MinimapElementType.Mineral_3)
		{
			keyPrefix = "Mineral";
		}
		return string.Format("{0}{1}", keyPrefix, id);
	}

	/// <summary>
	/// Checks the current collection dungeon's three reward items in order, the first match
	/// choosing the mineral type; None without data or a match.
	/// </summary>
	public static MinimapElementType GetCollectionObjectType(int templateID)
	{
		Table_COLLECTION_DUNGEON cDungeonData = Singleton<VData>.Instance.Collect.CDungeonData;
		if (cDungeonData != null)
		{
			if (cDungeonData.reward_Item_1 != null && cDungeonData.reward_Item_1.index.Equals(templateID))
			{
				return MinimapElementType.Mineral_1;
			}
			if (cDungeonData.reward_Item_2 != null && cDungeonData.reward_Item_2.index.Equals(templateID))
			{
				return MinimapElementType.Mineral_2;
			}
			if (cDungeonData.reward_Item_3 != null && cDungeonData.reward_Item_3.index.Equals(templateID))
			{
				return MinimapElementType.Mineral_3;
			}
		}
		return MinimapElementType.None;
	}
}
