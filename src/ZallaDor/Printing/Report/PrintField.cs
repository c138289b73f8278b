using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Printing.Report
{
	/// <summary>
	/// Abstraktní třída pro všechny prvky sestavy.
	/// Prvek musí být schopen spočítat svoji velikost a vykreslit se do požadovaného prostoru.
	/// (tato abstraktní třída je definována kvůli hierarchičnosti)
	/// </summary>
	public abstract class PrintField
	{
    #region public attributes

    /// <summary>
    /// Width of "M" in the font of whichever field called MeasureSize last. It is shared by all
    /// fields, so anything that reads it depends on measuring order.
    /// </summary>
    public static float Em;
		public float InnerHeight;
		public float InnerWidth;

    /// <summary>
    /// Margins are given in Em units. They become points only in MeasureSize.
    /// </summary>
    public float UpperMarginEm = 0.0f;
		public float LowerMarginEm = 0.0f;
		public float LeftMarginEm = 0.0f;
		public float RightMarginEm = 0.0f;

    #endregion

    #region private attributes

    private float _upperMargin;
		private float _lowerMargin;
		private float _leftMargin;
		private float _rightMargin;

		public Font Font = new Font(FontFamily.GenericSerif,12);
		public Brush Brush = new SolidBrush(Color.Black);

		#endregion

		#region abstract methods

    // pokud vytisknou cele, vrati true, jinak false
    public abstract bool Print(Graphics g, RectangleF area);

		#endregion

    #region virtual methods

    // vypocita velikosti obsazene pole a spravne nastavi promenne
    public virtual void MeasureSize(Graphics g, RectangleF area) {
      // The grid unit is recomputed from this field's own font every time this runs.
      Em = g.MeasureString("M", Font).Width; // sirka mrizky
      _upperMargin = UpperMarginEm * Em;
      _lowerMargin = LowerMarginEm * Em;
      _rightMargin = RightMarginEm * Em;
      _leftMargin = LeftMarginEm * Em;
    }

    #endregion

    #region accessors

    /// <summary>
    /// Full outer height including margins. It is valid only after MeasureSize has run.
    /// </summary>
    public float Height {
      get { return InnerHeight + UpperMargin + LowerMargin; }
    }
    public float Width {
      get { return InnerWidth + LeftMargin + RightMargin; }
    }
    /// <summary>
    /// Margins in drawing units. They stay zero until MeasureSize converts the Em values.
    /// </summary>
    public float UpperMargin {
      get { return _upperMargin; }
    }
    public float LowerMargin {
      get { return _lowerMargin; }
    }
    public float LeftMargin {
      get { return _leftMargin; }
    }
    public float RightMargin {
      get { return _rightMargin; }
    }

    #endregion
  }
}
