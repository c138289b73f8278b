using ZallaDor.Ncts.Klient.DDovoz_CP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// Written: the editor's names for the document states it sets and tests (Metadata_Stav). No file held them;
    /// each stands for the DDovozCPStav code the module (XucModulDovozCP_v2) tests: a new document is a draft
    /// (ZPRACOVANO_SP, which ModulDovozCP_v2Controller edits, deletes and gives imported documents), a stored one saved
    /// again after an error reply is Rejected (sendable).
    /// </summary>
    public enum DocumentState
        {
        New = DDovozCPStav.ZPRACOVANO_SP,
        Amendment = DDovozCPStav.Corrected,
        Correction = DDovozCPStav.VyzvaKOprave,
        Error400 = DDovozCPStav.Rejected
        }
    }
