namespace AktualizaceCiselniku.cz.mfcr.cs.www {
    
    
    /// <summary>
    /// Outcome of the asynchronous XSD call, handed to XSDCompletedEventHandler.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class XSDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal XSDCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
