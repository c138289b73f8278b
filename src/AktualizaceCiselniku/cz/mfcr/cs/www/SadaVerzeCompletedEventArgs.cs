namespace AktualizaceCiselniku.cz.mfcr.cs.www {
    
    
    /// <summary>
    /// Outcome of the asynchronous SadaVerze call, handed to SadaVerzeCompletedEventHandler.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SadaVerzeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SadaVerzeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
