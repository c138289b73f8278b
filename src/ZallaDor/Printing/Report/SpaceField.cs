using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Printing.Report
{
  /// <summary>
	/// Prázdné pole, které slouží jako mezera mezi polími.
	/// Velikost se zadává na konstruktoru
	/// </summary>
	public class SpaceField : PrintField
	{
    /// <summary>
    /// Height in Em units. It becomes drawing units in MeasureSize.
    /// </summary>
    private float HeightEm;
		
    public SpaceField(float heightEm)
		{
			HeightEm = heightEm;
		}

		/// <summary>
		/// Always fits. If the space does not fit on a page, it is simply skipped rather than
		/// pushed to the next page.
		/// </summary>
		public override bool Print(Graphics g, RectangleF area)
		{
			return true;
		}

		public override void MeasureSize(Graphics g, RectangleF area)
		{
			base.MeasureSize(g, area);
			// Em was just set from this field's own font by the base call.
			this.InnerHeight = this.HeightEm * PrintField.Em;
			this.InnerWidth = 0.0f;
		}
	}
}
