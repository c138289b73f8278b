/*
 * Runs an interactive sign-in against the application server in up to three windows, one after
 * another: a name and password form, a QR form for setting up a two-factor secret, and a
 * one-time-code form. StartLogin calls LoginProcess on the calling thread. LoginProcess shows each
 * window and waits for it to close, then chooses the next step. The button handlers record their
 * outcome in _pendingConnection, _loginSecret and the IsLoginCanceled and Is2FAFinished flags, and
 * LoginProcess reads these between windows. The result reaches callers only through the
 * AuthenticationSucceeded and AuthenticationFailed events. Most failures raised inside a handler
 * also set a flag, so LoginProcess stops without reporting again.
 */
using System;
using System.Windows.Forms;

namespace meltaRex.Auth
{
    internal class AuthSuccessEventArgs : EventArgs
    {
        /// <summary>
        /// Připojení k serveru pro tohoto uživatele.
        /// </summary>
        public ZallaDor.Ncts.Klient.IAppServerConnection Connection { get; }

        public AuthSuccessEventArgs(ZallaDor.Ncts.Klient.IAppServerConnection connection)
        {
            Connection = connection;
        }
    }

    /// <summary>
    /// Payload of AuthenticationFailed; FailureType lets a handler tell a user cancel from a
    /// two-factor failure or a general error without parsing Message.
    /// </summary>
    internal class AuthFailureEventArgs : EventArgs
    {
        /// <summary>
        /// Textová zpráva o selhání.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// Případná vyvolaná výjimka.
        /// </summary>
        public Exception Exception { get; }

        /// <summary>
        /// Typ selhání.
        /// </summary>
        public AuthFailureType FailureType { get; }

        /// <summary>
        /// Both trailing parameters are optional, so a call with only a message reports a
        /// GeneralError with no exception.
        /// </summary>
        public AuthFailureEventArgs(string message, Exception exception = null, AuthFailureType failureType = AuthFailureType.GeneralError)
        {
            Message = message;
            Exception = exception;
            FailureType = failureType;
        }
    }

    /// <summary>
    /// Holds the state of one sign-in run. The forms' button handlers write the fields and
    /// LoginProcess reads them between windows. The handlers run on the thread that called
    /// StartLogin, because Application.Run and ShowDialog pump messages on that thread.
    /// </summary>
    public class LoginManager
    {
        /// <summary>
        /// Used only to check the name and password; every later call goes through the connection
        /// it returns.
        /// </summary>
        private readonly ZallaDor.Ncts.Klient.IAppServer _appServer;
        /// <summary>
        /// The current login window; its OK and Storno handlers reach the controls through this
        /// field.
        /// </summary>
        private ZallaDor.Ncts.Klient.TwoFactorAuthentication.FormLogin _formLogin;
        /// <summary>
        /// Secret taken from the QR setup window. It stays null when that window is not shown or is
        /// skipped, and is then passed as null to VerifyTwoFactorCode.
        /// </summary>
        private string _loginSecret;
        /// <summary>
        /// Connection from an accepted name and password, held until the two-factor steps decide
        /// whether to report it. Null means the login window closed without one.
        /// </summary>
        private ZallaDor.Ncts.Klient.IAppServerConnection _pendingConnection;



        /// <summary>
        /// Vyvolá se, když se uživatel v pořádku přihlásí (a překoná 2FA).
        /// </summary>
        internal event EventHandler<AuthSuccessEventArgs> AuthenticationSucceeded;

        /// <summary>
        /// Vyvolá se, když se přihlášení nezdaří (včetně 2FA nebo zrušení uživatelem).
        /// </summary>
        internal event EventHandler<AuthFailureEventArgs> AuthenticationFailed;
        
