/*
 * Two first-camera modes: FlyIn or Spin180, numbered zero and one.
 */
using UnityEngine;

public enum FirstCameraMode
{
    FlyIn = 0,
    Spin180 = 1,
}
