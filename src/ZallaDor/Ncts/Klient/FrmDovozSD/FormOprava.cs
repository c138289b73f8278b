/*
 * Builds a read-only text report comparing the items of a DovozSD with a received Tcp record found
 * by the same MRN. The record is taken from the app server connection if that finds it, and
 * otherwise from the PostLine database. Each side yields a list of transport numbers, which are
 * matched by substring and reported as extras per side. DovozSD items whose number exceeds the
 * received item count get AISD10 set to "B" in place. A differing item count adds a warning line.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Tcp;
using G = ZallaDor.Ncts.Klient.Tcp.G;
using GP = ZallaDor.Ncts.Klient.Tcp.GP;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
	/// <summary>
	/// Summary description for FormOprava.
	/// </summary>
	public class FormOprava : XtraForm
	{
		/// <summary>
		/// Holds the report text; the constructor fills it and nothing else writes to it.
		/// </summary>
		private DevExpress.XtraEditors.MemoEdit txtProtokol;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtProtokol = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtokol.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtProtokol
			// 
			this.txtProtokol.Location = new System.Drawing.Point(8, 9);
			this.txtProtokol.Name = "txtProtokol";
			this.txtProtokol.Size = new System.Drawing.Size(400, 430);
			this.txtProtokol.TabIndex = 0;
			// 
			// FormOprava
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(416, 446);
			this.Controls.Add(this.txtProtokol);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOprava";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Protokol";
			((System.ComponentModel.ISupportInitialize)(this.txtProtokol.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		ErrorProvider errProvider = new ErrorProvider();

		public FormOprava(Ciselniky cis, DovozSD dovozSD, IAppServerConnection Páťa)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// A null AOSD01 leaves the memo empty.
			string mrn = dovozSD.AOSD01 != null ? dovozSD.AOSD01.Trim() : null;
			if(mrn == null) return;

			// mrnOnly starts with the received record's marks and loses each matched one, so what
			// remains exists only there; sdOnly gets G44 values with no match.
			System.Collections.Specialized.StringCollection mrnOnly = new System.Collections.Specialized.StringCollection();
			System.Collections.Specialized.StringCollection sdOnly = new System.Collections.Specialized.StringCollection();

			bool rozdilnyPocetPolozek;

			// -1 means the server did not find the MRN, which triggers the PostLine lookup.
			int cti = Páťa.NajdiTcpPřijatéSMrn(mrn);
			if(cti==-1)
			{
				// zkus to na klientu s Posty
				ZallaDor.PostLine.DataEF.Models.PostLineContext c = new ZallaDor.PostLine.DataEF.Models.PostLineContext();
				
				Guid? guidTcpPrijaty = ZallaDor.PostLine.DataEF.Queries.TcpPGetUUIdByMrn(mrn,c);
				// With no record in either source the memo stays empty.
				if(guidTcpPrijaty==null || guidTcpPrijaty==Guid.Empty)
				{
					return;
				}
				ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcpPrijaty = ZallaDor.PostLine.DataEF.Queries.TcpPGet(guidTcpPrijaty.Value,c, true, true);

				// Counts every consignment item across all house consignments, including items
				// without packaging, so it is the received item total.
				int cisloPolozky = 0;
				foreach(ZallaDor.PostLine.DataEF.Models.TcpP.HouseConsignment consignment2 in tcpPrijaty.Consignment_HouseConsignment)
					foreach(ZallaDor.PostLine.DataEF.Models.TcpP.ConsignmentItem zasilka in consignment2.ConsignmentItem)
					{
						cisloPolozky++;

						if(zasilka.Packaging!=null && zasilka.Packaging.Count>0)
						{
							// Only the first packaging's shippingMarks represents the item.
							mrnOnly.Add(zasilka.Packaging[0].shippingMarks);
						}
					}

				foreach(AISD aisd01 in dovozSD.AISD)
				{
					if(aisd01.G44 != null && aisd01.G44.Length > 0)
					{
						int n = -1;
						int i = 0;
						foreach(string s in mrnOnly)
						{
							// Substring test with n left at the last hit, so for marks
							// ["AB12","XAB12Y"] and G44 "AB12" index 1 ("XAB12Y") is removed.
							if(s.IndexOf(aisd01.G44) > -1)
							{
								n = i;
							}
							i++;
						}
						if(n != -1) 
						{
							mrnOnly.RemoveAt(n);
						}
						else
						{
							sdOnly.Add(aisd01.G44);
						}
					}

					// With 3 received items, DovozSD items 4 and 5 become "B".
					if((int)aisd01.AISD01 > cisloPolozky)
					{
						aisd01.AISD10 = "B"; // nadpočetná položka
					}
				}
				rozdilnyPocetPolozek = cisloPolozky != dovozSD.AISD.Count;
			}
			else
			{
				// byla nalezena
				TcpPrijate tcpP = TcpPrijate.Parse(cis, Páťa.NačtiTcpPřijaté(cti));

				foreach(G G01 in tcpP.G)
				{
					if(G01.GP.Count>0)
					{
						// The first GP of each G supplies its mark; G.Count is the item total
						// here.
						mrnOnly.Add(((GP)G01.GP[0]).GP01);
					}
				}

				foreach(AISD aisd01 in dovozSD.AISD)
				{
					if(aisd01.G44 != null && aisd01.G44.Length > 0)
					{
						int n = -1;
						int i = 0;
						foreach(string s in mrnOnly)
						{
							if(s.IndexOf(aisd01.G44) > -1)
							{
								n = i;
							}
							i++;
						}
						if(n != -1) 
						{
							mrnOnly.RemoveAt(n);
						}
						else
						{
							sdOnly.Add(aisd01.G44);
						}
					}

					if((int)aisd01.AISD01 > tcpP.G.Count)
					{
						aisd01.AISD10 = "B"; // nadpočetná položka
					}
				}
				rozdilnyPocetPolozek = tcpP.G.Count != dovozSD.AISD.Count;
			}

			if(mrnOnly.Count > 0)
			{
				this.txtProtokol.Text += "Tcp přijaté obsahuje navíc:" + Environment.NewLine;
				foreach(string s in mrnOnly)
				{
					this.txtProtokol.Text += s + Environment.NewLine;
				}
			}

			// Blank line separating the two lists.
			this.txtProtokol.Text += Environment.NewLine;

			if(sdOnly.Count > 0)
			{
				this.txtProtokol.Text += "DovozSD obsahuje navíc:" + Environment.NewLine;
				foreach(string s in sdOnly)
				{
					this.txtProtokol.Text += s + Environment.NewLine;
				}
			}
				
			if(mrnOnly.Count == 0 && sdOnly.Count == 0)
			{
				// Plain assignment replaces the lone newline written above.
				this.txtProtokol.Text = "Tcp přijaté a dovozSD obsahují shodná čísla přepravy.";
			}

			if(rozdilnyPocetPolozek)
			{
				// Appended directly after the existing text, with no newline before it.
				this.txtProtokol.Text += "Tcp přijaté a dovozSD mají různý počet položek !!!";
			}
		}
	}
}
