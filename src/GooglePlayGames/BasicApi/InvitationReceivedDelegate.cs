namespace GooglePlayGames.BasicApi
{
    using GooglePlayGames.BasicApi.Multiplayer;

    /// <summary>
    /// This call-back method gets called when there is an invitation to join a
    /// match received. This can happen if the user has received the invitation
    /// on the notification bar, or if they accepted it from within some other
    /// game's UI (like G+ does). By default, the library will show the standard
    /// invitation UI for the user when this call is made.
    /// </summary>
    /// <param name="invitation">An object representing the
    /// invitation to the match to which this client is
    /// being invited.</param>
    /// <param name="shouldAutoAccept">If this parameter is true, then it means the client
    /// has arrived at this method by requesting a match from the selectPlayers
    /// UI, but the program logic indicates that the match can be auto-started.
    ///
    /// If it is false, then the other delegate parameter should get called
    /// once the callee accepts the invitation.
    /// </param>
    public delegate void InvitationReceivedDelegate(Invitation invitation,bool shouldAutoAccept);
}
