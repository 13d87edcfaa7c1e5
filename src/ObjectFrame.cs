/*
 * Serializable transform snapshot holding only position, rotation and scale, with no names.
 */
using System;
using UnityEngine;

[Serializable]
public struct ObjectFrame
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 scale;
}
