/*
 * TableData record holding an index, a code name and four float defence values.
 */
using UnityEngine;

public class Table_ELEMENT : TableData
{    
    public int index;
    public string code_Name;
    public float defence_Fire;
    public float defence_Water;
    public float defence_Wind;
    public float defence_Ground;
}
