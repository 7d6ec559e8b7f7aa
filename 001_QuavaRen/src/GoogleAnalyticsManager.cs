/*
 * Declares an empty persistent singleton component with no members of its own.
 */
using UnityEngine;

public class GoogleAnalyticsManager : MonoSingletonWithCreateDontDestory<GoogleAnalyticsManager>
{
}
