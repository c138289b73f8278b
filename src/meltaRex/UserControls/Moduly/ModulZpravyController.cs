/*
 * Handles the commands of the message-list module: filtering, viewing, deleting and marking
 * messages as read, and exporting the list. Data changes go through mc.Páťa, and the list is then
 * rebuilt with mc.NačtiSeznamZpráv. Bulk commands work from the grid's selectedId collection and
 * take each id out of the selection only once its action succeeds. Commands with no
 * module-specific behaviour defer to the base controller.
 */
using ZallaDor.Common;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using meltaRex.Base.Enums;
using meltaRex.Forms;
using meltaRex.UserControls.Moduly.SeznamZprav;

namespace meltaRex.UserControls.Moduly
{
    public class ModulZpravyController : BaseModulController
    {
        public override TypModuluEnum TypModulu { get { return TypModuluEnum.Zpravy; } }

        //Filtr
        public override void OnFiltr()
        {
            using (XtraFormAutosize form = new XtraFormAutosize())
            using (XucFiltrSeznamuZprav uc = new XucFiltrSeznamuZprav())
            {
                // The dialog starts from the filter saved in the user settings, which are
                // overwritten and the list reloaded only on OK, so cancelling leaves both
                // unchanged.
                uc.FiltrZprav = mc.Uživatel.Nastavení.FiltrZprav;

                form.ShowInTaskbar = false;
                form.SizeGripStyle = SizeGripStyle.Hide;
                form.ShowWithControl(uc, "Filtr zpráv");

                // DialogResult is read once ShowWithControl has returned.
                if (form.DialogResult == DialogResult.OK)
                {
                    mc.Uživatel.Nastavení.FiltrZprav = uc.FiltrZprav;
                    mc.NačtiSeznamZpráv();
                }
            }
        }

        public override void OnSetreni()
        {
            base.OnSetreni();
        }

        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        public override void OnSmazat()
        {
            // With no rows, FocusedId has no message to point to, so the command does nothing and
            // shows no prompt.
            if (mc.GridSeznamZprav.DataRowCount > 0)
            {

                if (XtraMessageBox.Show("Chcete opravdu smazat tuto zprávu?", "Smazání zprávy", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                mc.Páťa.SmažZprávu(mc.GridSeznamZprav.FocusedId);
            }
        }

        public override void OnProhlednout()
        {
            // An empty grid has no focused message to show.
            if (mc.GridSeznamZprav.DataRowCount == 0) return;

            mc.ZobrazZprávu(mc.GridSeznamZprav.FocusedId);
        }

        public override void OnStorno()
        {
            base.OnStorno();
        }

        public override void OnImport()
        {
            base.OnImport();
        }

        //Export seznamu zpráv
        public override void OnExportSeznamu()
        {
            try
            {
                // An empty list is not exported; any failure shows a general message to the user,
                // while the full exception text goes to the log.
                if (mc.SeznamZpráv.DataRowCount == 0) return;

                mc.SeznamZpráv.Export();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu zpráv do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu zpráv do souboru: " + ex.ToString());
            }
        }

        public override void OnDavkaL3O()
        {
            base.OnDavkaL3O();
        }

        public override void OnOznacitJakoPrectene()
        {
            // The default button is No, so pressing Enter straight away cancels.
            if (XtraMessageBox.Show("Chcete označit vybrané zprávy jako přečtené?", "Označit výběr jako přečtené", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            
			// Looping over a copy lets successful ids be removed from selectedId without changing
			// the collection being enumerated.
			List<int> temp = new List<int>(mc.GridSeznamZprav.selectedId);

            foreach (int id in temp)
            {
                try
                {
                    mc.Páťa.OznačZprávuJakoPřečtenou(id);
                    // Each id is removed only after it is marked, and errors are swallowed so one
                    // failure doesn't stop the rest; with {3, 7, 9} selected and 7 failing, only 7
                    // stays selected.
                    mc.GridSeznamZprav.selectedId.Remove(id);
                }
                catch { }
			}

            mc.NačtiSeznamZpráv();
        }

        public override void OnOznacitVseJakoPrectene()
        {
            if (XtraMessageBox.Show("Chcete označit všechny zprávy jako přečtené?", "Označit vše jako přečtené",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The current cursor is saved so the finally block can restore it.
                Cursor cur = Cursor.Current;

                // Event processing is paused for the bulk update; the finally block resumes it and
                // restores the cursor even if marking or reloading throws.
                mc.StopEventProcessing();

                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    mc.Páťa.OznačVšechnyZprávyJakoPřečtené();

                    mc.NačtiSeznamZpráv();
                }
                finally
                {
                    mc.StartEventProcessing();

                    Cursor.Current = cur;
                }
            }
        }

        public override void OnVyberZrusit()
        {
            mc.GridSeznamZprav.RowsUnselectAll();
            // The reload shows the cleared selection.
            mc.NačtiSeznamZpráv();
        }

        public override void OnVyberVse()
        {
            mc.GridSeznamZprav.RowsSelectAll();
        }

        public override void OnVyberFiltr()
        {
            // Toggles showSelected between on and off; the reload that follows applies the new
            // state.
            mc.GridSeznamZprav.showSelected = !mc.GridSeznamZprav.showSelected;
            mc.NačtiSeznamZpráv();
        }

        public override void OnVyberSmazat()
        {
            if (mc.GridSeznamZprav.DataRowCount == 0)
                return;

            if (XtraMessageBox.Show("Chcete opravdu smazat vybrané zprávy?", "Smazání zpráv", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // As in OnOznacitJakoPrectene, the loop runs over a copy, and any message whose
            // deletion fails stays selected.
            List<int> temp = new List<int>(mc.GridSeznamZprav.selectedId);

            foreach (int id in temp)
            {
                try
                {
                    mc.Páťa.SmažZprávu(id);
                    mc.GridSeznamZprav.selectedId.Remove(id);
                }
                catch { }
            }

            mc.NačtiSeznamZpráv();
        }

    }
}
