/*
 * Builds and runs the spawn flow of one map chapter. initSecter turns the chapter's sector table
 * into one flat array of SpawnBox elements grouped by sector, plus a pair of trigger-wall
 * colliders and clear data for each sector. Entering a sector through its entry wall drops the
 * previous sector's clear-type boxes and starts the sector's first box. Boxes report back through
 * spawnClearHandler, which counts clears, kills the sector's remaining boxes once enough have
 * cleared, starts follow-up groups and raises chapter clear once. Update and FixedUpdate forward
 * ticks to boxes by state, and Dispose tears down boxes and walls.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class SpawnManager : IElementManager
{
	/// <summary>
	/// Every spawn box, laid out as sector 0's boxes first, then sector 1's, and so on; removed
	/// boxes leave a null slot rather than shifting the rest.
	/// </summary>
	private IElement[] _elements;
	/// <summary>
	/// Set once chapter clear has been raised and never reset, so GameMain.ChapterClear is called
	/// from here at most once per manager.
	/// </summary>
	private bool chapterClear;
	/// <summary>
	/// Cursor for next() and hasNext; Dispose leaves it at -1.
	/// </summary>
	private int _index;
	private int _sectorCount;
	/// <summary>
	/// Number of spawn boxes built; bounds hasNext and getAt.
	/// </summary>
	private int _spawnMaxCount;
	/// <summary>
	/// Clears reported for the sector in play; reset to 0 when a sector's entry wall starts it.
	/// </summary>
	private int _clearSpawnCount;
	private ClearData[] _clearData;
	/// <summary>
	/// Two walls per sector in build order, the entry wall (type true) then a second wall, so
	/// sector i's pair sits at 2i and 2i+1 when no sector was skipped.
	/// </summary>
	private SectorInfo[] _sectorInfo;
	/// <summary>
	/// Sector index to the number of spawn boxes it owns; summed by getSectorStartSpawn to find a
	/// sector's slice of _elements.
	/// </summary>
	private Dictionary<int, int> SectorIndex = new Dictionary<int, int>();
	/// <summary>
	/// Sector index to the number of its boxes whose group has sector_Clear_Bool false; these do
	/// not count toward clearing the sector.
	/// </summary>
	private Dictionary<int, int> SectorIgnoreCount = new Dictionary<int, int>();
	/// <summary>
	/// Total mob entries over all groups, the denominator of CacheMonster progress; only ever added
	/// to.
	/// </summary>
	private int AllMonsterCount;
	/// <summary>
	/// Without a chapter the arrays stay null until initSecter runs; Update, FixedUpdate and length
	/// handle that, while the other members expect initSecter to have run.
	/// </summary>
	public SpawnManager(Table_MAP_CHAPTER p_chapter = null)
	{
		chapterClear = false;
		_index = 0;
		_sectorCount = 0;
		_spawnMaxCount = 0;
		_clearSpawnCount = 0;
		if( p_chapter != null)
			initSecter(p_chapter);
	}
	
	//섹터 초기화
	public void initSecter(Table_MAP_CHAPTER p_chapter)
	{
		// Null entries and sectors missing from the table are skipped and get no walls, clear data
		// or SectorIndex entry.
		List<SpawnBox> tempSpawn = new List<SpawnBox>();
		List<SectorInfo> tempSector = new List<SectorInfo>();
		List<ClearData> tempClear = new List<ClearData>();
		Table_MAP_SECTOR ss;
		Table_MAP_SPAWN_GROUP sg;
		int mob;
		int sectionBaseCount = 0;
		int sectionIgnoreCount = 0;
		
		//사용하지 않는 섹터 처리 고려
		for(int i = 0; i < p_chapter.chapter_Sector_Group.Count; ++i)
		{
			if( p_chapter.chapter_Sector_Group[i] == null )
				continue;
			
			mob = -1; //-1 == invalid
			sectionBaseCount = 0;
			sectionIgnoreCount = 0;
			ss = TableManager.Get<Table_MAP_SECTOR>(p_chapter.chapter_Sector_Group[i].index);

			if( ss == null )
			{
				Debug.LogError("Sector_Set index " + p_chapter.chapter_Sector_Group[i].index + " : Null Exception");
				continue;
			}
			
			// Last is judged by position in the chapter list and passed to both walls.
			bool lastSector = (i == (p_chapter.chapter_Sector_Group.Count - 1));
			tempSector.Add(createSectorWall(i, true, ss, lastSector));
			tempSector.Add(createSectorWall(i, false, ss, lastSector));
			tempClear.Add(new ClearData(ss.clear_Type, ss.clear_Mob_Codename, ss.clear_Event_Codename));
			// Spawn boxes get the clear monster's index only in CLEAR_MONSTER_KILL sectors that
			// name a monster; otherwise -1.
			mob = ((ss.clear_Type != (eCLEAR_TYPE.CLEAR_MONSTER_KILL)) || (ss.clear_Mob_Codename == null)) ? -1 : ss.clear_Mob_Codename.index;
			for (int j = 0; j < ss.spawn_Group.Count; ++j)
			{
				if (ss.spawn_Group[j] == null)
					continue;

				sg = TableManager.Get<Table_MAP_SPAWN_GROUP>(ss.spawn_Group[j].index);
				// Each box gets its sector index and spawnClearHandler as its completion callback.
				tempSpawn.Add(new SpawnBox(i, mob, sg, spawnClearHandler));

				AllMonsterCount += sg.mob_Spawn_Group.Count;

				if( !sg.sector_Clear_Bool )
					++sectionIgnoreCount;
				++sectionBaseCount;
			}
			// Example: 4 groups, 1 of them ignored, give SectorIndex 4 and SectorIgnoreCount 1, so
			// 3 clears finish the sector.
			SectorIndex.Add(i, sectionBaseCount);
			SectorIgnoreCount.Add(i, sectionIgnoreCount);
		}
		_spawnMaxCount = tempSpawn.Count;
		_elements = tempSpawn.ToArray();
		_sectorInfo = tempSector.ToArray();
		_clearData = tempClear.ToArray();
		// Counts only the sectors that resolved, not the length of the chapter list.
		_sectorCount = SectorIndex.Count;
		
		// ToArray copied the contents, so the temporary lists are emptied and their buffers
		// released.
		tempSpawn.Clear();
		tempSector.Clear();
		tempClear.Clear();
		tempSpawn.Capacity = 0;
		tempSector.Capacity = 0;
		tempClear.Capacity = 0;
	}
	
	/// <summary>
	/// Coroutine that summons every mob entry, one per frame, and reports progress; expects every
	/// slot of _elements to still hold a SpawnBox, so it belongs before any box is removed.
	/// </summary>
	public IEnumerator CacheMonsters()
	{
		int cur = 0;
		foreach(IElement sb in _elements)
		{
			SpawnBox sbox = sb as SpawnBox;
			int count = sbox.SpawnSet.mob_Spawn_Group.Count;
			for(int i = 0; i < count; ++i)
			{
				Table_SPAWN_DATA data  = sbox.SpawnSet.mob_Spawn_Group[i];
				if( data != null && data.spawn_Monster_Codename != null )
					sbox.summonsMob(data);

				// Progress is a running 1-based count across boxes: boxes with 3 and 2 entries
				// send 1..3 then 4..5, each out of AllMonsterCount; entries skipped for missing
				// data still count.
				GameStateManager.SendEventMessage("CacheMonster", new object[]{i+cur+1, AllMonsterCount});
				yield return null;
			}

			cur += count;
		}
	}
	
	/// <summary>
	/// The last slot holds the final spawn box of the last built sector.
	/// </summary>
	public Transform GetLastSpawnBoxTransform()
	{
		SpawnBox lastSpawnBox = _elements[_elements.Length - 1] as SpawnBox;
		return lastSpawnBox.GetTransform();
	}
	
	/// <summary>
	/// 스폰 : 스폰 후 다른 스폰이 발동해야하는경우 afterSpawn에 해당 groupID를 배열로 전달
	/// </summary>
	///<param name="afterSpawn">after spawn.</param>
	///<param name="seq">spawn element sequence.</param>
	private void spawnClearHandler(int[] afterSpawn, int seq)
	{
		// 클리어조건처리
		if( seq >= 0 )
		{
			// seq is the reporting box's sector index. Reports needed are the sector's boxes minus
			// ignored ones, so 4 boxes with 1 ignored need 3, and a sector whose boxes are all
			// ignored clears on its first report.
			int clearSpawnCount = GetSectorClearingCount(seq);
			if( afterSpawn != null && afterSpawn.Length > 0 && afterSpawn[0] < 0 )
			{
				// 종료(강제 클리어)
				if( afterSpawn[0] == -10 )
				{
					// A first entry of -10 forces the clear: the count is set to the target so the
					// increment below reaches it, and no follow-up groups start.
					afterSpawn = null;
					_clearSpawnCount = clearSpawnCount;
				}
			}

			++_clearSpawnCount;
			
			if(_clearSpawnCount >= clearSpawnCount)
			{
				// 벽제거
				clearSpawns(seq);
				// Maps the sector to its second wall, 2*seq+1 (sector 2 gives wall 5), and sets
				// that wall's trigger flag, which was set false when the sector was entered.
				seq = ((seq + 1) * 2) - 1;
				_sectorInfo[seq].trigger = true;
			}
		}
		// 챕터 클리어 검사(루프딜레이 버그 수정)
		if (!chapterClear && chapterClearChk())
		{
			// Flagged first so later reports that also pass the check do not raise chapter clear
			// again.
			chapterClear = true;
			GameMain.Instance.ChapterClear();
		}
		
		// Once the chapter is clear, no follow-up groups start.
		if( GameMain.Instance.GetIschapterClear() )
			return;
		// After Trigger Spawn
		if( afterSpawn == null || afterSpawn.Length < 1 )
			return;
		
		// Each entry is a box Index found through getIndex; a missing or removed box is logged
		// together with the wall index now held in seq.
		for(int i = 0; i < afterSpawn.Length; ++i)
		{			
			SpawnBox sb = getIndex(afterSpawn[i]) as SpawnBox;
			
			if( sb != null )
				sb.onSpawn();
			else
				Debug.LogError(string.Format("Invalid the after spawn, count : {0}, group : {1}, sequence : {2}",
				                             i, afterSpawn[i], seq));			
		}
	}
	
	/// <summary>
	/// Returns SectorIndex minus SectorIgnoreCount for the sector, treating an absent key as 0.
	/// </summary>
	private int GetSectorClearingCount(int sector)
	{
		int clearFighting = 0;
		if( SectorIndex.ContainsKey(sector) )
			clearFighting = SectorIndex[sector];
		if( SectorIgnoreCount.ContainsKey(sector) )
			clearFighting -= SectorIgnoreCount[sector];
		return clearFighting;
	}
	
	/*******************************//**
	 * @brief 스폰객체 클리어 검사
	 * @since 2014. 07. 25
	 * @date Wed Oct 29 16:03:08 KST 2014
	 ***********************************/
	private bool chapterClearChk()
	{
		// A paused box makes this return true at once; otherwise it is true only when no
		// clear-type box is in a Spawn_State later than DELAY. Null slots are skipped, so removed
		// boxes never hold back the clear, and the check depends on the enum's declared order.
		bool cond = true;
		// PauseGame, Delayed Loop
		for( int i=0 ; i < _elements.Length ; ++i ) // O(n)
		{
			if( _elements[i] == null )
				continue;
			SpawnBox box = _elements[i] as SpawnBox;
			
			if( box.state == Spawn_State.PAUSE ) // @status : PauseGame
			{
				return true; // pause game
			}
			
			// not all monster kill
			if( box.clearType && box.state > Spawn_State.DELAY ) // Cp Stage && Timer : 0
			{ cond = false; }
		}
		return cond; //ret true : game clear
	}
	
	/// <summary>
	/// 특정 스디인포에 해당하는 스폰객체를 제거한다.
	/// </summary>
	///<param name="seq">seq.</param>
	private void disposeSpawns(int seq)
	{
		// The sector's slice is [start, start + SectorIndex[seq]); only clear-type boxes in it are
		// disposed and nulled. SectorIndex must hold seq and every lower index, or the dictionary
		// lookups throw.
		int count = SectorIndex[seq];
		seq = getSectorStartSpawn(seq);
		count += seq;
		
		for(; seq < count; ++seq)
		{
			SpawnBox si = _elements[seq] as SpawnBox;
			
			if( si != null )
			{
				// CP 스테이지 : 체크 스폰객체 제거
				if( si.clearType )
					removeAt(seq);
			}
		}
	}
	
	/// <summary>
	/// 섹터의 담아둔 스폰객체들을 모두 소멸시킨다.
	/// </summary>
	///<param name="seq">Sequence : sector index.</param>
	private void clearSpawns(int seq)
	{
		// Same slice as disposeSpawns, but clear-type boxes only get allDeath and keep their
		// slots.
		int count = SectorIndex[seq];
		seq = getSectorStartSpawn(seq);
		count += seq;
		
		for(; seq < count; ++seq)
		{
			elementDeath(seq);
		}
	}
	
	/// <summary>
	/// 스폰객체를 소멸시킨다.
	/// </summary>
	///<param name="idx">index : 스폰객체 담아둔 배열의 인덱스 번호.</param>
	private void elementDeath(int idx)
	{
		// Null slots and boxes without clearType are left as they are.
		SpawnBox si = _elements[idx] as SpawnBox;
		
		if( si != null )
		{
			// CP 스테이지 : 체크 스폰객체
			if( si.clearType )
				si.allDeath();
		}
	}
	
	/// <summary>
	/// 섹터를 감싸는 벽의 Trigger Listener
	/// </summary>
	///<param name="si">si.</param>
	private void sectorWallHandler(SectorInfo si)
	{
		// Only entry walls (type true) do anything here.
		int idx = si.index;
		
		if( _elements == null || _elements.Length < 1 )
			return;
		
		SpawnBox sb = null;
		
		if( si.type )
		{
			// Entering any sector after the first drops the previous sector's clear-type boxes.
			if( idx > 0 )
				disposeSpawns(idx-1);
			
			// Only the sector's first box is started from here.
			int start = getSectorStartSpawn(idx);			
			sb = _elements[start] as SpawnBox;
			
			if(idx < 1)
			{
				// Sector 0 sets the trigger flag of its own second wall, index 1, to false.
				_sectorInfo[idx+1].trigger = false;
			}
			else
			{
				int j;
				// For idx 1 and up, j is this sector's entry wall. With 3 sectors (6 walls), idx 1
				// gives j 2 and clears walls 3 and 1; idx 2 gives j 4, and since 7 is not below 6
				// only wall 3 is cleared.
				j = idx * 2;
				if( j+3 < _sectorInfo.Length ) // last secter bug
				{ _sectorInfo[j+1].trigger = false; }
				_sectorInfo[j-1].trigger = false;
			}
			
			if( sb != null )
			{
				// Starting the sector restarts its clear count; if the first slot is null, neither
				// the count nor spawning changes.
				_clearSpawnCount = 0;
				sb.onSpawn();
			}
		}
	}
	
	private int getSectorStartSpawn(int idx)
	{
		// Start offset of a sector in _elements, the sum of the earlier sectors' counts: counts 3,
		// 2 and 4 put sector 2 at 5.
		if( idx < 1)
			return 0;
		
		int s = 0;
		for(int i = 0; i < idx; ++i)
			s += SectorIndex[i];
		
		return s;
	}
	
	private SectorInfo createSectorWall(int idx, bool type, Table_MAP_SECTOR ss, bool chk)
	{
		// Each wall is a fresh collider instance whose SectorInfo calls sectorWallHandler; the
		// returned component keeps the trigger flags and is destroyed in Dispose.
		GameObject go = ResManager.LoadAndInstantiate("LocalResource", "Collider/SectorCollider", true, true);
		
		SectorInfo si = go.AddComponent<SectorInfo>();
		
		si.Init(idx, type, chk, ss, sectorWallHandler);
		
		return si;
	}
	
