/*
 * Two repeat modes, Clamp and Repeat, numbered zero and one.
 */
using UnityEngine;

public enum RepeatMode
{
    Clamp = 0,
    Repeat = 1,
}
