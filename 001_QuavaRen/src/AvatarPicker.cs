/*
 * MonoBehaviour holding one public Avatar field, settable in the Inspector.
 */
using UnityEngine;

public class AvatarPicker : MonoBehaviour
{
    public Avatar avatar;
}
