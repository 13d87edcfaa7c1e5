/*
 * Serializable record of one level object: its names plus position, rotation and scale.
 */
using System;
using UnityEngine;

[Serializable]
public struct LevelObject
{
    public string originalName;
    public string instance;
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 scale;
}
