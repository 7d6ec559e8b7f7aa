/*
 * Plain class, not derived from TableData, giving a monster code, an animation code, and position
 * and rotation vectors.
 */
using UnityEngine;

public class Table_SPAWN_DATA
{
    public Table_Code spawn_Monster_Codename;
    public Table_Code spawn_Monster_Animation;
    public Vector3 spawn_Pos;
    public Vector3 spawn_Rotation;
}
