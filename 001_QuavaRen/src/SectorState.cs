using UnityEngine;

/// <summary>
/// One sector of a chapter (parameters: 0 the chapter's table index, -1 for a raid; 1 the
/// Table_MAP_SECTOR index; 2 the sector's number in the chapter). It stands the sector's walls up
/// from the table: a start box that sends StartSpawn with the sector number when the player walks
/// through it, and an end wall with its door that blocks until the sector is cleared.
/// </summary>
public class SectorState : GameSubState_Base
{
	public Table_MAP_SECTOR SectorInfo { get; protected set; }

	public int SectorNumber { get; protected set; }

	public bool IsOpened { get; protected set; }

	protected int ChapterIndex;

	protected SectorInfo StartCollider;

	protected SectorInfo EndCollider;

	/// <summary>
	/// Blank boxes made for a missing collider prefab are not ResManager's instances.
	/// </summary>
	private bool IsStartPlaceholder;
	private bool IsEndPlaceholder;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		ChapterIndex = GetParam<int>(0);
		SectorInfo = TableManager.Get<Table_MAP_SECTOR>(GetParam<int>(1));
		SectorNumber = GetParam<int>(2);
		IsOpened = false;

		if (SectorInfo == null)
		{
			Debug.LogError(string.Format("Sector_Set index {0} : Null Exception", GetParam<int>(1)));
			return;
		}

		SetSectorStartCollider();
		SetSectorEndCollider();
	}

	/// <summary>
	/// The start box fires once, when the player (or a player-owned unit) leaves it into the sector.
	/// </summary>
	protected virtual void SetSectorStartCollider()
	{
		StartCollider = CreateSectorWall(true, out IsStartPlaceholder);
	}

	/// <summary>
	/// The end wall starts closed.
	/// </summary>
	protected virtual void SetSectorEndCollider()
	{
		EndCollider = CreateSectorWall(false, out IsEndPlaceholder);
		if (EndCollider != null)
			EndCollider.trigger = false;
	}

	private SectorInfo CreateSectorWall(bool isStart, out bool isPlaceholder)
	{
		GameObject go = ResManager.LoadAndInstantiate("LocalResource", "Collider/SectorCollider", true, true);
		isPlaceholder = go == null;
		if (isPlaceholder)
		{
			// A blank box stands in for the missing collider prefab.
			go = new GameObject("SectorCollider");
			go.AddComponent<BoxCollider>();
		}
		go.layer = GameConf.layer_SectorCollider;

		SectorInfo wall = go.AddComponent<SectorInfo>();
		wall.Init(SectorNumber, isStart, IsLastSector(), SectorInfo, OnSectorWall);
		return wall;
	}

	private bool IsLastSector()
	{
		if (ChapterIndex < 0)
			return false;

		Table_MAP_CHAPTER chapter = TableManager.Get<Table_MAP_CHAPTER>(ChapterIndex);
		return chapter != null && chapter.chapter_Sector_Group != null && SectorNumber == chapter.chapter_Sector_Group.Count - 1;
	}

	private void OnSectorWall(SectorInfo wall)
	{
		if (wall == StartCollider)
		{
			GameStateManager.SendEventMessage("StartSpawn", SectorNumber);
		}
	}

	/// <summary>
	/// Shows or hides the sector's end wall with its edge effects; a hidden wall blocks nothing.
	/// The start box stays, so the player can still start the sector.
	/// </summary>
	public void SetEnableSectorEffect(bool enable)
	{
		if (EndCollider != null)
			EndCollider.gameObject.SetActive(enable);
	}

	/// <summary>
	/// True closes the end wall (as behind the player entering the next sector); false lets the
	/// player through.
	/// </summary>
	public void SetEnableSectorEndCollider(bool enable)
	{
		if (EndCollider != null)
			EndCollider.trigger = !enable;
	}

	/// <summary>
	/// The sector is cleared: its door opens and its end wall lets the player through.
	/// </summary>
	public void OpenSectorDoor()
	{
		IsOpened = true;
		SetEnableSectorEndCollider(false);
	}

	public virtual bool IsClear()
	{
		return false;
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	public override void OnExit()
	{
		base.OnExit();

		DestroyWall(StartCollider, IsStartPlaceholder);
		StartCollider = null;
		DestroyWall(EndCollider, IsEndPlaceholder);
		EndCollider = null;
	}

	private void DestroyWall(SectorInfo wall, bool isPlaceholder)
	{
		if (wall == null)
			return;
		if (isPlaceholder)
			Object.Destroy(wall.gameObject);
		else
			ResManager.Destroy(wall.gameObject);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}
}
