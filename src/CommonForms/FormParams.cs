/*
 * Carries the dependencies a form receives: a callback that raises list invalidation with an int,
 * a TypOperace and a TypDokladu, plus the app server connection, Ciselniky, the user code-list
 * DataSet, the user and the user settings. The parameterless constructor leaves every property
 * null for object-initializer use.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Ncts.Klient;
using System;
using System.Data;
using System.Windows.Forms;

namespace CommonForms
{
    public class FormParams
    {
        public FormParams() { }

        public FormParams(Action<int, TypOperace, TypDokladu> raiseListInvalidAction,
            IAppServerConnection páťa, Ciselniky ciselniky, DataSet uživatelskéČíselníky, Uživatel uzivatel, UživatelskéNastavení nastaveni)
        {
            this.RaiseListInvalidAction = raiseListInvalidAction;
            this.Páťa = páťa;
            this.Ciselniky = ciselniky;
            this.UživatelskéČíselníky = uživatelskéČíselníky;
            this.Uzivatel = uzivatel;
            this.Nastaveni = nastaveni;
        }

        public Action<int, TypOperace, TypDokladu> RaiseListInvalidAction { get; set; }

        public IAppServerConnection Páťa { get; set; }

        public Ciselniky Ciselniky { get; set; }

        public DataSet UživatelskéČíselníky { get; set; }

        public Uživatel Uzivatel { get; set; }

        public UživatelskéNastavení Nastaveni { get; set; }
    }
}
