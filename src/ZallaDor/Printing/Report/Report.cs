using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Printing.Report
{
  /// <summary>
  /// Hlavní třída reprezentující sestavu
  /// </summary>
  public partial class Report
  {
    #region public attributes

    public PrintField PageHeader = null;
    public PrintField PageFooter = null;

    //kolekce prvků sestavy
    public PrintFieldCollection PrintFields {
      get { return _printFields; }
    }
    #endregion
		
    #region private attributes

    //kolekce prvků sestavy
    private PrintFieldCollection _printFields = new PrintFieldCollection();

    //příznak zda si prvky změřily svoji velikost
    private bool SizesMeasured = false;
    /// <summary>
    /// Index of the first body field not yet fully printed. It carries across PrintPage calls.
    /// </summary>
    private int currentField = 0;

    //pruh daneho stranku
    private RectangleF area, headerArea, bodyArea, footerArea;

    #endregion
		
    //změří velikosti jednotlivých polí
    private void MeasureFields(PrintPageEventArgs ea)
    {
      Graphics g = ea.Graphics;
      // Body fields are measured against the full margin area, not the body strip left after the
      // header and footer.
      foreach (PrintField pf in _printFields) {
        pf.MeasureSize(g,area);
      }
      if (PageHeader != null) {
        PageHeader.MeasureSize(g, area);
      }
      if (PageFooter != null) {
        PageFooter.MeasureSize(g, area);
      }
    } // MeasureFields

    public void Print(string title) {
      PrintDocument pd = new PrintDocument();
      pd.DocumentName = title;
      // PrintDocument raises PrintPage once per page until HasMorePages is false.
      pd.PrintPage += new PrintPageEventHandler(this.PrintPage);
			pd.Print();
		}

	}
}
