/*
 * Holds a clear type together with an optional mob code and an optional event code, and reports
 * the index of each code.
 */
using UnityEngine;
#region Stage Clear Data

class ClearData
{
  private eCLEAR_TYPE m_clearType;
  private Table_Code m_mob;
  private Table_Code m_evt;

  public ClearData(eCLEAR_TYPE p_clearType, Table_Code p_mob, Table_Code p_evt)
  {
    m_clearType = p_clearType;
    m_mob = p_mob;
    m_evt = p_evt;
  }

  public eCLEAR_TYPE clearType { get { return m_clearType; } }
  /// <summary>
  /// A missing code reads as -1 rather than throwing.
  /// </summary>
  public int index_mob { get { return m_mob != null ? m_mob.index : -1; } }
  public int index_evt { get { return m_evt != null ? m_evt.index : -1; } }
}

#endregion
