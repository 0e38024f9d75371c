/*
 * Holds two static mute flags, one for effects and one for music, shared by all code rather than
 * held per instance.
 */
using UnityEngine;

public class GameManager1 : MonoBehaviour
{
    public static bool isSoundMute;
    public static bool isMusicMute;
}