#region ipotool

	public void setItem(IElement equip, int type = 0)
	{
		// Replaces the slot, disposing whatever element was there first.
		if( _elements[type] != null )
		{
			removeAt(type);
		}
		
		_elements[type] = equip;
	}

	public void removeItem(IElement equip)
	{
		// Removes every slot whose Index matches, not only the first.
		int idx = equip.Index;
		
		for(int i = 0; i < _elements.Length; ++i)
		{
			if( _elements[i] == null )
				continue;
			
			if( _elements[i].Index == idx )
			{
				removeAt(i);
			}
		}
	}
	
	public void removeAt(int idx)
	{
		// A high out-of-range index or an empty slot is ignored; otherwise the element is disposed
		// and its slot nulled.
		if( idx >= _elements.Length || _elements[idx] == null )
			return;
		
		_elements[idx].Dispose();
		_elements[idx] = null;
	}
	
	public IElement getIndex(int idx)
	{
		// Linear search by element Index, the value after-spawn lists refer to, not by slot; the
		// result is null when the match is not a SpawnBox.
		for(int i = 0; i < _elements.Length; ++i)
		{
			if( _elements[i] == null )
				continue;
			
			if( _elements[i].Index == idx )
				return _elements[i] as SpawnBox;
		}
		
		return null;
	}
	
	public IElement getAt(int type)
	{
		// Positional lookup bounded by the number of boxes built.
		if( type < _spawnMaxCount )
		{
			return _elements[type] as SpawnBox;
		}
		
		return null;
	}
	
	public IElement next()
	{
		// Returns the slot at the cursor, which may be null, and advances.
		if( _index >= _elements.Length )
			return null;
		
		SpawnBox it = _elements[_index] as SpawnBox;
		++_index;
		
		return it;
	}

	public int length
	{
		get
		{
			if( _elements == null )
				return 0;
			
			return _elements.Length;
		}
	}
	
	public bool hasNext
	{
		get
		{
			// After Dispose both values are -1, so this reports false.
			if( _index < _spawnMaxCount )
				return true;
			
			return false;
		}
	}
	
	public void reset()
	{
		_index = 0;
	}
