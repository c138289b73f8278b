using System;

namespace meltaRex.UserControls.OldCustomControls
{
    /// <summary>
    /// Grid of the customs message list as MainController.SeznamZpráv casts it; the list export of
    /// the Zpravy module writes its rows.
    /// </summary>
    public class SeznamZprávGridControl : NctsGridControl
    {
        /// <summary>
        /// Export seznamu
        /// </summary>
        public void Export()
        {
            base.Export(ExportFormat.Unknown,
                System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                "Seznam zpráv", "Seznam zpráv");
        }
    }
}