        /// <summary>
        /// Konstruktor pro LoginManager.
        /// </summary>
        /// <param name="appServer">Instance aplikačního serveru (injektáž závislosti).</param>
        /// <exception cref="ArgumentNullException">Pokud appServer je null.</exception>
        public LoginManager(ZallaDor.Ncts.Klient.IAppServer appServer)
        {
            _appServer = appServer ?? throw new ArgumentNullException(nameof(appServer));
        }

        /// <summary>
        /// Spustí celý proces přihlášení: zobrazí formuláře, ověří 2FA atd.
        /// Pokud se vše podaří, vyvolá událost AuthenticationSucceeded, jinak AuthenticationFailed.
        /// </summary>
        public void StartLogin()
        {
            // Anything thrown by LoginProcess, including server calls in the predicates and
            // exceptions from a success handler, is reported as a GeneralError instead of reaching
            // the caller.
            try
            {
                LoginProcess();
            }
            catch (Exception ex)
            {
                OnAuthenticationFailed(
                    "Chyba při spuštění procesu přihlášení: " + ex.Message,
                    ex, failureType: AuthFailureType.GeneralError);
            }
        }

        /// <summary>
        /// Spustí celý proces přihlášení: zobrazí formuláře, ověří 2FA atd.
        /// </summary>
        private void LoginProcess()
        {
            // phase 1 - FormLogin
            if (!FormLoginProcess())
                return;
            // Set by Storno or by an error in the OK handler, and both already raised
            // AuthenticationFailed, so nothing more is reported here.
            if (IsLoginCanceled)
                return;

            // Není připojení
            if (IsConnectionMissing())
            {
                // Reached when the window was closed with its title-bar button, or after only
                // rejected attempts. This counts as a user cancel, so it is not logged.
                OnAuthenticationFailed("Přihlášení zrušeno uživatelem.", null, failureType: AuthFailureType.CancelledByUser);
                return;
            }

            // Není 2FA
            if (!IsTwoFactorEnabled())
            {
                // With two-factor turned off in the server configuration, the password check alone
                // lets the user in.
                OnAuthenticationSucceeded(_pendingConnection);
                return;
            }


            // Je 2FA a není nastavené
            if (IsMissing2FA())
            {
                // phase 2 - FormLogin2FAQRCode
                FormLogin2FAQRCodeProcess();
                // Set by the QR window's Storno or by a plain close, and the cancel has already
                // been reported.
                if (IsLoginCanceled)
                    return;

                // Set only by the skip branch of the QR window. Its outcome, success via Ignore or
                // a reported failure, is already final, so the code window is not shown.
                if (Is2FAFinished)
                    return;
            }

            // 2FA je nastavené a neaktuální
            if (!IsUpToDate2FA())
            {
                // phase 3 - FormLogin2FA
                FormLogin2FAProcess();
                // Cancel and Abort from the code window both set this after reporting. Only
                // DialogResult.OK falls through to success.
                if (IsLoginCanceled)
                    return;
            }
            // Reached when the last confirmation is under 30 days old, or after a correct code was
            // entered.
            OnAuthenticationSucceeded(_pendingConnection);
        }



