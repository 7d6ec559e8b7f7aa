/*
 * Singleton flag shared across UI; AttendanceState resets it on SetParams.
 */
using UnityEngine;

public class AttendanceStateManager : MonoSingletonWithCreate<AttendanceStateManager>
{
    public bool IsClickAttendance = false;
}
