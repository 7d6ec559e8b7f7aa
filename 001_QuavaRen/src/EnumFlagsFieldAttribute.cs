/*
 * Declares a Unity property attribute with no members of its own.
 */
using UnityEngine;

public class EnumFlagsFieldAttribute : PropertyAttribute
{
  
}
