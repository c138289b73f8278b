namespace AktualizaceCiselniku.cz.mfcr.cs.www {
    
    
    /// <summary>
    /// Outcome of the asynchronous Zmena_sada call, handed to Zmena_sadaCompletedEventHandler.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zmena_sadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal Zmena_sadaCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
