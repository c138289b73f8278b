namespace AktualizaceCiselniku.cz.mfcr.cs.www {
    
    
    /// <summary>
    /// Outcome of the asynchronous DataViceCiselniku call, handed to DataViceCiselnikuCompletedEventHandler.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataViceCiselnikuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DataViceCiselnikuCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
