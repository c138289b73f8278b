namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	// The grids of the DovozCP editors (FormDovozCP, FormDovozCPOld). They add no columns of their own, like
	// their namesakes of the ESD editor (090) that they take over; the forms bind a table and set its caption.
	public class ChemickeLatkyGrid : ZallaDor.Ncts.Klient.FrmDovozESD.ChemickeLatkyGrid { }
	public class KontejneryGrid : ZallaDor.Ncts.Klient.FrmDovozESD.KontejneryGrid { }
	public class NakladoveKusyGrid : ZallaDor.Ncts.Klient.FrmDovozESD.NakladoveKusyGrid { }
	public class PredchoziDokladyGrid : ZallaDor.Ncts.Klient.FrmDovozESD.PredchoziDokladyGrid { }
	public class PredlozeneDokladyGrid : ZallaDor.Ncts.Klient.FrmDovozESD.PredlozeneDokladyGrid { }
	public class ZvlastniZaznamyGrid : ZallaDor.Ncts.Klient.FrmDovozESD.ZvlastniZaznamyGrid { }
	public class GVOZGrid : ZallaDor.Ncts.Klient.FrmDovozESD.NctsGrid { }
	public class GUFGrid : ZallaDor.Ncts.Klient.FrmDovozESD.NctsGrid { }
	public class DPPrijezdGrid : ZallaDor.Ncts.Klient.FrmDovozESD.NctsGrid { }
}
