using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// The modal list filter of the module controllers (OnFiltr, DovozCP's OnDodatecneJSD): the filter
    /// dialog FormFilter for the active module, with the names these callers read.
    /// </summary>
    public class FormFiltr : FormFilter
    {
        /// <summary>Column editing button; it stays off the dialog (no column editor in this build).</summary>
        public SimpleButton btSloupce = new SimpleButton();

        /// <summary>Set when the grid's columns were edited from the dialog.</summary>
        public bool gridViewChanged;

        public bool AllowStateSettings { get; set; } = true;

        public FormFiltr(Filtr filtr) : base(filtr, meltaRex.Controllers.ModulyController.aktualniTypModulu)
        {
        }

        /// <summary>The filter the dialog edits (the caller's object, written on OK).</summary>
        public Filtr Filtr
        {
            get { return f; }
            set { f = value; }
        }
    }
}
