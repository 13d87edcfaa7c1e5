/*
 * Whether Google Play login was not yet asked for, completed or declined.
 */
using UnityEngine;

internal enum GameServicesState
{
    GooglePlayNotAskedForLogin = 0,
    GoolgePlayHasLoggedIn = 1,
    GoolgePlayDeclinedToLogin = 2,
}
