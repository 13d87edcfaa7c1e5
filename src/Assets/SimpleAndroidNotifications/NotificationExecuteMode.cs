namespace Assets.SimpleAndroidNotifications
{
    /// <summary>
    /// No explicit values: Inexact is 0, Exact 1, ExactAndAllowWhileIdle 2. Reordering or inserting
    /// members shifts these numbers, so any stored or passed integer would change meaning.
    /// </summary>
    public enum NotificationExecuteMode
    {
        /// <summary>
        /// Regular alarm, may be inexact.
        /// Will automatically repeat with the selected interval if 'repeatInterval' field is set on the notification.
        /// Auto-repeat interval must be selected from the following list of supported values: Hour, HalfDay, Day.
        /// </summary>
        Inexact,

        /// <summary>
        /// Exact alarm. Use with caution, as it may consume more battery.
        /// Use 'NotificationManager.SetExact' method instead if you wish to use a custom auto-repeat interval.
        /// </summary>
        Exact,

        /// <summary>
        /// Same as exact, but the alarm will fire even if the device is in Doze mode.
        /// Use with caution, device may restrict background operation of your app
        /// if it is consuming too much power by using this method.
        /// </summary>
        ExactAndAllowWhileIdle
    }
}
