/*
 * Adds nothing, so it behaves as SampleBaseState under its own name.
 */
using UnityEngine;

public class SampleState1 : SampleBaseState
{
}
