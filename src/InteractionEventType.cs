/*
 * Four kinds of interaction event: Drag, DragEnd, Up and Update, numbered zero to three.
 */
using UnityEngine;

public enum InteractionEventType
{
    Drag = 0,
    DragEnd = 1,
    Up = 2,
    Update = 3,
}
