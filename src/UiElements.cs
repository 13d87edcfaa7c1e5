/*
 * UI element identifiers. None is zero, so it is the default value of this enum.
 */
using UnityEngine;

public enum UiElements
{
    None = 0,
    Back = 1,
    Note = 2,
}