#endregion
	
	public void FixedUpdate()
	{
		// Ticks boxes whose state is UNLOADING or later in Spawn_State order, while Update ticks
		// only ACTIVE ones.
		if( _elements == null || _elements.Length < 1 )
			return;
		
		for(int i = 0; i < _elements.Length; ++i)
		{
			if( _elements[i] == null )
				continue;
			
			SpawnBox sp = getAt(i) as SpawnBox;
			
			if( sp != null && sp.state >= Spawn_State.UNLOADING )
				sp.FixedUpdate();
		}
	}
	
	public void Update()
	{
		if( _elements == null || _elements.Length < 1 )
			return;
		
		for(int i = 0; i < _elements.Length; ++i)
		{
			if( _elements[i] == null )
				continue;
			
			SpawnBox sp = getAt(i) as SpawnBox;
			
			if( sp != null && sp.state == Spawn_State.ACTIVE )
				sp.Update();
		}
	}
	
	public void Dispose()
	{
		// Walks every slot through the cursor, disposing boxes, then sets the counters to -1 so
		// hasNext stays false.
		reset();
		
		while(hasNext)
		{
			removeAt(_index);
			++_index;
		}
		
		_index = -1;
		_sectorCount = -1;
		_clearSpawnCount = -1;
		_spawnMaxCount = -1;

		if( _clearData != null )
		{
			for(int i = 0; i < _clearData.Length; ++i)
			{
				_clearData[i] = null;
			}
		}

		// Each wall's GameObject is destroyed and its slot nulled.
		if( _clearData != null )
		{
			for(int i = 0; i < _sectorInfo.Length; ++i)
			{
				if( _sectorInfo[i] != null && _sectorInfo[i].gameObject != null )
				{
					ResManager.Destroy(_sectorInfo[i].gameObject);
				}
				
				_sectorInfo[i] = null;
			}
		}

		_clearData = null;
		_sectorInfo = null;
	}
}
