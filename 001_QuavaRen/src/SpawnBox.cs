/*
 * Tracks one spawn group from its table row and reports progress through a callback that takes
 * spawn indices and a sequence number. The constructor resolves optional codes to indices, using
 * -1 for absent ones, and creates a static marker object at the spawn position. onSpawn waits the
 * configured delay and then requests the follow-up group, if one is set. Update polls chk_Complete
 * over the tracked characters. That check reports boss kills, the clear mob's death and a trigger
 * mob's death, and otherwise reports completion with the after-spawn list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SpawnBox : IElement
{
  private Table_MAP_SPAWN_GROUP m_spawn_Set;

  private string _name;
  private int _index;
  private int _clearMobIdx;
  private Spawn_State _state;
  private float _delayTime;
  private int _ticCount;
  private List<CharBase> _list;
  private Transform spawnBox;
  private int _callSpawn;
  /// <summary>
  /// Callers receive the group indices to act on plus a sequence: spawn requests pass -1, while
  /// completion reports pass _seq.
  /// </summary>
  private System.Action<int[], int> _action;
  private int targetMob_index;
  private int targetSpawn_index;
  private bool _clearType;
  private int[] afterSpawn;
  private int _seq;

  public SpawnBox(int p_seq, int p_clearMobIdx, Table_MAP_SPAWN_GROUP p_spawn_Set, System.Action<int[], int> p_action)
  {
    m_spawn_Set = p_spawn_Set;
    _action = p_action;
    _clearMobIdx = p_clearMobIdx;
    _seq = p_seq;
    _index = m_spawn_Set.index;
    _name = m_spawn_Set.code_Name;

    _clearType = m_spawn_Set.sector_Clear_Bool;
    _callSpawn = m_spawn_Set.call_Spawn_After_Finish == null ? -1 : m_spawn_Set.call_Spawn_After_Finish.index;
    _list = new List<CharBase>();
    targetMob_index = m_spawn_Set.die_Mob_Codename == null ? -1 : m_spawn_Set.die_Mob_Codename.index;
    targetSpawn_index = m_spawn_Set.die_Mob_Call_Spawn == null ? -1 : m_spawn_Set.die_Mob_Call_Spawn.index;
    afterSpawn = getAfterSpawn(m_spawn_Set.after_Spawn_Group);

    spawnBox = new GameObject(_name).transform;
    spawnBox.gameObject.isStatic = true;
    spawnBox.position = m_spawn_Set.spawn_Box_Pos;

    _ticCount = 0;
    // The table value is in hundredths of a second; e.g. 150 becomes 1.5 seconds for
    // WaitForSeconds.
    _delayTime = m_spawn_Set.spawn_Delay_Time_Value * 0.01f;

    _state = Spawn_State.DEACTIVE;
  }

  public void onSpawn()
  {
    _state = Spawn_State.READY;
    // SpawnBox is not a MonoBehaviour, so it uses GameStateManager's StartCoroutine to run the
    // delay.
    GameStateManager.Instance.StartCoroutine(
      StartActiveSpawn(_delayTime)
    );
    MonoSingleton<GameUIManger>.Instance.StartGameTimer(0);
  }

  public IEnumerator StartActiveSpawn(float time)
  {
    yield return new WaitForSeconds(time);
    if (_callSpawn >= 0)
    { 
      _action(new int[] { _callSpawn }, -1);
    }
  }

  public Transform GetTransform()
  {
    return spawnBox;
  }

  private int[] getAfterSpawn(List<Table_Code> p_afterSpawn)
  {
    // Null or empty input yields null rather than an empty array; null entries are skipped, e.g.
    // codes 3, null, 7 give { 3, 7 }.
    if (p_afterSpawn == null || p_afterSpawn.Count < 1) return null;
    List<int> returnData = new List<int>();

    for (int i = 0; i < p_afterSpawn.Count; i++)
    {
      if (p_afterSpawn[i] == null)
        continue;

      returnData.Add(p_afterSpawn[i].index);
    }
    return returnData.ToArray();
  }

  public void summonsMob(Table_SPAWN_DATA data)
  {
    int monsterID = data.spawn_Monster_Codename.index;
    // IDLE remains the state when no animation is set or its table row is missing.
    estateCode codeState = estateCode.IDLE;
    if (data.spawn_Monster_Animation != null)
    {
      Table_ANI_DATA aniData = TableManager.Get<Table_ANI_DATA>(data.spawn_Monster_Animation.index);
      if (aniData != null)
      {
        codeState = aniData.statecode;
      }
      else
      {
        Debug.LogError(string.Format("Couldn't load animation infomation. monster-index : {0}, animation-index : {1}", monsterID, data.spawn_Monster_Animation.index));
      }
    }
  }

  #region Interface

  public Table_MAP_SPAWN_GROUP SpawnSet { get { return m_spawn_Set; } }
  public int Index { get { return m_spawn_Set.index; } }
  public int code { get { return -1; } }
  public string name { get { return _name; } }
  public string desc { get { return string.Empty; } }
  public bool clearType { get { return _clearType; } }
  public float delayTime { get { return _delayTime; } }
  public Spawn_State state { get { return _state; } }

  public void FixedUpdate()
  {
    _ticCount++;

    if (_ticCount != 0 && 300 % _ticCount == 0)
      _ticCount = 0;
  }

  public void Update()
  {
    if (chk_Complete)
    {
      _state = Spawn_State.COMPLETE;
      _action(afterSpawn, _seq);
    }
  }

  private bool chk_Complete
  {
    get
    {
      // An empty or all-null list counts as complete, because result starts true.
      bool result = true;

      for (int i = 0; i < _list.Count; i++)
      {
        if (_list[i] == null)
          continue;
        // A living character only clears result; the loop goes on so that dead ones later in the
        // list are still handled.
        if (!_list[i].IsDeath)
        {
          result = false;
        }
        else if (_list[i].IsDeath)
        {
          // Any grade at or above BOSS in enum order counts as a boss, except OBJECT; returning
          // false keeps Update from also reporting completion.
          if (_list[i].mobSet != null && (int)_list[i].mobSet.grade >= (int)eGRADE.BOSS && _list[i].mobSet.grade != eGRADE.OBJECT)
          {
            if (m_spawn_Set.spawn_Boss_Camera_Boolean)
              UIManager.getinstance.bossDeathCameraStart();
            _state = Spawn_State.BOSSCLEAR;
            _action(new int[] { -10 }, _seq);
            return false;
          }
          else
          {
            // The clear mob ends the group the same way, with state COMPLETE set directly.
            if (_clearMobIdx >= 0 && _clearMobIdx == _list[i].code)
            {
              _state = Spawn_State.COMPLETE;
              _action(new int[] { -10 }, _seq);
              return false;
            }
            if (targetMob_index >= 0 && targetMob_index == _list[i].code)
            {
              _action(new int[] { targetSpawn_index }, -1);
              // Clearing the index makes the death-triggered spawn request fire only once.
              targetMob_index = -1;
            }
          }
        }
      }
      return result;
    }
  }

  public void allDeath()
  {
    for (int i = 0; i < _list.Count; i++)
    {
      if (_list[i] != null)
      {
        _list[i].death();
      }
    }
  }

  public virtual void reset() { }

  public virtual void Dispose()
  {
    _state = Spawn_State.NONE;
    _index = -1;
    _seq = -1;
    _action = null;
    _name = null;
    _clearMobIdx = -1;
    _delayTime = -1;
    _callSpawn = -1;
    // Only characters that still have a game model are disposed; Clear then drops every entry, and
    // a Capacity of zero releases the backing array.
    for (int i = 0; i < _list.Count; i++)
    {
      if (_list[i] != null && _list[i].getGameModel != null)
      {
        _list[i].Dispose();
        _list[i] = null;
      }
    }
    _list.Clear();
    _list.Capacity = 0;
    _action = null;
    targetMob_index = -1;
    targetSpawn_index = -1;
    _clearType = false;
    afterSpawn = null;
    if (spawnBox != null && spawnBox.gameObject != null)
      Object.Destroy(spawnBox.gameObject);
    spawnBox = null;
  }
  #endregion
}
