/*
 * Four finger states: Down, Up, Moving and None, numbered zero to three.
 */
using UnityEngine;

public enum FingerState
{
    Down = 0,
    Up = 1,
    Moving = 2,
    None = 3,
}
