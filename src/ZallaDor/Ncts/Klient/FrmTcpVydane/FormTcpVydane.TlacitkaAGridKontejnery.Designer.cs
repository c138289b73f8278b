using System.Data.OleDb;
using System.ComponentModel;
using System.Collections.Specialized; //StringCollection
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;

using SourceGrid;
using Grid = SourceGrid;

using Base;
using Common;
using DokladyCommon;
using FormZaznamy;
using Reporting;
using REF;
using ZallaDor.Reports;
using Util;
using ZipUtils;
using Shared;

using dmBc = ZallaDor.Base.Common;
using dxc = DevExpress.XtraEditors.Controls;
using ZallaDor.Base.Common;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
  public partial class FormTcpVydane : ZallaDor.CommonForms.PostLineBaseForm
	{
		#region Designer generated code
    /// <summary>
    /// Starts batch initialization and suspends layout on many editors and panels; each BeginInit
    /// and SuspendLayout must be matched by EndInit and ResumeLayout, or settings and layout stay
    /// deferred.
    /// </summary>
    private void InitializeComponentPart4( ) {
      ((System.ComponentModel.ISupportInitialize)(this.cmbH17HMaster.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtH21.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtH22.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtH11.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbH13Master.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbH12Master.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCRES03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTACE07.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtZJP02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtKodoveCislo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seSazbaCelníhoDluhu.Properties)).BeginInit();
      this.tabCUZaveryZajisteni.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPNRZ01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkQH76.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpTrasa)).BeginInit();
      this.grpTrasa.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridTrasa)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtTrasa)).BeginInit();
      this.tabOsoby.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpSECURITY)).BeginInit();
      this.grpSECURITY.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.GridLookUpEdit)this.cmbSPRE05).Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSPRE01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSPRE02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSPRE03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSPRE04.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSPRE07.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.GridLookUpEdit)this.cmbSTCE05).Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCE01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCE02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCE03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCE04.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCE07.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.GridLookUpEdit)this.cmbSTCR05).Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCR01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCR02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCR03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCR04.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSTCR07.Properties)).BeginInit();
      this.tabZbozi.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtG24.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpSecurityPolozka)).BeginInit();
      this.grpSecurityPolozka.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtGSTCE01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGSTCR01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtG44.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbG41Master.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtG40.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtG06.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtG08.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtG08N.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtG18N.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGTCE01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGTCR01.Properties)).BeginInit();
      this.tabDoprava.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.rgDopravaHradi.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDopravaProcentaCZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDopravaProcentaMimoEU.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.GridLookUpEdit)this.cmbDopravaDestinace).Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDopravaMena.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDopravaCastka.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
      this.SuspendLayout();
      // 
      // txtG02
      // 
      this.txtG02.EditValue = "";
      this.txtG02.Location = new System.Drawing.Point(320, 9);
      this.txtG02.Name = "txtG02";
      // 
      // txtG02.Properties
      // 
      this.txtG02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtG02.Size = new System.Drawing.Size(137, 20);
      this.txtG02.TabIndex = 1;
      // 
      // txtH07
      // 
      this.txtH07.EditValue = "";
      this.txtH07.Location = new System.Drawing.Point(200, 82);
      this.txtH07.Name = "txtH07";
      // 
      // txtH07.Properties
      // 
      this.txtH07.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtH07.Size = new System.Drawing.Size(120, 20);
      this.txtH07.TabIndex = 28;
      // 
      // txtH24N
      // 
      this.txtH24N.EditValue = "";
      this.txtH24N.Location = new System.Drawing.Point(224, 293);
      this.txtH24N.Name = "txtH24N";
      // 
      // txtH24N.Properties
      // 
      this.txtH24N.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtH24N.Size = new System.Drawing.Size(120, 20);
      this.txtH24N.TabIndex = 23;
      // 
      // txtIdSubjektu
      // 
      this.txtIdSubjektu.EditValue = "";
      this.txtIdSubjektu.Location = new System.Drawing.Point(568, 9);
      this.txtIdSubjektu.Name = "txtIdSubjektu";
      // 
      // txtIdSubjektu.Properties
      // 
      this.txtIdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtIdSubjektu.Size = new System.Drawing.Size(144, 20);
      this.txtIdSubjektu.TabIndex = 26;
      // 
      // btnCUTranzitniOdebrat
      // 
      this.btnCUTranzitniOdebrat.Location = new System.Drawing.Point(248, 137);
      this.btnCUTranzitniOdebrat.Name = "btnCUTranzitniOdebrat";
      this.btnCUTranzitniOdebrat.Size = new System.Drawing.Size(48, 25);
      this.btnCUTranzitniOdebrat.TabIndex = 4;
      this.btnCUTranzitniOdebrat.Text = "-";
      // 
      // btnCUTranzitniPridat
      // 
      this.btnCUTranzitniPridat.Location = new System.Drawing.Point(248, 103);
      this.btnCUTranzitniPridat.Name = "btnCUTranzitniPridat";
      this.btnCUTranzitniPridat.Size = new System.Drawing.Size(48, 24);
      this.btnCUTranzitniPridat.TabIndex = 3;
      this.btnCUTranzitniPridat.Text = "+";
      // 
      // btnDPHraniceOdebrat
      // 
      this.btnDPHraniceOdebrat.Location = new System.Drawing.Point(232, 60);
      this.btnDPHraniceOdebrat.Name = "btnDPHraniceOdebrat";
      this.btnDPHraniceOdebrat.Size = new System.Drawing.Size(48, 25);
      this.btnDPHraniceOdebrat.TabIndex = 2;
      this.btnDPHraniceOdebrat.Text = "-";
      // 
      // btnDPHranicePridat
      // 
      this.btnDPHranicePridat.Location = new System.Drawing.Point(232, 26);
      this.btnDPHranicePridat.Name = "btnDPHranicePridat";
      this.btnDPHranicePridat.Size = new System.Drawing.Size(48, 25);
      this.btnDPHranicePridat.TabIndex = 1;
      this.btnDPHranicePridat.Text = "+";
      // 
      // btnDPHraniceUpravit
      // 
      this.btnDPHraniceUpravit.Location = new System.Drawing.Point(232, 95);
      this.btnDPHraniceUpravit.Name = "btnDPHraniceUpravit";
      this.btnDPHraniceUpravit.Size = new System.Drawing.Size(48, 25);
      this.btnDPHraniceUpravit.TabIndex = 3;
      this.btnDPHraniceUpravit.Text = "Upravit";
      // 
      // btnDPOdjezdOdebrat
      // 
      this.btnDPOdjezdOdebrat.Location = new System.Drawing.Point(248, 63);
      this.btnDPOdjezdOdebrat.Name = "btnDPOdjezdOdebrat";
      this.btnDPOdjezdOdebrat.Size = new System.Drawing.Size(48, 24);
      this.btnDPOdjezdOdebrat.TabIndex = 7;
      this.btnDPOdjezdOdebrat.Text = "-";
      // 
      // btnDPOdjezdPridat
      // 
      this.btnDPOdjezdPridat.Location = new System.Drawing.Point(248, 28);
      this.btnDPOdjezdPridat.Name = "btnDPOdjezdPridat";
      this.btnDPOdjezdPridat.Size = new System.Drawing.Size(48, 25);
      this.btnDPOdjezdPridat.TabIndex = 6;
      this.btnDPOdjezdPridat.Text = "+";
      // 
      // btnDPOdjezdUpravit
      // 
      this.btnDPOdjezdUpravit.Location = new System.Drawing.Point(248, 97);
      this.btnDPOdjezdUpravit.Name = "btnDPOdjezdUpravit";
      this.btnDPOdjezdUpravit.Size = new System.Drawing.Size(48, 25);
      this.btnDPOdjezdUpravit.TabIndex = 8;
      this.btnDPOdjezdUpravit.Text = "Upravit";
      // 
      // btnKontejneryOdebrat
      // 
      this.btnKontejneryOdebrat.Location = new System.Drawing.Point(712, 147);
      this.btnKontejneryOdebrat.Name = "btnKontejneryOdebrat";
      this.btnKontejneryOdebrat.Size = new System.Drawing.Size(48, 25);
      this.btnKontejneryOdebrat.TabIndex = 19;
      this.btnKontejneryOdebrat.Text = "-";
      // 
      // btnKontejneryPridat
      // 
      this.btnKontejneryPridat.Location = new System.Drawing.Point(712, 121);
      this.btnKontejneryPridat.Name = "btnKontejneryPridat";
      this.btnKontejneryPridat.Size = new System.Drawing.Size(48, 25);
      this.btnKontejneryPridat.TabIndex = 18;
      this.btnKontejneryPridat.Text = "+";
      // 
      // btnKontejneryUpravit
      // 
      this.btnKontejneryUpravit.Location = new System.Drawing.Point(712, 173);
      this.btnKontejneryUpravit.Name = "btnKontejneryUpravit";
      this.btnKontejneryUpravit.Size = new System.Drawing.Size(48, 25);
      this.btnKontejneryUpravit.TabIndex = 20;
      this.btnKontejneryUpravit.Text = "Upravit";
      // 
      // btnNakladoveKusyOdebrat
      // 
      this.btnNakladoveKusyOdebrat.Location = new System.Drawing.Point(712, 61);
      this.btnNakladoveKusyOdebrat.Name = "btnNakladoveKusyOdebrat";
      this.btnNakladoveKusyOdebrat.Size = new System.Drawing.Size(48, 25);
      this.btnNakladoveKusyOdebrat.TabIndex = 15;
      this.btnNakladoveKusyOdebrat.Text = "-";
      // 
      // btnNakladoveKusyPridat
      // 
      this.btnNakladoveKusyPridat.Location = new System.Drawing.Point(712, 35);
      this.btnNakladoveKusyPridat.Name = "btnNakladoveKusyPridat";
      this.btnNakladoveKusyPridat.Size = new System.Drawing.Size(48, 25);
      this.btnNakladoveKusyPridat.TabIndex = 14;
      this.btnNakladoveKusyPridat.Text = "+";
      // 
      // btnNakladoveKusyUpravit
      // 
      this.btnNakladoveKusyUpravit.Location = new System.Drawing.Point(712, 87);
      this.btnNakladoveKusyUpravit.Name = "btnNakladoveKusyUpravit";
      this.btnNakladoveKusyUpravit.Size = new System.Drawing.Size(48, 25);
      this.btnNakladoveKusyUpravit.TabIndex = 16;
      this.btnNakladoveKusyUpravit.Text = "Upravit";
      // 
      // btnZavrit
      // 
      this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnZavrit.Location = new System.Drawing.Point(696, 689);
      this.btnZavrit.Name = "btnZavrit";
      this.btnZavrit.Size = new System.Drawing.Size(75, 25);
      this.btnZavrit.TabIndex = 1;
      this.btnZavrit.Text = "Zavřít";
      // 
      // btnZajisteniOdebrat
      // 
      this.btnZajisteniOdebrat.Location = new System.Drawing.Point(316, 25);
      this.btnZajisteniOdebrat.Name = "btnZajisteniOdebrat";
      this.btnZajisteniOdebrat.Size = new System.Drawing.Size(48, 25);
      this.btnZajisteniOdebrat.TabIndex = 15;
      this.btnZajisteniOdebrat.Text = "-";
      // 
      // btnZajisteniPridat
      // 
      this.btnZajisteniPridat.Location = new System.Drawing.Point(260, 25);
      this.btnZajisteniPridat.Name = "btnZajisteniPridat";
      this.btnZajisteniPridat.Size = new System.Drawing.Size(48, 25);
      this.btnZajisteniPridat.TabIndex = 14;
      this.btnZajisteniPridat.Text = "+";
      // 
      // btnZajisteniPridatZCiselniku
      // 
      this.btnZajisteniPridatZCiselniku.Location = new System.Drawing.Point(204, 25);
      this.btnZajisteniPridatZCiselniku.Name = "btnZajisteniPridatZCiselniku";
      this.btnZajisteniPridatZCiselniku.Size = new System.Drawing.Size(48, 25);
      this.btnZajisteniPridatZCiselniku.TabIndex = 13;
      this.btnZajisteniPridatZCiselniku.Text = "...";
      // 
      // btnZajisteniUpravit
      // 
      this.btnZajisteniUpravit.Location = new System.Drawing.Point(372, 25);
      this.btnZajisteniUpravit.Name = "btnZajisteniUpravit";
      this.btnZajisteniUpravit.Size = new System.Drawing.Size(48, 25);
      this.btnZajisteniUpravit.TabIndex = 16;
      this.btnZajisteniUpravit.Text = "Upravit";
      // 
      // btnOznaceniZaverOdebrat
      // 
      this.btnOznaceniZaverOdebrat.Location = new System.Drawing.Point(352, 88);
      this.btnOznaceniZaverOdebrat.Name = "btnOznaceniZaverOdebrat";
      this.btnOznaceniZaverOdebrat.Size = new System.Drawing.Size(48, 24);
      this.btnOznaceniZaverOdebrat.TabIndex = 11;
      this.btnOznaceniZaverOdebrat.Text = "-";
      // 
      // btnOznaceniZaverPridat
      // 
      this.btnOznaceniZaverPridat.Location = new System.Drawing.Point(352, 53);
      this.btnOznaceniZaverPridat.Name = "btnOznaceniZaverPridat";
      this.btnOznaceniZaverPridat.Size = new System.Drawing.Size(48, 25);
      this.btnOznaceniZaverPridat.TabIndex = 10;
      this.btnOznaceniZaverPridat.Text = "+";
      // 
      // btnOznaceniZaverUpravit
      // 
      this.btnOznaceniZaverUpravit.Location = new System.Drawing.Point(352, 122);
      this.btnOznaceniZaverUpravit.Name = "btnOznaceniZaverUpravit";
      this.btnOznaceniZaverUpravit.Size = new System.Drawing.Size(48, 25);
      this.btnOznaceniZaverUpravit.TabIndex = 12;
      this.btnOznaceniZaverUpravit.Text = "Upravit";
      // 
      // btnPolozkyZboziOdebrat
      // 
      this.btnPolozkyZboziOdebrat.Location = new System.Drawing.Point(324, 448);
      this.btnPolozkyZboziOdebrat.Name = "btnPolozkyZboziOdebrat";
      this.btnPolozkyZboziOdebrat.Size = new System.Drawing.Size(79, 22);
      this.btnPolozkyZboziOdebrat.TabIndex = 39;
      this.btnPolozkyZboziOdebrat.Text = "-";
      // 
      // btnPolozkyZboziPridat
      // 
      this.btnPolozkyZboziPridat.Location = new System.Drawing.Point(244, 448);
      this.btnPolozkyZboziPridat.Name = "btnPolozkyZboziPridat";
      this.btnPolozkyZboziPridat.Size = new System.Drawing.Size(79, 22);
      this.btnPolozkyZboziPridat.TabIndex = 38;
      this.btnPolozkyZboziPridat.Text = "+";
      // 
      // btnPredchoziDokladyOdebrat
      // 
      this.btnPredchoziDokladyOdebrat.Location = new System.Drawing.Point(712, 233);
      this.btnPredchoziDokladyOdebrat.Name = "btnPredchoziDokladyOdebrat";
      this.btnPredchoziDokladyOdebrat.Size = new System.Drawing.Size(48, 25);
      this.btnPredchoziDokladyOdebrat.TabIndex = 23;
      this.btnPredchoziDokladyOdebrat.Text = "-";
      // 
      // btnPredchoziDokladyPridat
      // 
      this.btnPredchoziDokladyPridat.Location = new System.Drawing.Point(712, 208);
      this.btnPredchoziDokladyPridat.Name = "btnPredchoziDokladyPridat";
      this.btnPredchoziDokladyPridat.Size = new System.Drawing.Size(48, 24);
      this.btnPredchoziDokladyPridat.TabIndex = 22;
      this.btnPredchoziDokladyPridat.Text = "+";
      // 
      // btnPredchoziDokladyUpravit
      // 
      this.btnPredchoziDokladyUpravit.Location = new System.Drawing.Point(712, 259);
      this.btnPredchoziDokladyUpravit.Name = "btnPredchoziDokladyUpravit";
      this.btnPredchoziDokladyUpravit.Size = new System.Drawing.Size(48, 25);
      this.btnPredchoziDokladyUpravit.TabIndex = 24;
      this.btnPredchoziDokladyUpravit.Text = "Upravit";
      // 
      // btnPredlozeneDokladyOdebrat
      // 
      this.btnPredlozeneDokladyOdebrat.Location = new System.Drawing.Point(712, 320);
      this.btnPredlozeneDokladyOdebrat.Name = "btnPredlozeneDokladyOdebrat";
      this.btnPredlozeneDokladyOdebrat.Size = new System.Drawing.Size(48, 24);
      this.btnPredlozeneDokladyOdebrat.TabIndex = 27;
      this.btnPredlozeneDokladyOdebrat.Text = "-";
      // 
      // btnPredlozeneDokladyPridat
      // 
      this.btnPredlozeneDokladyPridat.Location = new System.Drawing.Point(712, 294);
      this.btnPredlozeneDokladyPridat.Name = "btnPredlozeneDokladyPridat";
      this.btnPredlozeneDokladyPridat.Size = new System.Drawing.Size(48, 24);
      this.btnPredlozeneDokladyPridat.TabIndex = 26;
      this.btnPredlozeneDokladyPridat.Text = "+";
      // 
      // btnPredlozeneDokladyUpravit
      // 
      this.btnPredlozeneDokladyUpravit.Location = new System.Drawing.Point(712, 345);
      this.btnPredlozeneDokladyUpravit.Name = "btnPredlozeneDokladyUpravit";
      this.btnPredlozeneDokladyUpravit.Size = new System.Drawing.Size(48, 25);
      this.btnPredlozeneDokladyUpravit.TabIndex = 28;
      this.btnPredlozeneDokladyUpravit.Text = "Upravit";
      // 
      // btnStorno
      // 
      this.btnStorno.Location = new System.Drawing.Point(456, 689);
      this.btnStorno.Name = "btnStorno";
      this.btnStorno.Size = new System.Drawing.Size(75, 25);
      this.btnStorno.TabIndex = 4;
      this.btnStorno.Text = "Storno";
      this.btnStorno.Visible = false;
      // 
      // btnKontrola
      // 
      this.btnKontrola.Location = new System.Drawing.Point(536, 689);
      this.btnKontrola.Name = "btnKontrola";
      this.btnKontrola.Size = new System.Drawing.Size(75, 25);
      this.btnKontrola.TabIndex = 3;
      this.btnKontrola.Text = "Kontrola";
      // 
      // btnUlozit
      // 
      this.btnUlozit.Location = new System.Drawing.Point(616, 689);
      this.btnUlozit.Name = "btnUlozit";
      this.btnUlozit.Size = new System.Drawing.Size(75, 25);
      this.btnUlozit.TabIndex = 2;
      this.btnUlozit.Text = "Uložit";
      // 
      // btnZbozovyKod
      // 
      this.btnZbozovyKod.Location = new System.Drawing.Point(435, 9);
      this.btnZbozovyKod.Name = "btnZbozovyKod";
      this.btnZbozovyKod.Size = new System.Drawing.Size(22, 21);
      this.btnZbozovyKod.TabIndex = 15;
      this.btnZbozovyKod.Text = "...";
      this.btnZbozovyKod.Visible = false;
      // 
      // btnZucastnenyOdesilatelUpravit
      // 
      this.btnZucastnenyOdesilatelUpravit.Location = new System.Drawing.Point(432, 224);
      this.btnZucastnenyOdesilatelUpravit.Name = "btnZucastnenyOdesilatelUpravit";
      this.btnZucastnenyOdesilatelUpravit.Size = new System.Drawing.Size(22, 22);
      this.btnZucastnenyOdesilatelUpravit.TabIndex = 12;
      this.btnZucastnenyOdesilatelUpravit.Text = "...";
      // 
      // btnZucastnenyPrijemceUpravit
      // 
      this.btnZucastnenyPrijemceUpravit.Location = new System.Drawing.Point(432, 276);
      this.btnZucastnenyPrijemceUpravit.Name = "btnZucastnenyPrijemceUpravit";
      this.btnZucastnenyPrijemceUpravit.Size = new System.Drawing.Size(22, 21);
      this.btnZucastnenyPrijemceUpravit.TabIndex = 13;
      this.btnZucastnenyPrijemceUpravit.Text = "...";
      // 
      // btnZvlastniZaznamyOdebrat
      // 
      this.btnZvlastniZaznamyOdebrat.Location = new System.Drawing.Point(712, 406);
      this.btnZvlastniZaznamyOdebrat.Name = "btnZvlastniZaznamyOdebrat";
      this.btnZvlastniZaznamyOdebrat.Size = new System.Drawing.Size(48, 24);
      this.btnZvlastniZaznamyOdebrat.TabIndex = 31;
      this.btnZvlastniZaznamyOdebrat.Text = "-";
      // 
      // btnZvlastniZaznamyPridat
      // 
      this.btnZvlastniZaznamyPridat.Location = new System.Drawing.Point(712, 380);
      this.btnZvlastniZaznamyPridat.Name = "btnZvlastniZaznamyPridat";
      this.btnZvlastniZaznamyPridat.Size = new System.Drawing.Size(48, 25);
      this.btnZvlastniZaznamyPridat.TabIndex = 30;
      this.btnZvlastniZaznamyPridat.Text = "+";
      // 
      // btnZvlastniZaznamyUpravit
      // 
      this.btnZvlastniZaznamyUpravit.Location = new System.Drawing.Point(712, 432);
      this.btnZvlastniZaznamyUpravit.Name = "btnZvlastniZaznamyUpravit";
      this.btnZvlastniZaznamyUpravit.Size = new System.Drawing.Size(48, 24);
      this.btnZvlastniZaznamyUpravit.TabIndex = 32;
      this.btnZvlastniZaznamyUpravit.Text = "Upravit";
      // 
      // dataGridTableStyle2
      // 
      this.dataGridTableStyle2.AllowSorting = false;
      this.dataGridTableStyle2.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn3});
      this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // gridKontejnery
      // 
      this.gridKontejnery.AllowSorting = false;
      this.gridKontejnery.BackgroundColor = System.Drawing.SystemColors.Window;
      this.gridKontejnery.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
      this.gridKontejnery.CaptionText = "Kontejnery";
      this.gridKontejnery.DataMember = "";
      this.gridKontejnery.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.gridKontejnery.Location = new System.Drawing.Point(472, 121);
      this.gridKontejnery.Name = "gridKontejnery";
      this.gridKontejnery.ReadOnly = true;
      this.gridKontejnery.RowHeaderWidth = 18;
      this.gridKontejnery.Size = new System.Drawing.Size(232, 82);
      this.gridKontejnery.TabIndex = 21;
      // The grid's own unnamed style is the one that shows its rows; the unnamed copies the designer left are not
      // added: Mono counts a second empty MappingName as a duplicate (.NET skips empty names).
      // 
      // dataGridTableStyle577
      // 
      this.dataGridTableStyle577.AllowSorting = false;
      this.dataGridTableStyle577.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle577.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1153});
      this.dataGridTableStyle577.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1153
      // 
      this.dataGridTextBoxColumn1153.Format = "";
      this.dataGridTextBoxColumn1153.FormatInfo = null;
      this.dataGridTextBoxColumn1153.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1153.MappingName = "Cislo";
      this.dataGridTextBoxColumn1153.NullText = "";
      this.dataGridTextBoxColumn1153.Width = 193;
      // 
      // dataGridTableStyle568
      // 
      this.dataGridTableStyle568.AllowSorting = false;
      this.dataGridTableStyle568.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle568.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1135});
      this.dataGridTableStyle568.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1135
      // 
      this.dataGridTextBoxColumn1135.Format = "";
      this.dataGridTextBoxColumn1135.FormatInfo = null;
      this.dataGridTextBoxColumn1135.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1135.MappingName = "Cislo";
      this.dataGridTextBoxColumn1135.NullText = "";
      this.dataGridTextBoxColumn1135.Width = 193;
      // 
      // dataGridTableStyle559
      // 
      this.dataGridTableStyle559.AllowSorting = false;
      this.dataGridTableStyle559.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle559.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1117});
      this.dataGridTableStyle559.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1117
      // 
      this.dataGridTextBoxColumn1117.Format = "";
      this.dataGridTextBoxColumn1117.FormatInfo = null;
      this.dataGridTextBoxColumn1117.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1117.MappingName = "Cislo";
      this.dataGridTextBoxColumn1117.NullText = "";
      this.dataGridTextBoxColumn1117.Width = 193;
      // 
      // dataGridTableStyle550
      // 
      this.dataGridTableStyle550.AllowSorting = false;
      this.dataGridTableStyle550.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle550.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1099});
      this.dataGridTableStyle550.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1099
      // 
      this.dataGridTextBoxColumn1099.Format = "";
      this.dataGridTextBoxColumn1099.FormatInfo = null;
      this.dataGridTextBoxColumn1099.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1099.MappingName = "Cislo";
      this.dataGridTextBoxColumn1099.NullText = "";
      this.dataGridTextBoxColumn1099.Width = 193;
      // 
      // dataGridTableStyle541
      // 
      this.dataGridTableStyle541.AllowSorting = false;
      this.dataGridTableStyle541.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle541.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1081});
      this.dataGridTableStyle541.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1081
      // 
      this.dataGridTextBoxColumn1081.Format = "";
      this.dataGridTextBoxColumn1081.FormatInfo = null;
      this.dataGridTextBoxColumn1081.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1081.MappingName = "Cislo";
      this.dataGridTextBoxColumn1081.NullText = "";
      this.dataGridTextBoxColumn1081.Width = 193;
      // 
      // dataGridTableStyle532
      // 
      this.dataGridTableStyle532.AllowSorting = false;
      this.dataGridTableStyle532.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle532.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1063});
      this.dataGridTableStyle532.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1063
      // 
      this.dataGridTextBoxColumn1063.Format = "";
      this.dataGridTextBoxColumn1063.FormatInfo = null;
      this.dataGridTextBoxColumn1063.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1063.MappingName = "Cislo";
      this.dataGridTextBoxColumn1063.NullText = "";
      this.dataGridTextBoxColumn1063.Width = 193;
      // 
      // dataGridTableStyle523
      // 
      this.dataGridTableStyle523.AllowSorting = false;
      this.dataGridTableStyle523.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle523.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1045});
      this.dataGridTableStyle523.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1045
      // 
      this.dataGridTextBoxColumn1045.Format = "";
      this.dataGridTextBoxColumn1045.FormatInfo = null;
      this.dataGridTextBoxColumn1045.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1045.MappingName = "Cislo";
      this.dataGridTextBoxColumn1045.NullText = "";
      this.dataGridTextBoxColumn1045.Width = 193;
      // 
      // dataGridTableStyle451
      // 
      this.dataGridTableStyle451.AllowSorting = false;
      this.dataGridTableStyle451.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle451.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn901});
      this.dataGridTableStyle451.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn901
      // 
      this.dataGridTextBoxColumn901.Format = "";
      this.dataGridTextBoxColumn901.FormatInfo = null;
      this.dataGridTextBoxColumn901.HeaderText = "Číslo";
      this.dataGridTextBoxColumn901.MappingName = "Cislo";
      this.dataGridTextBoxColumn901.NullText = "";
      this.dataGridTextBoxColumn901.Width = 193;
      // 
      // dataGridTableStyle361
      // 
      this.dataGridTableStyle361.AllowSorting = false;
      this.dataGridTableStyle361.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle361.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn721});
      this.dataGridTableStyle361.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn721
      // 
      this.dataGridTextBoxColumn721.Format = "";
      this.dataGridTextBoxColumn721.FormatInfo = null;
      this.dataGridTextBoxColumn721.HeaderText = "Číslo";
      this.dataGridTextBoxColumn721.MappingName = "Cislo";
      this.dataGridTextBoxColumn721.NullText = "";
      this.dataGridTextBoxColumn721.Width = 193;
      // 
      // dataGridTableStyle271
      // 
      this.dataGridTableStyle271.AllowSorting = false;
      this.dataGridTableStyle271.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle271.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn541});
      this.dataGridTableStyle271.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn541
      // 
      this.dataGridTextBoxColumn541.Format = "";
      this.dataGridTextBoxColumn541.FormatInfo = null;
      this.dataGridTextBoxColumn541.HeaderText = "Číslo";
      this.dataGridTextBoxColumn541.MappingName = "Cislo";
      this.dataGridTextBoxColumn541.NullText = "";
      this.dataGridTextBoxColumn541.Width = 193;
      // 
      // dataGridTableStyle181
      // 
      this.dataGridTableStyle181.AllowSorting = false;
      this.dataGridTableStyle181.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle181.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn361});
      this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn361
      // 
      this.dataGridTextBoxColumn361.Format = "";
      this.dataGridTextBoxColumn361.FormatInfo = null;
      this.dataGridTextBoxColumn361.HeaderText = "Číslo";
      this.dataGridTextBoxColumn361.MappingName = "Cislo";
      this.dataGridTextBoxColumn361.NullText = "";
      this.dataGridTextBoxColumn361.Width = 193;
      // 
      // dataGridTableStyle91
      // 
      this.dataGridTableStyle91.AllowSorting = false;
      this.dataGridTableStyle91.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle91.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn181});
      this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn181
      // 
      this.dataGridTextBoxColumn181.Format = "";
      this.dataGridTextBoxColumn181.FormatInfo = null;
      this.dataGridTextBoxColumn181.HeaderText = "Číslo";
      this.dataGridTextBoxColumn181.MappingName = "Cislo";
      this.dataGridTextBoxColumn181.NullText = "";
      this.dataGridTextBoxColumn181.Width = 193;
      // 
      // dataGridTableStyle1
      // 
      this.dataGridTableStyle1.AllowSorting = false;
      this.dataGridTableStyle1.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1});
      this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1
      // 
      this.dataGridTextBoxColumn1.Format = "";
      this.dataGridTextBoxColumn1.FormatInfo = null;
      this.dataGridTextBoxColumn1.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1.MappingName = "Cislo";
      this.dataGridTextBoxColumn1.NullText = "";
      this.dataGridTextBoxColumn1.Width = 193;
      // 
      // dataGridTableStyle512
      // 
      this.dataGridTableStyle512.AllowSorting = false;
      this.dataGridTableStyle512.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle512.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1023});
      this.dataGridTableStyle512.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1023
      // 
      this.dataGridTextBoxColumn1023.Format = "";
      this.dataGridTextBoxColumn1023.FormatInfo = null;
      this.dataGridTextBoxColumn1023.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1023.MappingName = "Cislo";
      this.dataGridTextBoxColumn1023.NullText = "";
      this.dataGridTextBoxColumn1023.Width = 193;
      // 
      // dataGridTableStyle502
      // 
      this.dataGridTableStyle502.AllowSorting = false;
      this.dataGridTableStyle502.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle502.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1003});
      this.dataGridTableStyle502.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn1003
      // 
      this.dataGridTextBoxColumn1003.Format = "";
      this.dataGridTextBoxColumn1003.FormatInfo = null;
      this.dataGridTextBoxColumn1003.HeaderText = "Číslo";
      this.dataGridTextBoxColumn1003.MappingName = "Cislo";
      this.dataGridTextBoxColumn1003.NullText = "";
      this.dataGridTextBoxColumn1003.Width = 193;
      // 
      // dataGridTableStyle492
      // 
      this.dataGridTableStyle492.AllowSorting = false;
      this.dataGridTableStyle492.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle492.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn983});
      this.dataGridTableStyle492.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn983
      // 
      this.dataGridTextBoxColumn983.Format = "";
      this.dataGridTextBoxColumn983.FormatInfo = null;
      this.dataGridTextBoxColumn983.HeaderText = "Číslo";
      this.dataGridTextBoxColumn983.MappingName = "Cislo";
      this.dataGridTextBoxColumn983.NullText = "";
      this.dataGridTextBoxColumn983.Width = 193;
      // 
      // dataGridTableStyle482
      // 
      this.dataGridTableStyle482.AllowSorting = false;
      this.dataGridTableStyle482.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle482.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn963});
      this.dataGridTableStyle482.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn963
      // 
      this.dataGridTextBoxColumn963.Format = "";
      this.dataGridTextBoxColumn963.FormatInfo = null;
      this.dataGridTextBoxColumn963.HeaderText = "Číslo";
      this.dataGridTextBoxColumn963.MappingName = "Cislo";
      this.dataGridTextBoxColumn963.NullText = "";
      this.dataGridTextBoxColumn963.Width = 193;
      // 
      // dataGridTableStyle472
      // 
      this.dataGridTableStyle472.AllowSorting = false;
      this.dataGridTableStyle472.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle472.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn943});
      this.dataGridTableStyle472.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn943
      // 
      this.dataGridTextBoxColumn943.Format = "";
      this.dataGridTextBoxColumn943.FormatInfo = null;
      this.dataGridTextBoxColumn943.HeaderText = "Číslo";
      this.dataGridTextBoxColumn943.MappingName = "Cislo";
      this.dataGridTextBoxColumn943.NullText = "";
      this.dataGridTextBoxColumn943.Width = 193;
      // 
      // dataGridTableStyle462
      // 
      this.dataGridTableStyle462.AllowSorting = false;
      this.dataGridTableStyle462.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle462.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn923});
      this.dataGridTableStyle462.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn923
      // 
      this.dataGridTextBoxColumn923.Format = "";
      this.dataGridTextBoxColumn923.FormatInfo = null;
      this.dataGridTextBoxColumn923.HeaderText = "Číslo";
      this.dataGridTextBoxColumn923.MappingName = "Cislo";
      this.dataGridTextBoxColumn923.NullText = "";
      this.dataGridTextBoxColumn923.Width = 193;
      // 
      // dataGridTableStyle452
      // 
      this.dataGridTableStyle452.AllowSorting = false;
      this.dataGridTableStyle452.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle452.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn903});
      this.dataGridTableStyle452.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn903
      // 
      this.dataGridTextBoxColumn903.Format = "";
      this.dataGridTextBoxColumn903.FormatInfo = null;
      this.dataGridTextBoxColumn903.HeaderText = "Číslo";
      this.dataGridTextBoxColumn903.MappingName = "Cislo";
      this.dataGridTextBoxColumn903.NullText = "";
      this.dataGridTextBoxColumn903.Width = 193;
      // 
      // dataGridTableStyle442
      // 
      this.dataGridTableStyle442.AllowSorting = false;
      this.dataGridTableStyle442.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle442.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn883});
      this.dataGridTableStyle442.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn883
      // 
      this.dataGridTextBoxColumn883.Format = "";
      this.dataGridTextBoxColumn883.FormatInfo = null;
      this.dataGridTextBoxColumn883.HeaderText = "Číslo";
      this.dataGridTextBoxColumn883.MappingName = "Cislo";
      this.dataGridTextBoxColumn883.NullText = "";
      this.dataGridTextBoxColumn883.Width = 193;
      // 
      // dataGridTableStyle432
      // 
      this.dataGridTableStyle432.AllowSorting = false;
      this.dataGridTableStyle432.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle432.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn863});
      this.dataGridTableStyle432.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn863
      // 
      this.dataGridTextBoxColumn863.Format = "";
      this.dataGridTextBoxColumn863.FormatInfo = null;
      this.dataGridTextBoxColumn863.HeaderText = "Číslo";
      this.dataGridTextBoxColumn863.MappingName = "Cislo";
      this.dataGridTextBoxColumn863.NullText = "";
      this.dataGridTextBoxColumn863.Width = 193;
      // 
      // dataGridTableStyle422
      // 
      this.dataGridTableStyle422.AllowSorting = false;
      this.dataGridTableStyle422.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle422.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn843});
      this.dataGridTableStyle422.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn843
      // 
      this.dataGridTextBoxColumn843.Format = "";
      this.dataGridTextBoxColumn843.FormatInfo = null;
      this.dataGridTextBoxColumn843.HeaderText = "Číslo";
      this.dataGridTextBoxColumn843.MappingName = "Cislo";
      this.dataGridTextBoxColumn843.NullText = "";
      this.dataGridTextBoxColumn843.Width = 193;
      // 
      // dataGridTableStyle412
      // 
      this.dataGridTableStyle412.AllowSorting = false;
      this.dataGridTableStyle412.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle412.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn823});
      this.dataGridTableStyle412.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn823
      // 
      this.dataGridTextBoxColumn823.Format = "";
      this.dataGridTextBoxColumn823.FormatInfo = null;
      this.dataGridTextBoxColumn823.HeaderText = "Číslo";
      this.dataGridTextBoxColumn823.MappingName = "Cislo";
      this.dataGridTextBoxColumn823.NullText = "";
      this.dataGridTextBoxColumn823.Width = 193;
      // 
      // dataGridTableStyle402
      // 
      this.dataGridTableStyle402.AllowSorting = false;
      this.dataGridTableStyle402.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle402.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn803});
      this.dataGridTableStyle402.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn803
      // 
      this.dataGridTextBoxColumn803.Format = "";
      this.dataGridTextBoxColumn803.FormatInfo = null;
      this.dataGridTextBoxColumn803.HeaderText = "Číslo";
      this.dataGridTextBoxColumn803.MappingName = "Cislo";
      this.dataGridTextBoxColumn803.NullText = "";
      this.dataGridTextBoxColumn803.Width = 193;
      // 
      // dataGridTableStyle392
      // 
      this.dataGridTableStyle392.AllowSorting = false;
      this.dataGridTableStyle392.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle392.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn783});
      this.dataGridTableStyle392.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn783
      // 
      this.dataGridTextBoxColumn783.Format = "";
      this.dataGridTextBoxColumn783.FormatInfo = null;
      this.dataGridTextBoxColumn783.HeaderText = "Číslo";
      this.dataGridTextBoxColumn783.MappingName = "Cislo";
      this.dataGridTextBoxColumn783.NullText = "";
      this.dataGridTextBoxColumn783.Width = 193;
      // 
      // dataGridTableStyle382
      // 
      this.dataGridTableStyle382.AllowSorting = false;
      this.dataGridTableStyle382.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle382.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn763});
      this.dataGridTableStyle382.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn763
      // 
      this.dataGridTextBoxColumn763.Format = "";
      this.dataGridTextBoxColumn763.FormatInfo = null;
      this.dataGridTextBoxColumn763.HeaderText = "Číslo";
      this.dataGridTextBoxColumn763.MappingName = "Cislo";
      this.dataGridTextBoxColumn763.NullText = "";
      this.dataGridTextBoxColumn763.Width = 193;
      // 
      // dataGridTableStyle372
      // 
      this.dataGridTableStyle372.AllowSorting = false;
      this.dataGridTableStyle372.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle372.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn743});
      this.dataGridTableStyle372.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn743
      // 
      this.dataGridTextBoxColumn743.Format = "";
      this.dataGridTextBoxColumn743.FormatInfo = null;
      this.dataGridTextBoxColumn743.HeaderText = "Číslo";
      this.dataGridTextBoxColumn743.MappingName = "Cislo";
      this.dataGridTextBoxColumn743.NullText = "";
      this.dataGridTextBoxColumn743.Width = 193;
      // 
      // dataGridTableStyle362
      // 
      this.dataGridTableStyle362.AllowSorting = false;
      this.dataGridTableStyle362.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle362.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn723});
      this.dataGridTableStyle362.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn723
      // 
      this.dataGridTextBoxColumn723.Format = "";
      this.dataGridTextBoxColumn723.FormatInfo = null;
      this.dataGridTextBoxColumn723.HeaderText = "Číslo";
      this.dataGridTextBoxColumn723.MappingName = "Cislo";
      this.dataGridTextBoxColumn723.NullText = "";
      this.dataGridTextBoxColumn723.Width = 193;
      // 
      // dataGridTableStyle352
      // 
      this.dataGridTableStyle352.AllowSorting = false;
      this.dataGridTableStyle352.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle352.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn703});
      this.dataGridTableStyle352.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn703
      // 
      this.dataGridTextBoxColumn703.Format = "";
      this.dataGridTextBoxColumn703.FormatInfo = null;
      this.dataGridTextBoxColumn703.HeaderText = "Číslo";
      this.dataGridTextBoxColumn703.MappingName = "Cislo";
      this.dataGridTextBoxColumn703.NullText = "";
      this.dataGridTextBoxColumn703.Width = 193;
      // 
      // dataGridTableStyle342
      // 
      this.dataGridTableStyle342.AllowSorting = false;
      this.dataGridTableStyle342.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle342.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn683});
      this.dataGridTableStyle342.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn683
      // 
      this.dataGridTextBoxColumn683.Format = "";
      this.dataGridTextBoxColumn683.FormatInfo = null;
      this.dataGridTextBoxColumn683.HeaderText = "Číslo";
      this.dataGridTextBoxColumn683.MappingName = "Cislo";
      this.dataGridTextBoxColumn683.NullText = "";
      this.dataGridTextBoxColumn683.Width = 193;
      // 
      // dataGridTableStyle332
      // 
      this.dataGridTableStyle332.AllowSorting = false;
      this.dataGridTableStyle332.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle332.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn663});
      this.dataGridTableStyle332.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn663
      // 
      this.dataGridTextBoxColumn663.Format = "";
      this.dataGridTextBoxColumn663.FormatInfo = null;
      this.dataGridTextBoxColumn663.HeaderText = "Číslo";
      this.dataGridTextBoxColumn663.MappingName = "Cislo";
      this.dataGridTextBoxColumn663.NullText = "";
      this.dataGridTextBoxColumn663.Width = 193;
      // 
      // dataGridTableStyle322
      // 
      this.dataGridTableStyle322.AllowSorting = false;
      this.dataGridTableStyle322.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle322.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn643});
      this.dataGridTableStyle322.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn643
      // 
      this.dataGridTextBoxColumn643.Format = "";
      this.dataGridTextBoxColumn643.FormatInfo = null;
      this.dataGridTextBoxColumn643.HeaderText = "Číslo";
      this.dataGridTextBoxColumn643.MappingName = "Cislo";
      this.dataGridTextBoxColumn643.NullText = "";
      this.dataGridTextBoxColumn643.Width = 193;
      // 
      // dataGridTableStyle312
      // 
      this.dataGridTableStyle312.AllowSorting = false;
      this.dataGridTableStyle312.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle312.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn623});
      this.dataGridTableStyle312.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn623
      // 
      this.dataGridTextBoxColumn623.Format = "";
      this.dataGridTextBoxColumn623.FormatInfo = null;
      this.dataGridTextBoxColumn623.HeaderText = "Číslo";
      this.dataGridTextBoxColumn623.MappingName = "Cislo";
      this.dataGridTextBoxColumn623.NullText = "";
      this.dataGridTextBoxColumn623.Width = 193;
      // 
      // dataGridTableStyle302
      // 
      this.dataGridTableStyle302.AllowSorting = false;
      this.dataGridTableStyle302.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle302.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn603});
      this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn603
      // 
      this.dataGridTextBoxColumn603.Format = "";
      this.dataGridTextBoxColumn603.FormatInfo = null;
      this.dataGridTextBoxColumn603.HeaderText = "Číslo";
      this.dataGridTextBoxColumn603.MappingName = "Cislo";
      this.dataGridTextBoxColumn603.NullText = "";
      this.dataGridTextBoxColumn603.Width = 193;
      // 
      // dataGridTableStyle292
      // 
      this.dataGridTableStyle292.AllowSorting = false;
      this.dataGridTableStyle292.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle292.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn583});
      this.dataGridTableStyle292.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn583
      // 
      this.dataGridTextBoxColumn583.Format = "";
      this.dataGridTextBoxColumn583.FormatInfo = null;
      this.dataGridTextBoxColumn583.HeaderText = "Číslo";
      this.dataGridTextBoxColumn583.MappingName = "Cislo";
      this.dataGridTextBoxColumn583.NullText = "";
      this.dataGridTextBoxColumn583.Width = 193;
      // 
      // dataGridTableStyle282
      // 
      this.dataGridTableStyle282.AllowSorting = false;
      this.dataGridTableStyle282.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle282.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn563});
      this.dataGridTableStyle282.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn563
      // 
      this.dataGridTextBoxColumn563.Format = "";
      this.dataGridTextBoxColumn563.FormatInfo = null;
      this.dataGridTextBoxColumn563.HeaderText = "Číslo";
      this.dataGridTextBoxColumn563.MappingName = "Cislo";
      this.dataGridTextBoxColumn563.NullText = "";
      this.dataGridTextBoxColumn563.Width = 193;
      // 
      // dataGridTableStyle272
      // 
      this.dataGridTableStyle272.AllowSorting = false;
      this.dataGridTableStyle272.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle272.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn543});
      this.dataGridTableStyle272.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn543
      // 
      this.dataGridTextBoxColumn543.Format = "";
      this.dataGridTextBoxColumn543.FormatInfo = null;
      this.dataGridTextBoxColumn543.HeaderText = "Číslo";
      this.dataGridTextBoxColumn543.MappingName = "Cislo";
      this.dataGridTextBoxColumn543.NullText = "";
      this.dataGridTextBoxColumn543.Width = 193;
      // 
      // dataGridTableStyle262
      // 
      this.dataGridTableStyle262.AllowSorting = false;
      this.dataGridTableStyle262.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle262.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn523});
      this.dataGridTableStyle262.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn523
      // 
      this.dataGridTextBoxColumn523.Format = "";
      this.dataGridTextBoxColumn523.FormatInfo = null;
      this.dataGridTextBoxColumn523.HeaderText = "Číslo";
      this.dataGridTextBoxColumn523.MappingName = "Cislo";
      this.dataGridTextBoxColumn523.NullText = "";
      this.dataGridTextBoxColumn523.Width = 193;
      // 
      // dataGridTableStyle252
      // 
      this.dataGridTableStyle252.AllowSorting = false;
      this.dataGridTableStyle252.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle252.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn503});
      this.dataGridTableStyle252.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn503
      // 
      this.dataGridTextBoxColumn503.Format = "";
      this.dataGridTextBoxColumn503.FormatInfo = null;
      this.dataGridTextBoxColumn503.HeaderText = "Číslo";
      this.dataGridTextBoxColumn503.MappingName = "Cislo";
      this.dataGridTextBoxColumn503.NullText = "";
      this.dataGridTextBoxColumn503.Width = 193;
      // 
      // dataGridTableStyle242
      // 
      this.dataGridTableStyle242.AllowSorting = false;
      this.dataGridTableStyle242.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle242.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn483});
      this.dataGridTableStyle242.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn483
      // 
      this.dataGridTextBoxColumn483.Format = "";
      this.dataGridTextBoxColumn483.FormatInfo = null;
      this.dataGridTextBoxColumn483.HeaderText = "Číslo";
      this.dataGridTextBoxColumn483.MappingName = "Cislo";
      this.dataGridTextBoxColumn483.NullText = "";
      this.dataGridTextBoxColumn483.Width = 193;
      // 
      // dataGridTableStyle232
      // 
      this.dataGridTableStyle232.AllowSorting = false;
      this.dataGridTableStyle232.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle232.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn463});
      this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn463
      // 
      this.dataGridTextBoxColumn463.Format = "";
      this.dataGridTextBoxColumn463.FormatInfo = null;
      this.dataGridTextBoxColumn463.HeaderText = "Číslo";
      this.dataGridTextBoxColumn463.MappingName = "Cislo";
      this.dataGridTextBoxColumn463.NullText = "";
      this.dataGridTextBoxColumn463.Width = 193;
      // 
      // dataGridTableStyle222
      // 
      this.dataGridTableStyle222.AllowSorting = false;
      this.dataGridTableStyle222.DataGrid = this.gridKontejnery;
      this.dataGridTableStyle222.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn443});
      this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTextBoxColumn443
      // 
      this.dataGridTextBoxColumn443.Format = "";
      this.dataGridTextBoxColumn443.FormatInfo = null;
      this.dataGridTextBoxColumn443.HeaderText = "Číslo";
      this.dataGridTextBoxColumn443.MappingName = "Cislo";
      this.dataGridTextBoxColumn443.NullText = "";
      this.dataGridTextBoxColumn443.Width = 193;
    }
		#endregion
  }
}