        /// <summary>
        /// Builds the login window, wires its buttons and shows it without blocking.
        /// FormLoginProcess then runs a message loop on it until it closes.
        /// </summary>
        private ZallaDor.Ncts.Klient.TwoFactorAuthentication.FormLogin CreateLoginForm()
        {
            _formLogin = new ZallaDor.Ncts.Klient.TwoFactorAuthentication.FormLogin
            {
                StartPosition = FormStartPosition.CenterScreen
            };

            // A rejected name and password keeps the window open for another try. Only a
            // connection or an exception closes it.
            _formLogin.btnOK.Click += (s, e) =>
            {
                try
                {
                    // The login is trimmed but the password is not, and a null on either side
                    // becomes an empty string before the server call.
                    string login = _formLogin.txtLogin.Text?.Trim() ?? string.Empty;
                    // If EditValue holds something other than a string, the cast throws and the
                    // catch below reports a GeneralError.
                    string password = (string)(_formLogin.txtHeslo.EditValue) ?? string.Empty;

                    ZallaDor.Ncts.Klient.IAppServerConnection connection = _appServer.Login(login, password);

                    if (connection == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "Kombinace přihlašovacího jména a hesla nebyla v systému ověřena.",
                            "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _formLogin.txtLogin.Focus();
                        return;
                    }

                    // Zde "hotový" formulář nezavírám Dialogem, 
                    // Jen si uložím uživatele do "pending" a zavřu Form
                    _pendingConnection = connection;
                    // Closing the main form of the ApplicationContext ends the message loop in
                    // FormLoginProcess, so LoginProcess resumes with _pendingConnection set.
                    _formLogin.Close();
                }
                catch (Exception ex)
                {
                    // The flag makes LoginProcess stop when the loop ends, instead of also
                    // reporting the missing connection as a cancel.
                    IsLoginCanceled = true;
                    _formLogin.Close();
                    OnAuthenticationFailed(
                        "Chyba při přihlášení: " + ex.Message, ex
                        , failureType: AuthFailureType.GeneralError);
                }
            };

            _formLogin.btnStorno.Click += (s, e) =>
            {
                // Same reason as in the OK handler: without the flag, LoginProcess would report a
                // second cancel for the missing connection.
                IsLoginCanceled = true;
                // Zavřeme
                _formLogin.Close();
                // A zkusíme Raise
                OnAuthenticationFailed($"Přihlášení zrušeno uživatelem.", null, failureType: AuthFailureType.CancelledByUser );
            };

            // Zobrazit příslušný formulář, v nově vytvořeně v MODELESS režimu
            _formLogin.Show();
            // Returned so FormLoginProcess can hand it to an ApplicationContext as the main form.
            return _formLogin;
        }

        /// <summary>
        /// Shows the QR setup window modally and returns how it closed. OK means a new secret is in
        /// _loginSecret, Ignore means the step was postponed, Abort means an error already
        /// reported, and Cancel means the user backed out.
        /// </summary>
        private DialogResult CreateLoginForm2FAQRCode()
        {
            var frmLogin2FAQRCode = new ZallaDor.Ncts.Klient.TwoFactorAuthentication.FormLogin2FAQRCode(_pendingConnection.Uživatel)
            {
                StartPosition = FormStartPosition.CenterScreen
            };

            // Sets DialogResult before closing so ShowDialog returns Cancel. The flag tells
            // FormLogin2FAQRCodeProcess that this cancel is already reported.
            frmLogin2FAQRCode.btnStorno.Click += (s, e) =>
            {
                IsLoginCanceled = true;
                frmLogin2FAQRCode.DialogResult = DialogResult.Cancel;
                frmLogin2FAQRCode.Close();
                OnAuthenticationFailed("Přihlášení zrušeno uživatelem.", null, failureType: AuthFailureType.CancelledByUser);
            };

            frmLogin2FAQRCode.btnContinue.Click += (s, e) =>
            {
                try
                {
                    // Postponing the setup replaces the key with the value from
                    // TwoFactorStates.GetNextCode. The window then closes with Ignore, or with
                    // Abort if the server answers Error or throws.
                    if (frmLogin2FAQRCode.chbSkip.Checked)
                    {
                        try
                        {
                            // A null user gives a null key, which is passed to GetNextCode as it
                            // is.
                            var key = _pendingConnection.Uživatel?.Klic2FA;
                            if (_pendingConnection.UpdateTwoFactorCode(ZallaDor.Ncts.Klient.TwoFactorStates.GetNextCode(key)) == ZallaDor.Ncts.Klient.TwoFactorResult.Error)
                            {
                                OnAuthenticationFailed("Chyba při aktualizaci stavu 2FA.", null, failureType: AuthFailureType.GeneralError);
                                frmLogin2FAQRCode.DialogResult = DialogResult.Abort;
                            }
                            else
                            {
                                frmLogin2FAQRCode.DialogResult = DialogResult.Ignore;
                            }
                        }
                        catch (Exception ex)
                        {
                            OnAuthenticationFailed("Chyba při odložení 2FA: " + ex.Message, ex, failureType: AuthFailureType.GeneralError);
                            frmLogin2FAQRCode.DialogResult = DialogResult.Abort;
                        }
                        // Set on both outcomes of the skip, so LoginProcess ends after this window
                        // whichever event was raised.
                        Is2FAFinished = true;
                        frmLogin2FAQRCode.Close();
                        return;
                    }

                    string secret = frmLogin2FAQRCode.Secret;
                    // Without a generated secret, the window shows a warning and stays open so the
                    // user can create one first.
                    if (string.IsNullOrEmpty(secret))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "Nejprve vygenerujte QR kód (Nový QR kód).",
                            "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Kept for the code window, which checks the entered code against this secret
                    // and saves it on the server only after a correct code.
                    _loginSecret = secret;

                    frmLogin2FAQRCode.DialogResult = DialogResult.OK;
                    frmLogin2FAQRCode.Close();
                }
                catch (Exception ex)
                {
                    // Reports the failure and closes with Abort, which FormLogin2FAQRCodeProcess
                    // does not report again.
                    OnAuthenticationFailed("Chyba při ukládání 2FA klíče: " + ex.Message, ex, failureType: AuthFailureType.GeneralError);
                    frmLogin2FAQRCode.DialogResult = DialogResult.Abort;
                    frmLogin2FAQRCode.Close();
                }
            };

            // ShowDialog blocks until the window closes, and the handlers above run during this
            // call.
            return frmLogin2FAQRCode.ShowDialog();
        }

