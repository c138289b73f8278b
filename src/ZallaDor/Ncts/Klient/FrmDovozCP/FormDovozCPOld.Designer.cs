using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.CommonForms;

using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : PostLineBaseForm
    {
        private void SetNonStandardControls()
        {
            // TDKL01
            this.txtTDKL01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTDKL01.EditValue = "";
            this.txtTDKL01.Name = "txtTDKL01";
            this.txtTDKL01.Properties.Properties.MaxLength = 250;
            this.ReplaceControl(this.TDKL01Master, this.txtTDKL01, this.grpDeklarant.Controls);

            // TCE01
            this.txtTCE01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTCE01.EditValue = "";
            this.txtTCE01.Name = "txtTCE01";
            this.txtTCE01.Properties.Properties.MaxLength = 250;
            this.ReplaceControl(this.TCE01Master, this.txtTCE01, this.grpZucastnenyPrijemce.Controls);

            // TCR01
            this.txtTCR01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTCR01.EditValue = "";
            this.txtTCR01.Name = "txtTCR01";
            this.txtTCR01.Properties.Properties.MaxLength = 250;
            this.ReplaceControl(this.TCR01Master, this.txtTCR01, this.grpZucastnenyOdesilatel.Controls);

            // DV1TCR01
            this.txtDV1TCR01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDV1TCR01.EditValue = "";
            this.txtDV1TCR01.Name = "txtDV1TCR01";
            this.txtDV1TCR01.Properties.Properties.MaxLength = 250;
            this.ReplaceControl(this.DV1TCR01Master, this.txtDV1TCR01, this.grpDV1TCR.Controls);

            // H03 - Grid Combo
            this.cmbH03 = new GridCombo();
			this.cmbH03.AddColumn("DEKLL", 50, "Kód");
			this.cmbH03.AddColumn("POPIS", 150, "Popis");
            this.cmbH03.Name = "cmbH03";
            this.cmbH03.DropDownWidth = 445;
            this.ReplaceControl(this.H03Master, this.cmbH03, this.tabHlavicka.Controls, 2);

            // H03B - Grid Combo
            this.cmbH03B = new GridCombo();
            this.cmbH03B.Name = "cmbH03";
			this.cmbH03B.AddColumn("DRUHJSD", 50, "Kód");
			this.cmbH03B.AddColumn("POPIS", 150, "Popis");
			this.cmbH03B.DropDownWidth = 445;
            this.ReplaceControl(this.H03BMaster, this.cmbH03B, this.tabHlavicka.Controls, 1);

            // H04 - Grid Combo
            this.cmbH04 = new GridCombo();
            this.cmbH04.Name = "cmbH04";
			this.cmbH04.AddColumn("ZEME", 50, "Kód");
			this.cmbH04.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.H04Master, this.cmbH04, this.tabHlavicka.Controls, 2);

            // H09 - Grid Combo
            this.cmbH09 = new GridCombo();
            this.cmbH09.Name = "cmbH09";
            this.cmbH09.TabIndex = 6;
			this.cmbH09.AddColumn("ZEME", 50, "Kód");
			this.cmbH09.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.H09Master, this.cmbH09, this.tabHlavicka.Controls, 2);

            // H78
            this.cmbH78 = new SearchCombo();
            this.cmbH78.DropDownWidth = 300;
            this.cmbH78.Name = "cmbH15";
            this.cmbH78.AddColumn("CELU", 50, "Číslo CÚ");
			this.cmbH78.AddColumn("POPIS", 150, "Název CÚ");
            this.ReplaceControl(this.H78Master, this.cmbH78, grpUmisteniZboziPriOdjezdu.Controls, 17);

            // H16N
            this.cmbH16N = new GridCombo();
            this.cmbH16N.DropDownWidth = 210;
            this.cmbH16N.Name = "cmbH16N";
			this.cmbH16N.AddColumn("ZPZAST", 50, "Kód");
			this.cmbH16N.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.H16NMaster, this.cmbH16N, this.tabHlavicka.Controls, 1);

            // H17
            this.cmbH17 = new GridCombo();
            this.cmbH17.Name = "cmbH17";
            this.cmbH17.DropDownWidth = 238;
			this.cmbH17.AddColumn("DRUDO", 50, "Kód");
			this.cmbH17.AddColumn("POPIS2", 150, "Popis");
            this.ReplaceControl(this.H17Master, this.cmbH17, this.tabHlavicka.Controls, 2);

            // H17H
            this.cmbH17H = new GridCombo();
            this.cmbH17H.Name = "cmbH17H";
            this.cmbH17H.DropDownWidth = 238;
			this.cmbH17H.AddColumn("DRUDO", 50, "Kód");
			this.cmbH17H.AddColumn("POPIS2", 150, "Popis");
            this.ReplaceControl(this.H17HMaster, this.cmbH17H, this.tabHlavicka.Controls, 2);

            // G16N
            this.cmbG16N = new GridCombo();
            this.cmbG16N.DataSource = null;
            this.cmbG16N.DisplayMember = "";
            this.cmbG16N.DropDownWidth = 350;
            this.cmbG16N.Name = "cmbG16N";
            this.cmbG16N.SelectedValue = null;
            this.cmbG16N.ValueMember = "";
			this.cmbG16N.AddColumn("ODPADY", 30, "Kód");
			this.cmbG16N.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.G16NMaster, this.cmbG16N, this.grpZboziOdpady.Controls, 3);

            // G17N
            this.cmbG17N = new GridCombo();
            this.cmbG17N.DataSource = null;
            this.cmbG17N.DisplayMember = "";
            this.cmbG17N.DropDownWidth = 350;
            this.cmbG17N.Name = "cmbG17N";
            this.cmbG17N.SelectedValue = null;
            this.cmbG17N.ValueMember = "";
			this.cmbG17N.AddColumn("ODPADYZV", 30, "Kód");
			this.cmbG17N.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.G17NMaster, this.cmbG17N, this.grpZboziOdpady.Controls, 3);

            // TDKL05
            this.cmbTDKL05 = new GridCombo();
            this.cmbTDKL05.DataSource = null;
            this.cmbTDKL05.DisplayMember = "";
            this.cmbTDKL05.DropDownWidth = 200;
            this.cmbTDKL05.Name = "cmbTDKL05";
            this.cmbTDKL05.SelectedValue = null;
            this.cmbTDKL05.ValueMember = "";
			this.cmbTDKL05.AddColumn("ZEME", 30, "Kód");
			this.cmbTDKL05.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.TDKL05Master, this.cmbTDKL05, this.grpDeklarant.Controls, 2);

            // REP05N
            this.cmbREP05N = new GridCombo();
            this.cmbREP05N.DataSource = null;
            this.cmbREP05N.DisplayMember = "";
            this.cmbREP05N.DropDownWidth = 200;
            this.cmbREP05N.Name = "cmbREP05N";
            this.cmbREP05N.SelectedValue = null;
            this.cmbREP05N.ValueMember = "";
			this.cmbREP05N.AddColumn("ZEME", 30, "Kód");
			this.cmbREP05N.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.REP05NMaster, this.cmbREP05N, this.grpZastupce.Controls, 2);

            // TCR05
            this.cmbTCR05 = new GridCombo();
            this.cmbTCR05.DataSource = null;
            this.cmbTCR05.DisplayMember = "";
            this.cmbTCR05.DropDownWidth = 200;
            this.cmbTCR05.Name = "cmbTCR05";
            this.cmbTCR05.SelectedValue = null;
            this.cmbTCR05.ValueMember = "";
			this.cmbTCR05.AddColumn("ZEME", 30, "Kód");
			this.cmbTCR05.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.TCR05Master, this.cmbTCR05, this.grpZucastnenyOdesilatel.Controls, 2);

            // DV1TCR05
            this.cmbDV1TCR05 = new GridCombo();
            this.cmbDV1TCR05.DataSource = null;
            this.cmbDV1TCR05.DisplayMember = "";
            this.cmbDV1TCR05.DropDownWidth = 200;
            this.cmbDV1TCR05.Name = "cmbDV1TCR05";
            this.cmbDV1TCR05.SelectedValue = null;
            this.cmbDV1TCR05.ValueMember = "";
			this.cmbDV1TCR05.AddColumn("ZEME", 30, "Kód");
			this.cmbDV1TCR05.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.DV1TCR05Master, this.cmbDV1TCR05, this.grpDV1TCR.Controls, 2);

            // TOP05
            this.cmbTOP05 = new GridCombo();
            this.cmbTOP05.DataSource = null;
            this.cmbTOP05.DisplayMember = "";
            this.cmbTOP05.DropDownWidth = 200;
            this.cmbTOP05.Name = "cmbTOP05";
            this.cmbTOP05.SelectedValue = null;
            this.cmbTOP05.ValueMember = "";
			this.cmbTOP05.AddColumn("ZEME", 30, "Kód");
			this.cmbTOP05.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.TOP05Master, this.cmbTOP05, this.grpTOP.Controls, 2);

            // TMAN05
            this.cmbTMAN05 = new GridCombo();
            this.cmbTMAN05.DataSource = null;
            this.cmbTMAN05.DisplayMember = "";
            this.cmbTMAN05.DropDownWidth = 200;
            this.cmbTMAN05.Name = "cmbTMAN05";
            this.cmbTMAN05.SelectedValue = null;
            this.cmbTMAN05.ValueMember = "";
			this.cmbTMAN05.AddColumn("ZEME", 30, "Kód");
			this.cmbTMAN05.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.TMAN05Master, this.cmbTMAN05, this.grpTMAN.Controls, 2);

            // TCE05
            this.cmbTCE05 = new GridCombo();
            this.cmbTCE05.DataSource = null;
            this.cmbTCE05.DisplayMember = "";
            this.cmbTCE05.DropDownWidth = 200;
            this.cmbTCE05.Name = "cmbTCE05";
            this.cmbTCE05.SelectedValue = null;
            this.cmbTCE05.ValueMember = "";
			this.cmbTCE05.AddColumn("ZEME", 30, "Kód");
			this.cmbTCE05.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.TCE05Master, this.cmbTCE05, this.grpZucastnenyPrijemce.Controls, 2);

            // DODP01
            this.cmbDODP01 = new GridCombo();
            this.cmbDODP01.DataSource = null;
            this.cmbDODP01.DisplayMember = "";
            this.cmbDODP01.DropDownWidth = 450;
            this.cmbDODP01.Name = "cmbDODP01";
            this.cmbDODP01.SelectedValue = null;
            this.cmbDODP01.ValueMember = "";
			this.cmbDODP01.AddColumn("DODP", 30, "Kód");
			this.cmbDODP01.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.DODP01Master, this.cmbDODP01, this.grpDodaciPodminky.Controls, 3);

            // GU01
            this.cmbGU01 = new GridCombo();
            this.cmbGU01.DataSource = null;
            this.cmbGU01.DisplayMember = "";
            this.cmbGU01.DropDownWidth = 450;
            this.cmbGU01.Name = "cmbGU01";
            this.cmbGU01.SelectedValue = null;
            this.cmbGU01.ValueMember = "";
			this.cmbGU01.AddColumn("JISTOTA", 30, "Kód");
			this.cmbGU01.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GU01Master, this.cmbGU01, this.grpGU.Controls, 4);

            // G09
            this.cmbG09 = new GridCombo();
            this.cmbG09.DataSource = null;
            this.cmbG09.DisplayMember = "";
            this.cmbG09.DropDownWidth = 450;
            this.cmbG09.Name = "cmbG09";
            this.cmbG09.SelectedValue = null;
            this.cmbG09.ValueMember = "";
			this.cmbG09.AddColumn("UPLACS", 30, "Kód");
			this.cmbG09.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.G09Master, this.cmbG09, this.tpPolozka1.Controls, 3);

            // G09Q
            this.cmbG09Q = new GridCombo();
            this.cmbG09Q.DataSource = null;
            this.cmbG09Q.DisplayMember = "";
            this.cmbG09Q.DropDownWidth = 450;
            this.cmbG09Q.Name = "cmbG09Q";
            this.cmbG09Q.SelectedValue = null;
            this.cmbG09Q.ValueMember = "";
			this.cmbG09Q.AddColumn("UPLACS", 30, "Kód");
			this.cmbG09Q.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.G09QMaster, this.cmbG09Q, this.tpPolozka2.Controls, 3);

            // G12
            this.cmbG12 = new GridCombo();
            this.cmbG12.DataSource = null;
            this.cmbG12.DisplayMember = "";
            this.cmbG12.DropDownWidth = 450;
            this.cmbG12.Name = "cmbG12";
            this.cmbG12.SelectedValue = null;
            this.cmbG12.ValueMember = "";
			this.cmbG12.AddColumn("UPLACS", 30, "Kód");
			this.cmbG12.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.G12Master, this.cmbG12, this.tpPolozka1.Controls, 3);

            // GZB03
            this.cmbGZB03 = new SearchCombo();
            this.cmbGZB03.DataSource = null;
            this.cmbGZB03.DisplayMember = "";
            this.cmbGZB03.DropDownWidth = 450;
            this.cmbGZB03.Name = "cmbGZB03";
            this.cmbGZB03.SelectedValue = null;
            this.cmbGZB03.ValueMember = "";
			this.cmbGZB03.AddColumn("PKOD", 30, "Kód");
			this.cmbGZB03.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GZB03Master, this.cmbGZB03, this.tabZbozi.Controls, 4);

            // GZB04
            this.cmbGZB04 = new SearchCombo();
            this.cmbGZB04.DataSource = null;
            this.cmbGZB04.DisplayMember = "";
            this.cmbGZB04.DropDownWidth = 450;
            this.cmbGZB04.Name = "cmbGZB04";
            this.cmbGZB04.SelectedValue = null;
            this.cmbGZB04.ValueMember = "";
			this.cmbGZB04.AddColumn("PKOD", 30, "Kód");
			this.cmbGZB04.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GZB04Master, this.cmbGZB04, this.tabZbozi.Controls, 4);

            // GZB05
            this.cmbGZB05 = new SearchCombo();
            this.cmbGZB05.DataSource = null;
            this.cmbGZB05.DisplayMember = "";
            this.cmbGZB05.DropDownWidth = 450;
            this.cmbGZB05.Name = "cmbGZB05";
            this.cmbGZB05.SelectedValue = null;
            this.cmbGZB05.ValueMember = "";
			this.cmbGZB05.AddColumn("PKOD", 30, "Kód");
			this.cmbGZB05.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GZB05Master, this.cmbGZB05, this.tabZbozi.Controls, 4);

            // GZB06
            this.cmbGZB06 = new SearchCombo();
            this.cmbGZB06.DataSource = null;
            this.cmbGZB06.DisplayMember = "";
            this.cmbGZB06.DropDownWidth = 450;
            this.cmbGZB06.Name = "cmbGZB06";
            this.cmbGZB06.SelectedValue = null;
            this.cmbGZB06.ValueMember = "";
			this.cmbGZB06.AddColumn("PKOD", 30, "Kód");
			this.cmbGZB06.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GZB06Master, this.cmbGZB06, this.tabZbozi.Controls, 4);

            // GZB07
            this.cmbGZB07 = new SearchCombo();
            this.cmbGZB07.DataSource = null;
            this.cmbGZB07.DisplayMember = "";
            this.cmbGZB07.DropDownWidth = 450;
            this.cmbGZB07.Name = "cmbGZB07";
            this.cmbGZB07.SelectedValue = null;
            this.cmbGZB07.ValueMember = "";
			this.cmbGZB07.AddColumn("PKOD", 30, "Kód");
			this.cmbGZB07.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GZB07Master, this.cmbGZB07, this.tabZbozi.Controls, 4);

            // GZB08
            this.cmbGZB08 = new SearchCombo();
            this.cmbGZB08.DataSource = null;
            this.cmbGZB08.DisplayMember = "";
            this.cmbGZB08.DropDownWidth = 450;
            this.cmbGZB08.Name = "cmbGZB08";
            this.cmbGZB08.SelectedValue = null;
            this.cmbGZB08.ValueMember = "";
			this.cmbGZB08.AddColumn("PKOD", 30, "Kód");
			this.cmbGZB08.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GZB08Master, this.cmbGZB08, this.tabZbozi.Controls, 4);

            // GMJ03
            this.cmbGMJ03 = new GridCombo();
            this.cmbGMJ03.DataSource = null;
            this.cmbGMJ03.DisplayMember = "";
            this.cmbGMJ03.DropDownWidth = 450;
            this.cmbGMJ03.Name = "cmbGMJ03";
            this.cmbGMJ03.SelectedValue = null;
            this.cmbGMJ03.ValueMember = "";
			this.cmbGMJ03.AddColumn("UPRESNENI", 30, "Kód");
			this.cmbGMJ03.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GMJ03Master, this.cmbGMJ03, this.grpGMJ.Controls, 1);

            // GKV03
            this.cmbGKV03 = new GridCombo();
            this.cmbGKV03.DataSource = null;
            this.cmbGKV03.DisplayMember = "";
            this.cmbGKV03.DropDownWidth = 450;
            this.cmbGKV03.Name = "cmbGKV03";
            this.cmbGKV03.SelectedValue = null;
            this.cmbGKV03.ValueMember = "";
			this.cmbGKV03.AddColumn("UPRESNENI", 30, "Kód");
			this.cmbGKV03.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GKV03Master, this.cmbGKV03, this.grpGKV.Controls, 1);

            // DODP03
            this.cmbDODP03 = new GridCombo();
            this.cmbDODP03.DataSource = null;
            this.cmbDODP03.DisplayMember = "";
            this.cmbDODP03.DropDownWidth = 450;
            this.cmbDODP03.Name = "cmbDODP03";
            this.cmbDODP03.SelectedValue = null;
            this.cmbDODP03.ValueMember = "";
			this.cmbDODP03.AddColumn("MISTOPN", 30, "Kód");
			this.cmbDODP03.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.DODP03Master, this.cmbDODP03, this.grpDodaciPodminky.Controls, 1);

            // RHU03
            this.cmbRHU03 = new GridCombo();
            this.cmbRHU03.DataSource = null;
            this.cmbRHU03.DisplayMember = "";
            this.cmbRHU03.DropDownWidth = 450;
            this.cmbRHU03.Name = "cmbSKL01";
            this.cmbRHU03.SelectedValue = null;
            this.cmbRHU03.ValueMember = "";
			this.cmbRHU03.AddColumn("TYPSKL", 30, "Kód");
			this.cmbRHU03.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.RHU03Master, this.cmbRHU03, this.grpRHU.Controls, 1);

            // TRAN01
            this.cmbTRAN01 = new GridCombo();
            this.cmbTRAN01.DataSource = null;
            this.cmbTRAN01.DisplayMember = "";
            this.cmbTRAN01.DropDownWidth = 450;
            this.cmbTRAN01.Name = "cmbTRAN01";
            this.cmbTRAN01.SelectedValue = null;
            this.cmbTRAN01.ValueMember = "";
			this.cmbTRAN01.AddColumn("MENA", 30, "Kód");
			this.cmbTRAN01.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.TRAN01Master, this.cmbTRAN01, this.grpUdajeOTransakci.Controls, 3);

            // TRAN04
            this.cmbTRAN04 = new GridCombo();
            this.cmbTRAN04.DataSource = null;
            this.cmbTRAN04.DisplayMember = "";
            this.cmbTRAN04.DropDownWidth = 450;
            this.cmbTRAN04.Name = "cmbTRAN04";
            this.cmbTRAN04.SelectedValue = null;
            this.cmbTRAN04.ValueMember = "";
			this.cmbTRAN04.AddColumn("KOD", 30, "Kód");
			this.cmbTRAN04.AddColumn("POPIS", 250, "Popis");
            this.ReplaceControl(this.TRAN04Master, this.cmbTRAN04, this.grpUdajeOTransakci.Controls, 2);

            //UDV
            this.cmbUDV = new GridCombo();
            this.cmbUDV.DataSource = null;
            this.cmbUDV.DisplayMember = "";
            this.cmbUDV.DropDownWidth = 450;
            this.cmbUDV.Name = "cmbUDV";
            this.cmbUDV.SelectedValue = null;
            this.cmbUDV.ValueMember = "";
			this.cmbUDV.AddColumn("UDV", 30, "Kód");
			this.cmbUDV.AddColumn("POPIS", 250, "Popis");
            this.cmbUDV.TextChanged += new System.EventHandler(this.cmbUDV_TextChanged);
            this.cmbUDV.Leave += new System.EventHandler(this.cmbUDV_Leave);
            this.ReplaceControl(this.textEdit_UDVMaster, this.cmbUDV, this.grpRezim.Controls, -1);

            // COIMP01
            this.cmbCOIMP01 = new SearchCombo();
            this.cmbCOIMP01.DataSource = null;
            this.cmbCOIMP01.DisplayMember = "";
            this.cmbCOIMP01.DropDownWidth = 450;
            this.cmbCOIMP01.Name = "cmbCOEXP01";
            this.cmbCOIMP01.SelectedValue = null;
            this.cmbCOIMP01.ValueMember = "";
			this.cmbCOIMP01.AddColumn("CELU", 50, "Číslo CÚ");
			this.cmbCOIMP01.AddColumn("POPIS", 150, "Název CÚ");
			this.cmbCOIMP01.AddColumn("ULICE", 150, "Ulice");
            this.ReplaceControl(this.COIMP01Master, this.cmbCOIMP01, this.grpCelniUrady.Controls, 8);

            // G21
            this.cmbG21 = new GridCombo();
            this.cmbG21.DataSource = null;
            this.cmbG21.DisplayMember = "";
            this.cmbG21.DropDownWidth = 250;
            this.cmbG21.Name = "cmbG21";
            this.cmbG21.SelectedValue = null;
            this.cmbG21.ValueMember = "";
			this.cmbG21.AddColumn("ZEME", 30, "Kód");
			this.cmbG21.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.G21Master, this.cmbG21, this.tpPolozka1.Controls, 2);

            // GMJ01
            this.cmbGMJ01 = new GridCombo();
            this.cmbGMJ01.DataSource = null;
            this.cmbGMJ01.DisplayMember = "";
            this.cmbGMJ01.DropDownWidth = 250;
            this.cmbGMJ01.Name = "cmbGMJ01";
            this.cmbGMJ01.SelectedValue = null;
            this.cmbGMJ01.ValueMember = "";
			this.cmbGMJ01.AddColumn("MJT", 30, "Kód");
			this.cmbGMJ01.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GMJ01Master, this.cmbGMJ01, this.grpGMJ.Controls, 3);

            // GKV01
            this.cmbGKV01 = new GridCombo();
            this.cmbGKV01.DataSource = null;
            this.cmbGKV01.DisplayMember = "";
            this.cmbGKV01.DropDownWidth = 250;
            this.cmbGKV01.Name = "cmbGKV01";
            this.cmbGKV01.SelectedValue = null;
            this.cmbGKV01.ValueMember = "";
			this.cmbGKV01.AddColumn("MJT", 30, "Kód");
			this.cmbGKV01.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GKV01Master, this.cmbGKV01, this.grpGKV.Controls, 3);

            // GMJZ01
            this.cmbGMJZ01 = new GridCombo();
            this.cmbGMJZ01.DataSource = null;
            this.cmbGMJZ01.DisplayMember = "";
            this.cmbGMJZ01.DropDownWidth = 250;
            this.cmbGMJZ01.Name = "cmbGMJZ01";
            this.cmbGMJZ01.SelectedValue = null;
            this.cmbGMJZ01.ValueMember = "";
			this.cmbGMJZ01.AddColumn("MJT", 30, "Kód");
			this.cmbGMJZ01.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.GMJZ01Master, this.cmbGMJZ01, this.grpGMJZ.Controls, 3);

            // G25
            this.cmbG25 = new GridCombo();
            this.cmbG25.DataSource = null;
            this.cmbG25.DisplayMember = "";
            this.cmbG25.DropDownWidth = 250;
            this.cmbG25.Name = "cmbG25";
            this.cmbG25.SelectedValue = null;
            this.cmbG25.ValueMember = "";
			this.cmbG25.AddColumn("REZIM_EU", 30, "Kód");
			this.cmbG25.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.G25Master, this.cmbG25, this.tpPolozka1.Controls, 3);

            // G36
            this.cmbG36 = new GridCombo();
            this.cmbG36.DataSource = null;
            this.cmbG36.DisplayMember = "";
            this.cmbG36.DropDownWidth = 250;
            this.cmbG36.Name = "cmbG10";
            this.cmbG36.SelectedValue = null;
            this.cmbG36.ValueMember = "";
			this.cmbG36.AddColumn("ZEME", 30, "Kód");
			this.cmbG36.AddColumn("POPIS", 150, "Popis");
            this.ReplaceControl(this.G36Master, this.cmbG36, this.tpPolozka1.Controls, 2);



            // H63
            this.txtH63 = new NctsButtonEdit();
            this.txtH63.EditValue = "";
            this.txtH63.Name = "txtH07";
            this.txtH63.Properties.Properties.MaxLength = 17;
            this.ReplaceControl(this.H63Master, this.txtH63, this.grpUmisteniZboziPriOdjezdu.Controls);

            // IdSubjektu
            this.txtIdSubjektu = new NctsButtonEdit();
            this.txtIdSubjektu.EditValue = "";
            this.txtIdSubjektu.Name = "txtIdSubjektu";
            this.txtIdSubjektu.Properties.Properties.MaxLength = 50;
            this.ReplaceControl(this.IdSubjektuMaster, this.txtIdSubjektu, this.tabHlavicka.Controls);

            // GZB01
            this.txtGZB01 = new NctsButtonEdit();
            this.txtGZB01.EditValue = "";
            this.txtGZB01.Name = "txtG02";
            this.txtGZB01.Properties.Properties.MaxLength = 10;
            this.txtGZB01.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
            this.txtGZB01.Properties.Buttons[1].Image = this.imgInternetExplorer;
            this.txtGZB01.Properties.Buttons[1].Width = 12;
            this.txtGZB01.Properties.AutoHeight = false;
            this.ReplaceControl(this.G01Master, this.txtGZB01, this.tabZbozi.Controls);

            // COCON01
            this.cmbCOCON01 = new SearchCombo();
            this.cmbCOCON01.DataSource = null;
            this.cmbCOCON01.DisplayMember = "";
            this.cmbCOCON01.DropDownWidth = 450;
            this.cmbCOCON01.Name = "cmbCOCON01";
            this.cmbCOCON01.SelectedValue = null;
            this.cmbCOCON01.ValueMember = "";
			this.cmbCOCON01.AddColumn("CELU", 50, "Číslo CÚ");
			this.cmbCOCON01.AddColumn("POPIS", 150, "Název CÚ");
            this.ReplaceControl(this.COCON01Master, this.cmbCOCON01, this.grpCelniUrady.Controls, 8);

            // POPL01
            this.cmbPOPL01 = new GridCombo();
            this.cmbPOPL01.DataSource = null;
            this.cmbPOPL01.DisplayMember = "";
            this.cmbPOPL01.DropDownWidth = 300;
            this.cmbPOPL01.Name = "cmbPOPL01";
            this.cmbPOPL01.SelectedValue = null;
            this.cmbPOPL01.ValueMember = "";
			this.cmbPOPL01.AddColumn("ZPP", 30, "Kód");
			this.cmbPOPL01.AddColumn("POPIS", 120, "Popis");
            this.ReplaceControl(this.cmbPOPL01Master, this.cmbPOPL01, this.tabHlavicka.Controls, 1);



            // TOP01
            this.txtTOP01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTOP01.EditValue = "";
            this.txtTOP01.Name = "txtTOP01";
            this.txtTOP01.Properties.Properties.MaxLength = 35;
            this.ReplaceControl(this.TOP01Master, this.txtTOP01, this.grpTOP.Controls);

            // TMAN01
            this.txtTMAN01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTMAN01.EditValue = "";
            this.txtTMAN01.Name = "txtTMAN01";
            this.txtTMAN01.Properties.Properties.MaxLength = 35;
            this.ReplaceControl(this.TMAN01Master, this.txtTMAN01, this.grpTMAN.Controls);
        }
    }
}
