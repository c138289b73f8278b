namespace AktualizaceCiselniku.cz.mfcr.cs.www {
    
    
    /// <summary>
    /// Outcome of the asynchronous SadaZmenyDat call, handed to SadaZmenyDatCompletedEventHandler.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SadaZmenyDatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SadaZmenyDatCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
