/*
 * Edits one TcpV record in a dialog by binding its fields to the controls through bsTcp. The
 * constructor points bsTcp at the record before InitializeComponent, fills the code-table combos,
 * then adds the bindings, and finally sets MaxLength limits. The name field's button opens the
 * address book, copies the chosen address straight into t, and refreshes the controls from it. The
 * OK and Cancel results come from the designer's button settings.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using static ZallaDor.Ncts.Klient.Data;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System.Data;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
	public partial class FormEnquiry : XtraForm
	{

		private BindingSource bsTcp = new BindingSource() { DataSource = typeof(TcpV) };
		public TcpV t;
		private Ciselniky cis;

		private IAppServerConnection sc;
		DataSet uCis;

		public FormEnquiry(TcpV t, Ciselniky cis, DataSet uCis, IAppServerConnection sc)
		{
			this.sc = sc;        // sc-IAppServerConnection
			this.cis = cis;
			this.uCis = uCis;     // uživatelská data

			this.t = t;
			// The record is set as the data source before any binding is added, so every binding
			// in BindData reads this instance.
			bsTcp.DataSource = t;
			InitializeComponent();
			// Combos get their data source and value member before BindData binds their
			// SelectedValue, so the bound codes have rows to match.
			BindCombos();
			BindData();

			beConsignment_ConsigneeActual_name.ButtonClick += Be_ButtonClick;
            // These run after InitializeComponent, so they override the designer's limits: street
            // drops from 100 to 70 and postcode rises from 9 to 17.
            meEnquiry_text.Properties.MaxLength= 512;
			this.teConsignment_ConsigneeActual_Address_streetAndNumber.Properties.MaxLength = 70;
            this.teConsignment_ConsigneeActual_Address_postcode.Properties.MaxLength = 17;
            this.teConsignment_ConsigneeActual_Address_city.Properties.MaxLength = 35;
            this.teConsignment_ConsigneeActual_identificationNumber.Properties.MaxLength = 17;
			this.beConsignment_ConsigneeActual_name.Properties.MaxLength = 70;

        }

		private void Be_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("Consignment_ConsigneeActual");
		}

		private void BindData()
		{
            // OnPropertyChanged writes a combo or date change into t at once. The Text bindings
            // below use the default mode and write only when their control validates.
            gcReferenceNumber.DataBindings.Add("SelectedValue", bsTcp, "CustomsOfficeOfDestinationActual_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged); // cíl
            deEnquiry_TC11DeliveryDate.DataBindings.Add("EditValue", bsTcp, "Enquiry_TC11DeliveryDate", true, DataSourceUpdateMode.OnPropertyChanged);
            meEnquiry_text.DataBindings.Add("Text", bsTcp, "Enquiry_text");
            beConsignment_ConsigneeActual_name.DataBindings.Add("Text", bsTcp, "Consignment_ConsigneeActual_name");
			teConsignment_ConsigneeActual_identificationNumber.DataBindings.Add("Text", bsTcp, "Consignment_ConsigneeActual_identificationNumber");
			teConsignment_ConsigneeActual_Address_streetAndNumber.DataBindings.Add("Text", bsTcp, "Consignment_ConsigneeActual_Address_streetAndNumber");
			teConsignment_ConsigneeActual_Address_city.DataBindings.Add("Text", bsTcp, "Consignment_ConsigneeActual_Address_city");
			teConsignment_ConsigneeActual_Address_postcode.DataBindings.Add("Text", bsTcp, "Consignment_ConsigneeActual_Address_postcode");
			gcConsignment_ConsigneeActual_Address_country.DataBindings.Add("SelectedValue", bsTcp, "Consignment_ConsigneeActual_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);

		}

		private void BindCombos()
		{
			GridCombo gc;
			DataTable dt;


			// ****   CÚ do kterého je zboží odesíláno
			gc = this.gcReferenceNumber;
			gc.DropDownWidth = 300;
			gc.AddColumn("CELU_DES", 50, "Číslo CÚ");
			gc.AddColumn("POPIS", 150, "Název CÚ");
			dt = Ciselniky.CreateOptional(cis.Tables["cs_CELU_DES"], new string[] { "POPIS", "CELU_DES" }, null, false);
			gc.DataSource = dt;
			gc.DisplayMember = "CELU_DES";
			gc.ValueMember = "CELU_DES";
			gc.Properties.MaxLength = 8;

			GridCombo ggc;
			ggc = this.gcConsignment_ConsigneeActual_Address_country;
			ggc.AddColumn("ZEMADR2_T", 50, "Kód");
			ggc.AddColumn("POPIS", 150, "Popis");
			ggc.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" }, null, false);
			ggc.DisplayMember = "ZEMADR2_T";
			ggc.ValueMember = "ZEMADR2_T";
            ggc.Properties.MaxLength = 2;
        }

		private void VyberZAdresáře(string Element)
		{
			AdresarForm F = new AdresarForm(sc, cis, uCis, true);
			F.Icon = Icon;
			// On Cancel, or when no address is chosen, the dialog is disposed and t stays
			// unchanged.
			if (F.ShowDialog(this) == DialogResult.Cancel)
			{
				F.Dispose();
				return;
			}

			Adresa A = F.VybranáAdresa;
			if (A == null)
			{
				F.Dispose();
				return;
			}
			A = F.TruncateV2(A);
			// "Consignment_ConsigneeActual" is the only element handled here. Any other value
			// still disposes the dialog but copies nothing.
			if (Element == "Consignment_ConsigneeActual")
			{
				t.Consignment_ConsigneeActual_name = A.NázevJméno;
				t.Consignment_ConsigneeActual_identificationNumber = A.TIN;
				t.Consignment_ConsigneeActual_Address_streetAndNumber = A.Ulice;
				t.Consignment_ConsigneeActual_Address_city = A.Město;
				t.Consignment_ConsigneeActual_Address_postcode = A.PSČ;
				t.Consignment_ConsigneeActual_Address_country = A.Stát;
				// The fields were set on t directly, not through bsTcp, so the controls show the
				// new values only after ResetBindings re-reads every bound property.
				bsTcp.ResetBindings(false);
			}


			F.Dispose();
		}

	}
}
