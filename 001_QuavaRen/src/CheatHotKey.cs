/*
 * Declares a CheatBase component that registers no commands of its own.
 */
using DevConsole;
using UnityEngine;

public class CheatHotKey : CheatBase
{
}
