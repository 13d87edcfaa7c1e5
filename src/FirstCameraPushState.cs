/*
 * Whether the first camera push has not played, is playing or has played.
 */
using UnityEngine;

public enum FirstCameraPushState
{
    NotPlayed = 0,
    Playing = 1,
    Played = 2,
}
