namespace meltaRex.Auth
{
    /// <summary>
    /// Typ selhání autentizace (pro snazší rozlišení důvodů).
    /// </summary>
    internal enum AuthFailureType
    {
        /// <summary>
        /// PendingByUser is meant for OnAuthenticationPending, which only logs.
        /// </summary>
        GeneralError
        , TwoFactorAuthenticationFailed
        , CancelledByUser
        , PendingByUser
    }
}
