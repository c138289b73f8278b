using ZallaDor.Ncts.Klient.FrmDovozESD;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Adds no columns of its own; shows whatever the base grid sets up (the forms bind a table and set its caption).
	/// </summary>
	public class GVMJDGrid : NctsGrid
	{
		public GVMJDGrid() : base()
		{
		}
	}
}
