/*
 * Two swap colours, Mustard and Burgundy, numbered zero and one.
 */
using UnityEngine;

public enum SwapColors
{
    Mustard = 0,
    Burgundy = 1,
}
