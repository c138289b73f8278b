using DevExpress.XtraPrinting;
using meltaRex.Base.Enums;
using meltaRex.UserControls.Controles;
using meltaRex.UserControls.Controles.Boxy;
using meltaRex.UserControls.Dialogy;
using System.Windows.Forms;
using Clocan.IModule;
using Clocan.Base.Module;
using meltaRex.UserControls.Utilities;
using Clocan.Common;
using nsCO = Clocan.Common;
using meltaRex.Base.ReportyModel;
using Gui.Statistika.DataTypes;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Settings module controller: identifies itself as Nastaveni and keeps the shared toolbar
    /// behaviour of BaseModulController, overriding only the save action.
    /// </summary>
    public class ModulNastaveniController : BaseModulController
    {
        /// <summary>
        /// Kod modulu
        /// </summary>
        public override TypModuluEnum TypModulu
        {
            // Code of this module, used to tell the settings module apart from the other modules.
            get { return TypModuluEnum.Nastaveni; }
        }
                
        /// <summary>
        /// Pri filtru - redefinuje se obalovaci funkce 
        /// </summary>
        public override void OnFiltr()
        {     
            base.OnFiltr();
        }

        /// <summary>
        /// Pri setreni - redefinuje se obalovaci funkce 
        /// </summary>
        public override void OnSetreni()
        {
            base.OnSetreni();
        }

        /// <summary>
        /// Pri vyuziti zaruk - redefinuje se obalovaci funkce
        /// </summary>
        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        /// <summary>
        /// Pri ulozeni - redefinuje se obalovaci funkce
        /// </summary>
        public override void OnUlozitNastaveni()
        {
            // The wait cursor is only reset after UložNastavení returns normally; if it throws,
            // Cursor.Current stays as the wait cursor. Setting Cursor.Current only lasts while
            // this call blocks the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            // Unlike the other actions, saving does not call the base implementation, so no shared
            // save behaviour runs here.
            mc.UložNastavení();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Pri stornu formulare - redefinuje se obalovaci funkce 
        /// </summary>
        public override void OnStorno()
        {
            base.OnStorno();
        }

        /// <summary>
        /// Pri kliknuti na tlacidlo import - redefinuje se obalovaci funkce 
        /// </summary>
        public override void OnImport()
        {
            base.OnImport();
        }

        /// <summary>
        /// Pri kliknuti na tlacidlo davka L3O - redefinuje se obalovaci funkce 
        /// </summary>
        public override void OnDavkaL3O()
        {
            base.OnDavkaL3O();
        }
                        
    }
}
