/*
 * Serializable sphere defined by a position vector and a float radius.
 */
using System;
using UnityEngine;

[Serializable]
public struct Sphere
{
    public Vector3 position;
    public float radius;
}
