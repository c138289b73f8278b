namespace ZallaDor.Ncts.Klient.TwoFactorAuthentication
{
    /// <summary>
    /// The login dialog of the 2FA login (LoginManager): the same name/password form as the plain login.
    /// </summary>
    public class FormLogin : ZallaDor.Ncts.Klient.FormLogin
    {
    }
}