        /// <summary>
        /// Shows the one-time-code window modally. It returns OK for a correct code, Cancel for
        /// Storno or a plain close, and Abort for a verification error, an exception or a failure
        /// to create the window. The caller raises the events.
        /// </summary>
        private DialogResult CreateLoginForm2FA()
        {
            try
            {
                var frmLogin2FA = new ZallaDor.Ncts.Klient.TwoFactorAuthentication.FormLogin2FA
                {
                    StartPosition = FormStartPosition.CenterScreen
                };

                // Only closes with Cancel; FormLogin2FAProcess reports the cancel.
                frmLogin2FA.btnStorno.Click += (s, e) =>
                {
                    frmLogin2FA.DialogResult = DialogResult.Cancel;
                    frmLogin2FA.Close();
                };

                frmLogin2FA.btnOK.Click += (s, e) =>
                {
                    try
                    {
                        string code = frmLogin2FA.txtCode1.Text?.Trim() ?? string.Empty;
                        // An empty code is flagged in the window without a server call, and the
                        // window stays open.
                        if (string.IsNullOrEmpty(code))
                        {
                            frmLogin2FA.txtCode1.ForeColor = System.Drawing.Color.Red;
                            frmLogin2FA.lblInfo.Text = "Kod není vyplněn. Zadejte kód";
                            return;
                        }

                        // _loginSecret is non-null only after the QR setup step. A first-time code
                        // is checked against that new secret, and a returning user's code is
                        // checked with null.
                        ZallaDor.Ncts.Klient.TwoFactorResult result = _pendingConnection.VerifyTwoFactorCode(code, _loginSecret);
                        switch (result)
                        {
                            case ZallaDor.Ncts.Klient.TwoFactorResult.Success:
                                frmLogin2FA.DialogResult = DialogResult.OK;
                                // The newly set-up secret is saved only now that a code made from
                                // it has been accepted.
                                if (_loginSecret != null)
                                    _pendingConnection.UpdateTwoFactorCode(_loginSecret);

                                // Ticking the remember box saves the current time, which
                                // IsUpToDate2FA accepts for 30 days. Otherwise the date is cleared
                                // to null, so the next sign-in asks for a code again.
                                _pendingConnection.UpdateTwoFactorDate(frmLogin2FA.chbRemember30days.Checked ? (DateTime?)DateTime.Now : null);
                                frmLogin2FA.Close();
                                break;
                            // A wrong code leaves the window open for another attempt; this
                            // handler sets no limit on retries.
                            case ZallaDor.Ncts.Klient.TwoFactorResult.InvalidCode:
                                frmLogin2FA.txtCode1.ForeColor = System.Drawing.Color.Red;
                                frmLogin2FA.lblInfo.Text = "Neplatný kód, zkuste to znovu.";
                                break;
                            // Any other result closes the window with Abort, which
                            // FormLogin2FAProcess reports as a two-factor failure.
                            case ZallaDor.Ncts.Klient.TwoFactorResult.Error:
                            default:
                                frmLogin2FA.txtCode1.ForeColor = System.Drawing.Color.Red;
                                frmLogin2FA.lblInfo.Text = "Chyba při ověřování.";
                                frmLogin2FA.DialogResult = DialogResult.Abort;
                                frmLogin2FA.Close();
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only logged here; FormLogin2FAProcess raises the failure event from the
                        // Abort result.
                        ZallaDor.Common.Log.Write("Chyba při ověřování 2FA: " + ex.ToString());
                        frmLogin2FA.DialogResult = DialogResult.Abort;
                        frmLogin2FA.Close();
                    }
                };

                return frmLogin2FA.ShowDialog();
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write("Chyba při zobrazení 2FA formuláře: " + ex.ToString());
                // Gives the same Abort as a verification error, so the caller handles both the
                // same way.
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// Returns after the login window closes. It returns false only when showing or running the
        /// window threw, and that failure is already reported.
        /// </summary>
        private bool FormLoginProcess()
        {
            try
            {
                // Starting a message loop on a thread that already runs one throws
                // InvalidOperationException, which lands in the catch below.
                Application.Run(new ApplicationContext(CreateLoginForm()));
            }
            catch (Exception ex)
            {
                OnAuthenticationFailed("Chyba při zobrazení přihlašovacího formuláře: " + ex.Message, ex, failureType: AuthFailureType.GeneralError);
                return false;
            }
            return true;
        }

        private void FormLogin2FAQRCodeProcess()
        {
            // OK continues to the code check; Storno and Abort were already reported by the
            // handlers, a Cancel from the window close button is reported here.
            DialogResult result = CreateLoginForm2FAQRCode();
            // Ignore means the skip branch updated the key, so the user is let in without a code.
            // LoginProcess then stops on Is2FAFinished.
            if (result == DialogResult.Ignore)
            {
                OnAuthenticationSucceeded(_pendingConnection);
            }
            else if (result == DialogResult.Cancel && !IsLoginCanceled)
            {
                // Reached when the window was closed with its title-bar button; setting the flag
                // keeps LoginProcess from going on.
                IsLoginCanceled = true;
                OnAuthenticationFailed("Přihlášení zrušeno uživatelem.", null, failureType: AuthFailureType.CancelledByUser);
            }
        }

        private void FormLogin2FAProcess()
        {
            switch (CreateLoginForm2FA())
            {
                // Storno and a plain close of the window both arrive as Cancel.
                case DialogResult.Cancel:
                    IsLoginCanceled = true;
                    OnAuthenticationFailed($"Přihlášení zrušeno uživatelem.", null, failureType: AuthFailureType.CancelledByUser);
                    break;
                // A correct code needs no report here; LoginProcess raises the success.
                case DialogResult.OK:
                    break;
                // Abort and any unexpected result are reported as a two-factor failure and end the
                // run.
                case DialogResult.Abort:
                default:
                    IsLoginCanceled = true;
                    OnAuthenticationFailed($"Dvoufázové ověření selhalo.", null, failureType: AuthFailureType.TwoFactorAuthenticationFailed);
                    break;
            }
        }

        #region IsPredicates
        /// <summary>
        /// Set on the cancel paths and by errors reported from the login and QR windows.
        /// LoginProcess checks it after each window so that no further step runs.
        /// </summary>
        private bool IsLoginCanceled { get; set; }
        /// <summary>
        /// Set only by the QR window's skip branch.
        /// </summary>
        private bool Is2FAFinished { get; set; }

        private bool IsConnectionMissing()
        {
            return _pendingConnection == null;
        }
        private bool IsTwoFactorEnabled()
        {
            bool TwoFactorAuthentificationEnabled = false;
            // bool.TryParse accepts only true or false, in any letter case. A missing or other
            // value leaves the flag false, so two-factor counts as off.
            bool.TryParse(_pendingConnection.GetConfigString("TwoFactorAuthentificationEnabled"), out TwoFactorAuthentificationEnabled);

            return TwoFactorAuthentificationEnabled;
        }

        private bool IsMissing2FA()
        {
            // The key is null when the connection has no user, and that null goes to IsPendingCode
            // unchanged.
            return ZallaDor.Ncts.Klient.TwoFactorStates.IsPendingCode(_pendingConnection.Uživatel?.Klic2FA);
        }

        private bool IsUpToDate2FA()
        {
            // The comparison is lifted, so a null user or a null Datum2FA gives false and the code
            // window is shown. Example: confirmed 10 days ago, the date plus 30 days is 20 days
            // ahead, so the result is true and no code is asked; confirmed 31 days ago, it is
            // false.
            return (_pendingConnection.Uživatel?.Datum2FA?.AddDays(30) > DateTime.Now);
        }
        #endregion

        #region Raise_Events
        /// <summary>
        /// Metoda pro vyvolání události úspěšného přihlášení.
        /// </summary>
        /// <param name="connection">Připojení uživatele, který se úspěšně přihlásil.</param>
        internal virtual void OnAuthenticationSucceeded(ZallaDor.Ncts.Klient.IAppServerConnection connection)
        {
            // Handlers run synchronously, so an exception from one propagates. Inside
            // LoginProcess, that exception is reported by StartLogin as a GeneralError.
            AuthenticationSucceeded?.Invoke(this, new AuthSuccessEventArgs(connection));
        }

        /// <summary>
        /// Metoda pro vyvolání události neúspěšného přihlášení.
        /// </summary>
        /// <param name="message">Důvod selhání (lidsky čitelný text).</param>
        /// <param name="ex">Vyvolaná výjimka (nepovinná).</param>
        /// <param name="failureType">Typ selhání (např. GeneralError, TwoFactorAuthenticationFailed, CancelledByUser).</param>
        internal virtual void OnAuthenticationFailed(string message, Exception ex, AuthFailureType failureType)
        {
            // V případě zrušení uživatelem (CancelledByUser) záměrně negeneruji výpis do logu
            if (failureType != AuthFailureType.CancelledByUser)
                ZallaDor.Common.Log.Write(message + (ex != null ? "\r\n" + ex.ToString() : string.Empty));

            // Raised after logging, so the log entry is written even if a handler throws.
            AuthenticationFailed?.Invoke(this, new AuthFailureEventArgs(message, ex, failureType));
        }

        /// <summary>
        /// Metoda pro vyvolání pending stavu.
        /// </summary>
        /// <param name="message">Zpráva pro log.</param>
        /// <param name="ex">Vyvolaná výjimka (nepovinná).</param>
        /// <param name="failureType">Typ pending (např. PendingByUser).</param>
        internal virtual void OnAuthenticationPending(string message, Exception ex, AuthFailureType failureType)
        {
            // Writes the message to the log only and raises neither event.
            ZallaDor.Common.Log.Write(message + (ex != null ? "\r\n" + ex.ToString() : string.Empty));
        }
        #endregion
    }
}
