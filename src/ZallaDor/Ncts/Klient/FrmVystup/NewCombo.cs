/*---------------------------------------------------------------*/
/* Popis : Combobox handlující klávesu DELETE                    */
/*---------------------------------------------------------------*/

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	/// <summary>
	/// Summary description for NewCombo.
	/// </summary>
	internal class NewCombo : NctsLookUpEdit
	{
		/*---------------------------------------------------------------*/
		/* Nazev : NewCombo                                              */
		/* Popis :     - inicializace a zobrazení comba                  */
		/* Parametry :   -                                               */
		/*                                                               */
		/* Navratove hodnoty : -                                         */
		/* Výjimky : -                                                   */
		/* Zna?né zm?ny na zd?jských proměnných : -                      */
		/*---------------------------------------------------------------*/
		public NewCombo()
		{
			// Defaults: ten rows per page, which also sets the Ctrl+PageUp/PageDown step in
			// NctsLookUpEdit, a blank null display and a 160-pixel width.
			Properties.DropDownRows = 10;
			Properties.NullText = "";
			Size = new System.Drawing.Size(160, 21);
			Properties.TextEditStyle = TextEditStyles.Standard;
		}

		/*---------------------------------------------------------------*/
		/* Nazev : DataSource                                            */
		/* Popis :     - mapování dataSource vlastnosti edit. boxu       */
		/* Parametry :   set { ,přípustné hodnoty v intech }             */
		/*                     get { GetPropertyValue },                 */
		/*                                                               */
		/* Navratove hodnoty : -                                         */
		/* Výjimky : -                                                   */
		/* Zna?né zm?ny na zd?jských proměnných : -                      */
		/*---------------------------------------------------------------*/
		public object DataSource 
		{ 
			// The setter adds a combo button only while none exists, so setting the source again
			// never adds a second button.
			get { return Properties.DataSource; } 
			set 
			{
				Properties.DataSource = value; 
				if (Properties.Buttons.Count == 0)
				{
					Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] 
													{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				}
			}
		}

		/// <summary>
		/// Name of the source column whose text the edit box shows.
		/// </summary>
		public string DisplayMember
		{
			get { return Properties.DisplayMember; }
			set { Properties.DisplayMember = value; }
		}

		/// <summary>
		/// Name of the source column whose value becomes EditValue and SelectedValue.
		/// </summary>
		public string ValueMember
		{
			get { return Properties.ValueMember; }
			set { Properties.ValueMember = value; }
		}

		/// <summary>
		/// Same value as EditValue, from the ValueMember column, or null when nothing matches.
		/// </summary>
		public object SelectedValue
		{
			get { return EditValue; }
			set { EditValue = value; }
		}

		/// <summary>
		/// Width in pixels of the popup list, not of the edit box.
		/// </summary>
		public int DropDownWidth
		{
			get { return Properties.PopupWidth; }
			set { Properties.PopupWidth = value; }
		}

		/// <summary>
		/// kód must name a field of the data source for the column to show data; šířka is the width
		/// in pixels and název the header text.
		/// </summary>
		public void PřidejSloupec(string kód, int šířka, string název)
		{
			Properties.Columns.Add(new LookUpColumnInfo(kód, šířka, název));				
		}

	}
}
