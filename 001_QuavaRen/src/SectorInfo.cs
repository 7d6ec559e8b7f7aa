/*
 * Places one sector box from its table row and reports, through the Init callback, when an object
 * on either of two layers leaves it. A start box is a one-shot trigger. An end box may also own
 * two effects and an animated door, and its trigger property switches it between passable and
 * solid. The first false assignment to trigger acts at once, and every later one runs through
 * startDoorDelay. Dispose, also run from OnDestroy, releases what Init created.
 */
using UnityEngine;
using System.Collections;

public class SectorInfo : MonoBehaviour
{
  private int _index;
  private bool _type;
  private System.Action<SectorInfo> _action;

  private Table_MAP_SECTOR m_sector_Set;
  private Table_MAP_OBJECT m_sectorObject_Set;
  private BoxCollider collider;
  private Animation m_doorAnimation;

  private GameObject go_front;
  private GameObject go_back;
  private GameObject door_object;
  private bool _isDoorAniCheckStart=false;
  private bool _isLastSector = false;

  /// <summary>
  /// Init must run before trigger or OnTriggerExit are used, since it fetches the BoxCollider both
  /// read; p_type true builds the start box, and false builds the end box.
  /// </summary>
  public void Init(int p_idx, bool p_type, bool isLast, Table_MAP_SECTOR ss, System.Action<SectorInfo> p_action)
  {
    _isLastSector = isLast;
    _index = p_idx;
    _type = p_type;
    m_sector_Set = ss;
    _action = p_action;
    this.name = m_sector_Set.code_Name;

    collider = GetComponent<BoxCollider>();
    collider.isTrigger = p_type;
    if (type)
    {
      // Both boxes are placed with their height forced to 1, whatever the table holds.
      m_sector_Set.start_Box_Pos.y = 1f;
      transform.position = m_sector_Set.start_Box_Pos;
      transform.rotation = Quaternion.Euler(m_sector_Set.start_Box_Rotation);
      transform.localScale = m_sector_Set.start_Box_Scale;
    }
    else
    {
      this.name = this.name+"_END";

      m_sector_Set.end_Box_Pos.y = 1f;
      transform.position = m_sector_Set.end_Box_Pos;
      transform.rotation = Quaternion.Euler(m_sector_Set.end_Box_Rotation);
      transform.localScale = m_sector_Set.end_Box_Scale;

      if (m_sector_Set.end_Box_Fx_1_Name != null && !_isLastSector)
      {
        Table_FxInfo f = TableManager.Get<Table_FxInfo>(m_sector_Set.end_Box_Fx_1_Name.index);
        Table_FxInfo f2 = TableManager.Get<Table_FxInfo>(m_sector_Set.end_Box_Fx_2_Name.index);
        go_front = ResManager.LoadAndInstantiate("Effect", f.path, false, true);
        go_back = ResManager.LoadAndInstantiate("Effect", f2.path, false, true);

        go_front.transform.rotation = Quaternion.Euler(m_sector_Set.fx_1_Rotation);
        go_back.transform.rotation = Quaternion.Euler(m_sector_Set.fx_2_Rotation);
        go_front.transform.position = m_sector_Set.fx_1_Pos;
        go_back.transform.position = m_sector_Set.fx_2_Pos;
        go_front.transform.SetParent(transform, true);
        go_back.transform.SetParent(transform, true);
      }
      // This runs through the setter while _isDoorAniCheckStart is still false, so the end box
      // starts as a trigger with its effects hidden, overriding the isTrigger value set above.
      trigger = true;

      if (m_sector_Set.door_Object_Codename != null)
      {
        m_sectorObject_Set = TableManager.Get<Table_MAP_OBJECT>(m_sector_Set.door_Object_Codename.index);
        door_object = ResManager.LoadAndInstantiate("Map", "MAP_Door/" + m_sectorObject_Set.model_Name, false, true);
        door_object.transform.position = m_sector_Set.door_Object_Pos;
        door_object.transform.rotation = Quaternion.Euler(m_sector_Set.door_Object_Rotation);
        door_object.transform.localScale = m_sector_Set.door_Object_Scale;
        door_object.name = "door  " + index;
        m_doorAnimation = door_object.GetComponent<Animation>();
      }
    }
  }


  private void Start()
  {
  }

  private void Update()
  {
  }

  private void OnTriggerEnter(Collider other)
  {
  }

  private void OnTriggerExit(Collider other)
  {
    // Only objects on layers 12 or 20 count; for the start box the collider is then destroyed, so
    // the callback fires once.
    if (other.gameObject.layer == 12 || other.gameObject.layer == 20)
    {
      _action(this);
      if (type)
      {
        Destroy(collider);
        this.collider = null;
      }
    }
  }

  #region set - get

  public int index { get { return _index; } }
  public bool type { get { return _type; } }

  public bool trigger
  {
    get { return collider.isTrigger; }
    set
    {
      // After the first false assignment every change is delayed; e.g. setting true plays
      // ani_Active_Name, waits end_Box_Open_Delay seconds, then hides the effects and makes the
      // box a trigger.
      if (_isDoorAniCheckStart)
      {
        StartCoroutine(startDoorDelay(value));
      }
      else
      {
        if (!value)
        {
          _isDoorAniCheckStart = true;
        }
        // Effects are shown while the box is solid and hidden while it is a trigger.
        if (!type && !_isLastSector)
        {
          if (go_front != null)
            go_front.SetActive(!value);
          if (go_back != null)
            go_back.SetActive(!value);
        }
        collider.isTrigger = value;

      }
    }
  }

  IEnumerator startDoorDelay(bool isOpen)
  {
    if (m_doorAnimation != null)
    {
      if (isOpen)
      {
        m_doorAnimation.Play(m_sectorObject_Set.ani_Active_Name);
      }
      else
      {
        m_doorAnimation.Play(m_sectorObject_Set.ani_End_Name);
      }
    }
    yield return new WaitForSeconds(m_sector_Set.end_Box_Open_Delay);

    if (!type && !_isLastSector)
    {
      if (go_front != null)
        go_front.SetActive(!isOpen);
      if (go_back != null)
        go_back.SetActive(!isOpen);
    }
    collider.isTrigger = isOpen;
  }

  #endregion

  /// <summary>
  /// The null checks let this run for start boxes, which have no effects or door, and after the
  /// collider was already destroyed on exit.
  /// </summary>
  public void Dispose()
  {
    if (collider != null)
    {
      Destroy(collider);
    }

    if(go_front!=null)
    { 
      ResManager.Destroy(go_front);
    }
    if (go_back != null)
    { 
      ResManager.Destroy(go_back);
    }
    if (door_object != null)
    {
      ResManager.Destroy(door_object);
    }
    go_front = null;
    go_back = null;
    collider = null;
    _action = null;
    _index = -1;
    _type = false;
  }

  private void OnDestroy()
  {
    Dispose();
  }
}
