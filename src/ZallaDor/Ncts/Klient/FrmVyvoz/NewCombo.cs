/*
 * Gives NctsLookUpEdit ComboBox-style members that forward to its Properties or EditValue, so
 * forms such as FormCUDohledu can set it up with DataSource, DisplayMember and ValueMember. The
 * constructor sets list defaults: ten drop-down rows, empty null text and a standard editable text
 * box. PřidejSloupec adds one lookup column from a field name, a width and a header.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;

	internal class NewCombo : NctsLookUpEdit
	{
		public NewCombo()
		{
			this.Properties.DropDownRows = 10;
			this.Properties.NullText = "";
			this.Size = new System.Drawing.Size(160, 21);
			this.Properties.TextEditStyle = TextEditStyles.Standard;			
		}

		public object DataSource
		{
			get {return this.Properties.DataSource;}
			set 
			{
				this.Properties.DataSource = value;
				// The combo button is added only while the button list is empty, so assigning
				// DataSource again does not add a second button.
				if(this.Properties.Buttons.Count == 0)
					this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			}
		}
		public string DisplayMember 
		{
			get {return this.Properties.DisplayMember;}
			set {this.Properties.DisplayMember = value;}
		}

		public string ValueMember 
		{
			get {return this.Properties.ValueMember;}
			set {this.Properties.ValueMember = value;}
		}

		public object SelectedValue
		{
			// Reads and writes EditValue directly, so it holds the ValueMember value of the chosen
			// row, or anything assigned to it.
			get {return this.EditValue;}
			set {this.EditValue = value;}
		}
		
		/// <summary>
		/// DropDownWidth is the popup width of the lookup list.
		/// </summary>
		public int DropDownWidth 
		{
			get {return this.Properties.PopupWidth;}
			set {this.Properties.PopupWidth = value;}
		}

		public void PřidejSloupec(string kód, int šířka, string název)
		{
			this.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(kód, šířka, název));
		}
	}
}
