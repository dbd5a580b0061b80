/*
 * Reports whether the player runs as a Unity debug build.
 */
using UnityEngine;

public class Util
{
    public static bool IsDevelopModle()
    {
        return Debug.isDebugBuild;
    }
}
