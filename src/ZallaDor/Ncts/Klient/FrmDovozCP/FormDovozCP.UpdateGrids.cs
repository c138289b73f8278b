/*
 * Refreshes the grids of the selected goods item and wires up the form's control events. Each
 * UpdateGrid method reads the item at IndexPoložkyZboží from dovoz.G, unbinds its grid, empties a
 * reusable DataTable, adds one row per child record and rebinds the grid, so IndexPoložkyZboží
 * must be a valid index in dovoz.G before any of them runs. BindEvents attaches each handler with
 * +=, so calling it a second time would make every handler run twice per event. The remaining
 * handlers copy or trim text between controls, the item model and dtG, or open a dialog listing
 * the item's previous documents.
 */
using System;
using System.Data;

using ZallaDor.CommonForms;

using ZallaDor.Ncts.Klient.Dovoz_CP;
using GC = ZallaDor.Ncts.Klient.Dovoz_CP.GC;
using ZallaDor.Ncts.Import.PrimaTranNC10;
using ZallaDor.Ncts.Klient.FrmDokladyCommon;


namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
public partial class FormDovozCP : PostLineBaseForm
{
void UpdateGridKontejnery()
{
// Each refresh clears the table and rebuilds it from the item at IndexPoložkyZboží. The grid
// always mirrors the model, and an item with no containers leaves the grid empty.
// The grid is unbound while its table is refilled, and bound again after it (as FormTcpVydane does).
gridKontejnery.DataSource = null;
TempTables.Kontejnery.Rows.Clear();
// If IndexPoložkyZboží is outside dovoz.G, the lookup throws after the table has been cleared and
// the grid unbound, so the grid stays empty and detached until the next successful refresh.
foreach (GC g in ((G)dovoz.G[IndexPoložkyZboží]).GC)
{
DataRow drKontejner = TempTables.Kontejnery.NewRow();
// Only GC01 reaches the grid, in the Cislo column; no other container field is shown.
drKontejner["Cislo"] = g.GC01;
TempTables.Kontejnery.Rows.Add(drKontejner);
}
gridKontejnery.DataSource = TempTables.Kontejnery;
}

/// <summary>
/// This refresh also writes to the model: every GPA record gets its 1-based position in GPA00, so
/// numbering closes up after a removal, e.g. records numbered 1, 3, 4 become 1, 2, 3.
/// </summary>
void UpdateGridPredchoziDoklady()
{
gridPredchoziDoklady.DataSource = null;
TempTables.PredchoziDoklady.Rows.Clear();
int i = 1;
foreach (GPA g in ((G)dovoz.G[IndexPoložkyZboží]).GPA)
{
g.GPA00 = i++; // přečísluje
DataRow drPredchoziDoklady = TempTables.PredchoziDoklady.NewRow();
// Radek is filled after renumbering, so the grid shows the same numbers the model now holds, as
// text.
drPredchoziDoklady["Radek"] = g.GPA00.ToString();
drPredchoziDoklady["Druh"] = g.GPA01;
drPredchoziDoklady["Oznaceni"] = g.GPA02;
TempTables.PredchoziDoklady.Rows.Add(drPredchoziDoklady);
}
gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
}

/// <summary>
/// GPD00 is renumbered in the model the same way as GPA00, but the number is not copied into the
/// table; the grid shows only Druh and Oznaceni.
/// </summary>
void UpdateGridPredlozeneDoklady()
{
gridPredlozeneDoklady.DataSource = null;
TempTables.PredlozeneDoklady.Rows.Clear();
int i = 1;
foreach (GPD g in ((G)dovoz.G[IndexPoložkyZboží]).GPD)
{
g.GPD00 = i++; // přečísluje
DataRow drPredlozeneDoklady = TempTables.PredlozeneDoklady.NewRow();
drPredlozeneDoklady["Druh"] = g.GPD01;
drPredlozeneDoklady["Oznaceni"] = g.GPD02;
TempTables.PredlozeneDoklady.Rows.Add(drPredlozeneDoklady);
}
gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
}

void UpdateGridZvlastniZaznamy()
{
gridZvlastniZaznamy.DataSource = null;
TempTables.ZvlastniZaznamy.Rows.Clear();
foreach (GSM g in ((G)dovoz.G[IndexPoložkyZboží]).GSM)
{
DataRow drZvlastniZaznamy = TempTables.ZvlastniZaznamy.NewRow();
// The Id column takes GSM03, while the Text column takes GSM01.
drZvlastniZaznamy["Id"] = g.GSM03;
// When GSM01 is null, the Text cell keeps the value NewRow gave it, but the row is still added.
if (g.GSM01 != null)
 drZvlastniZaznamy["Text"] = g.GSM01;
TempTables.ZvlastniZaznamy.Rows.Add(drZvlastniZaznamy);
}
gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
}

/// <summary>
/// Either identifier may be null. A record with both null still produces a row, so the grid row
/// count always equals the GCHM count.
/// </summary>
void UpdateGridChemickeLatky()
{
gridChemickeLatky.DataSource = null;
TempTables.ChemickeLatky.Rows.Clear();
foreach (GCHM g in ((G)dovoz.G[IndexPoložkyZboží]).GCHM)
{
DataRow drChemickeLatky = TempTables.ChemickeLatky.NewRow();
if (g.GCHM01 != null)
 drChemickeLatky["CAS"] = g.GCHM01;
if (g.GCHM02 != null)
 drChemickeLatky["ES"] = g.GCHM02;
TempTables.ChemickeLatky.Rows.Add(drChemickeLatky);
}
gridChemickeLatky.DataSource = TempTables.ChemickeLatky;
}

/// <summary>
/// dtGVOZ is filled by column position, not by name, so its first three columns must stay in the
/// order GVOZ01, GVOZ02, GVOZ03. Unlike the grids above, it uses a form-level table rather than
/// TempTables.
/// </summary>
void UpdateGridGVOZ()
{
gridGVOZ.DataSource = null;
dtGVOZ.Rows.Clear();
foreach (GVOZ g in ((G)dovoz.G[IndexPoložkyZboží]).GVOZ)
{
DataRow drGVOZ = dtGVOZ.NewRow();
drGVOZ[0] = g.GVOZ01;
drGVOZ[1] = g.GVOZ02;
drGVOZ[2] = g.GVOZ03;
dtGVOZ.Rows.Add(drGVOZ);
}
gridGVOZ.DataSource = dtGVOZ;
}

/// <summary>
/// As with dtGVOZ, dtGMJD is filled by position, so its columns 0 to 3 must match GMJD01 to GMJD04
/// in that order.
/// </summary>
void UpdateGridGMJD()
{
gridGMJD.DataSource = null;
dtGMJD.Rows.Clear();
foreach (GMJD g in ((G)dovoz.G[IndexPoložkyZboží]).GMJD)
{
DataRow dr = dtGMJD.NewRow();
dr[0] = g.GMJD01;
dr[1] = g.GMJD02;
dr[2] = g.GMJD03;
dr[3] = g.GMJD04;
dtGMJD.Rows.Add(dr);
}
gridGMJD.DataSource = dtGMJD;
}




/// <summary>
/// The order of the += lines matters only where one event gets several handlers, since they run in
/// the order they were attached.
/// </summary>
void BindEvents()
{
 btnUlozit.Click +=new EventHandler(btnUlozit_Click);
 btnKontrola.Click+=new EventHandler(btnKontrola_Click);
 btnVREditor.Click+=new EventHandler(btnVREditor_Click);
 btnStorno.Click+=new EventHandler(btnStorno_Click);
 btnZavrit.Click+=new EventHandler(btnZavrit_Click);
 btnCeny.Click +=new EventHandler(btnCeny_Click);
 btnKopirovatZPredchozi.Click+=new EventHandler(btnKopirovatZPredchozi_Click);
 btnWebTaric.Click+=new EventHandler(btnWebTaric_Click);
 btnDopCert.Click+=new EventHandler(btnDopCert_Click);
 btImGPA.Click+=new EventHandler(btImGPA_Click);
 btnImportPolozek.Click+=new EventHandler(btnImportPolozek_Click);
 btPrilohy.Click+=new EventHandler(btPrilohy_Click);
 btnNazev8Duplicita.Click+=new EventHandler(btnNazev8Duplicita_Click);
 btnTDKLtoTCE.Click+=new EventHandler(btnTDKLtoTCE_Click);
 btnDPV.Click+=new EventHandler(btnDPV_Click);
 btnQGPA06zSD.Click+=new EventHandler(btnQGPA06zSD_Click);
 btnTZ.Click+=new EventHandler(btnTZ_Click);
 btnSetEOT01A.Click+=new EventHandler(btnSetEOT01A_Click);
 btG08ToGMJ02.Click +=new EventHandler(btG08ToGMJ02_Click);

 Closing+=new System.ComponentModel.CancelEventHandler(FormDovozCP_Closing);

 //bind events
 cmbTRAN01.Validated+=new EventHandler(cmbTRAN01_Validated);
 // cmbTRAN01_Validated is attached to both Validated and LostFocus, so a single focus change can
 // run it twice and it has to tolerate being called again.
 cmbTRAN01.LostFocus+=new EventHandler(cmbTRAN01_Validated);
 txtTRAN03.TextChanged+=new EventHandler(txtTRAN03_Changed);
 txtDV111B_ER.TextChanged+=new EventHandler(txtDV111B_ER_Changed);

 // All DV1 fields share txtDV1_Validated. The Validating handlers attached further down run first,
 // and if one sets Cancel, focus stays in the field and this Validated handler does not fire for
 // that attempt.
 txtDV111B_ER.Validated+=new EventHandler(txtDV1_Validated);
 txtDV111A.Validated+=new EventHandler(txtDV1_Validated);
 txtDV111B.Validated+=new EventHandler(txtDV1_Validated);
 txtDV113A.Validated+=new EventHandler(txtDV1_Validated);
 txtDV113B.Validated+=new EventHandler(txtDV1_Validated);
 txtDV113C.Validated+=new EventHandler(txtDV1_Validated);
 txtDV114A.Validated+=new EventHandler(txtDV1_Validated);
 txtDV114B.Validated+=new EventHandler(txtDV1_Validated);
 txtDV114C.Validated+=new EventHandler(txtDV1_Validated);
 txtDV114D.Validated+=new EventHandler(txtDV1_Validated);
 txtDV115.Validated+=new EventHandler(txtDV1_Validated);
 txtDV116.Validated+=new EventHandler(txtDV1_Validated);
 txtDV117A.Validated+=new EventHandler(txtDV1_Validated);
 txtDV117B.Validated+=new EventHandler(txtDV1_Validated);
 txtDV117C.Validated+=new EventHandler(txtDV1_Validated);
 txtDV119.Validated+=new EventHandler(txtDV1_Validated);
 txtDV120.Validated+=new EventHandler(txtDV1_Validated);
 txtDV121.Validated+=new EventHandler(txtDV1_Validated);
 txtDV122.Validated+=new EventHandler(txtDV1_Validated);

 //položky
 btnDPPrijezdPridat.Click+=new EventHandler(btnDPPrijezdPridat_Click);
 btnDPPrijezdOdebrat.Click+=new EventHandler(btnDPPrijezdOdebrat_Click);
 btnDPPrijezdUpravit.Click+=new EventHandler(btnDPPrijezdUpravit_Click);
 btnPolozkyZboziPridat.Click+=new EventHandler(btnPolozkyZboziPridat_Click);
 btnPolozkyZboziOdebrat.Click+=new EventHandler(btnPolozkyZboziOdebrat_Click);
 btnKontejneryPridat.Click+=new EventHandler(btnKontejneryPridat_Click);
 btnKontejneryOdebrat.Click+=new EventHandler(btnKontejneryOdebrat_Click);
 btnKontejneryUpravit.Click+=new EventHandler(btnKontejneryUpravit_Click);
 btnZvlastniZaznamyPridat.Click+=new EventHandler(btnZvlastniZaznamyPridat_Click);
 btnZvlastniZaznamyOdebrat.Click+=new EventHandler(btnZvlastniZaznamyOdebrat_Click);
 btnZvlastniZaznamyUpravit.Click+=new EventHandler(btnZvlastniZaznamyUpravit_Click);
 btnNakladoveKusyPridat.Click+=new EventHandler(btnNakladoveKusyPridat_Click);
 btnNakladoveKusyOdebrat.Click+=new EventHandler(btnNakladoveKusyOdebrat_Click);
 btnNakladoveKusyUpravit.Click+=new EventHandler(btnNakladoveKusyUpravit_Click);
 btnPredchoziDokladyPridat.Click+=new EventHandler(btnPredchoziDokladyPridat_Click);
 btnPredchoziDokladyOdebrat.Click+=new EventHandler(btnPredchoziDokladyOdebrat_Click);
 btnPredchoziDokladyUpravit.Click+=new EventHandler(btnPredchoziDokladyUpravit_Click);
 btnPredchoziDokladySeznam.Click +=new EventHandler(btnPredchoziDokladySeznam_Click);
 btnPredlozeneDokladyPridat.Click+=new EventHandler(btnPredlozeneDokladyPridat_Click);
 btnPredlozeneDokladyOdebrat.Click+=new EventHandler(btnPredlozeneDokladyOdebrat_Click);
 btnPredlozeneDokladyUpravit.Click+=new EventHandler(btnPredlozeneDokladyUpravit_Click);
 btnChemickeLatkyPridat.Click+=new EventHandler(btnChemickeLatkyPridat_Click);
 btnChemickeLatkyOdebrat.Click+=new EventHandler(btnChemickeLatkyOdebrat_Click);
 btnChemickeLatkyUpravit.Click+=new EventHandler(btnChemickeLatkyUpravit_Click);
 btnGVOZPridat.Click+=new EventHandler(btnGVOZPridat_Click);
 btnGVOZOdebrat.Click+=new EventHandler(btnGVOZOdebrat_Click);
 btnGVOZUpravit.Click+=new EventHandler(btnGVOZUpravit_Click);
 btnGUFPridat.Click+=new EventHandler(btnGUFPridat_Click);
 btnGUFOdebrat.Click+=new EventHandler(btnGUFOdebrat_Click);
 btnGUFUpravit.Click+=new EventHandler(btnGUFUpravit_Click);
 btnGTCEUpravit.Click+=new EventHandler(btnGTCEUpravit_Click);
 btnGTCRUpravit.Click+=new EventHandler(btnGTCRUpravit_Click);
 btnTaricKodPopis.Click+=new EventHandler(btnTaricKodPopis_Click);
 btnCOSUPPridat.Click+=new EventHandler(btnCOSUPPridat_Click);
 btnCOSUPOdebrat.Click+=new EventHandler(btnCOSUPOdebrat_Click);
 btnCOSUPUpravit.Click+=new EventHandler(btnCOSUPUpravit_Click);
 btnHPPridat.Click+=new EventHandler(btnHPPridat_Click);
 btnHPOdebrat.Click+=new EventHandler(btnHPOdebrat_Click);
 btnHPUpravit.Click+=new EventHandler(btnHPUpravit_Click);
 btnGHPridat.Click+=new EventHandler(btnGHPridat_Click);
 btnGHOdebrat.Click+=new EventHandler(btnGHOdebrat_Click);
 btnGHUpravit.Click+=new EventHandler(btnGHUpravit_Click);
 btnZajisteniPridatZCiselniku.Click+=new EventHandler(btnZajisteniPridatZCiselniku_Click);
 btnGMJDPridat.Click+=new EventHandler(btnGMJDPridat_Click);
 btnGMJDOdebrat.Click+=new EventHandler(btnGMJDOdebrat_Click);
 btnGMJDUpravit.Click+=new EventHandler(btnGMJDUpravit_Click);

 gridViewG.FocusedRowChanged+=new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewG_FocusedRowChanged);
 // Each numeric field gets the format check named in its handler. Changing a field's format means
 // swapping the handler here, not editing the shared handler, which other fields also use.
 txtG06.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtG08.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtG13.Validating+=new System.ComponentModel.CancelEventHandler(txtCeleCislo10_Validating);
 txtG14.Validating+=new System.ComponentModel.CancelEventHandler(txtCeleCislo1_Validating);
 txtG27.Validating+=new System.ComponentModel.CancelEventHandler(txtCeleCislo11_Validating);
 txtG34.Validating+=new System.ComponentModel.CancelEventHandler(txtCeleCislo11_Validating);
 txtG38.Validating+=new System.ComponentModel.CancelEventHandler(txtCeleCislo11_Validating);
 txtG39.Validating+=new System.ComponentModel.CancelEventHandler(txtCeleCislo11_Validating);
 txtG45.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo15_2_Validating);
 txtH45.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtGKV02.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtGMJ02.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtGMJZ02.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);

 // These two fields share the same date check.
 txtQH68.Validating+=new System.ComponentModel.CancelEventHandler(txtDatum_Validating);
 txtQPRO01.Validating+=new System.ComponentModel.CancelEventHandler(txtDatum_Validating);

 txtDV111A.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo15_5_Validating);
 txtDV111B.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV111B_ER.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_5_Validating);
 txtDV113A.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo15_5_Validating);
 txtDV113B.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV113C.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV114A.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo15_5_Validating);
 txtDV114B.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV114C.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV114D.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV115.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV116.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV117A.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo15_5_Validating);
 txtDV117B.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV117C.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV119.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV120.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV121.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 txtDV122.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_3_Validating);
 // txtTRAN03 also has a TextChanged handler, attached above, which fires on every keystroke,
 // before this check runs on leaving the field.
 txtTRAN03.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo11_5_Validating);
 txtTRAN02.Validating+=new System.ComponentModel.CancelEventHandler(txtDesetinneCislo15_2_Validating);

 //Update
 txtG04.KeyUp+=new System.Windows.Forms.KeyEventHandler(txtG04_KeyUp);

 // The six address editors each get their own ButtonClick handler but share txtAdresa_KeyDown
 // below, so adding an address field needs a line in both groups.
 txtTDKL01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTDKL01_ButtonClick);
 txtTCR01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTCR01_ButtonClick);
 txtDV1TCR01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtDV1TCR01_ButtonClick);
 txtTCE01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTCE01_ButtonClick);
 txtTOP01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTOP01_ButtonClick);
 txtTMAN01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtTMAN01_ButtonClick);

 txtTDKL01.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAdresa_KeyDown);
 txtTCR01.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAdresa_KeyDown);
 txtDV1TCR01.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAdresa_KeyDown);
 txtTCE01.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAdresa_KeyDown);
 txtTOP01.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAdresa_KeyDown);
 txtTMAN01.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAdresa_KeyDown);
 KeyDown+=new System.Windows.Forms.KeyEventHandler(FormDovozCP_KeyDown);

 //Eventy
 txtIdSubjektu.Activate   +=new EventHandler(txtIdSubjektu_Activate);
 txtH63.Activate   +=new EventHandler(txtH07_Activate);
 txtGZB01.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGZB01_ButtonClick);
 txtGZB01.KeyDown += new System.Windows.Forms.KeyEventHandler(txtGZB01_KeyDown);

 //Zpets
 txtGZB01.TextChanged   +=new EventHandler(txtGZB01_TextChanged);
 txtG04.TextChanged     +=new EventHandler(txtG04_TextChanged);
 txtG13.TextChanged     +=new EventHandler(txtG13_TextChanged);
 txtG27.TextChanged     +=new EventHandler(txtG27_TextChanged);
 txtG38.TextChanged     +=new EventHandler(txtG38_TextChanged);
 txtNazev.Leave    +=new EventHandler(txtNazev_Leave);

 //SetEnabledXMLArr
 chkRHU04.CheckedChanged   +=new EventHandler(QRHU_SetEnabled);
 // Several controls drive more than one enablement handler: txtG23.Validated runs D008_D002,
 // PO271, D020, D011 and D001, and cmbH03B.Validated runs D008_D002, QP34, D013 and PO240, each in
 // the order attached here. chkH65 and chkQH41 react on both CheckedChanged and Validated, through
 // different handlers.
 chkQH41.Validated   +=new EventHandler(PO241_SetEnabled);
 cmbH03B.Validated   +=new EventHandler(D008_D002_SetEnabled);
 txtG23.Validated   +=new EventHandler(D008_D002_SetEnabled);
 
 txtG23.Validated   +=new EventHandler(PO271_SetEnabled);
 txtTCR01.Validated   +=new EventHandler(C510D_TCR_SetEnabled);
 txtTCR02.Validated   +=new EventHandler(C510D_TCR_SetEnabled);
 txtTCR03.Validated   +=new EventHandler(C510D_TCR_SetEnabled);
 txtTCR04.Validated   +=new EventHandler(C510D_TCR_SetEnabled);
 cmbTCR05.Validated   +=new EventHandler(C510D_TCR_SetEnabled);
 txtTCR07.Validated   +=new EventHandler(C510D_TCR_SetEnabled);
 txtTCE01.Validated   +=new EventHandler(R011_TCE_SetEnabled);
 txtTCE02.Validated   +=new EventHandler(R011_TCE_SetEnabled);
 txtTCE03.Validated   +=new EventHandler(R011_TCE_SetEnabled);
 txtTCE04.Validated   +=new EventHandler(R011_TCE_SetEnabled);
 cmbTCE05.Validated   +=new EventHandler(R011_TCE_SetEnabled);
 txtTCE07.Validated   +=new EventHandler(R011_TCE_SetEnabled);
 txtTCE08.Validated   +=new EventHandler(R011_TCE_SetEnabled);
 chkH65.CheckedChanged   +=new EventHandler(QP34_SetEnabled);
 cmbH03B.Validated   +=new EventHandler(QP34_SetEnabled);
 cmbGU01.Validated   +=new EventHandler(PO259_SetEnabled);
 cmbH03B.Validated   +=new EventHandler(D013_SetEnabled);
 chkH65.Validated   +=new EventHandler(PO254_SetEnabled);
 txtG23.Validated   +=new EventHandler(D020_SetEnabled);
 cmbG12.Validated   +=new EventHandler(D020_SetEnabled);
 txtG23.Validated   +=new EventHandler(D011_SetEnabled);
 cmbG25.Validated   +=new EventHandler(PO249_SetEnabled);
 txtG24.Validated   +=new EventHandler(PO240_SetEnabled);
 cmbH03B.Validated   +=new EventHandler(PO240_SetEnabled);
 chkH65.Validated   +=new EventHandler(QP92_SetEnabled);
 txtH62.Validated   +=new EventHandler(QP92_SetEnabled);
 txtH63.Validated   +=new EventHandler(QP92_SetEnabled);
 cmbH78.Validated   +=new EventHandler(QP92_SetEnabled);
 cmbH16N.Validated   +=new EventHandler(QP31_SetEnabled);
 // EditValueChanged fires on each value change, while QP31_SetEnabled on the line above runs only
 // when the combo is validated.
 cmbH16N.EditValueChanged   +=new EventHandler(cmbH16N_EditValueChanged);
 txtG23.Validated   +=new EventHandler(D001_SetEnabled);
 chkQH41.CheckedChanged  +=new EventHandler(CCR_SetEnabled);
 chkQH16.CheckedChanged += new EventHandler(QH16_CheckedChanged);
}//BindEvents()

/// <summary>
/// UpdateDovozPolozkyZbozi runs first so that values still in the item's controls are written into
/// dovoz before the dialog reads g.GPA. The grid is not refreshed here after the dialog closes.
/// </summary>
void btnPredchoziDokladySeznam_Click(object sender, EventArgs e)
{
 UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
 G g = (G)dovoz.G[IndexPoložkyZboží];

 // The dialog gets the item's GPA collection itself and G01 cast to int.
 FormGPAList f = new FormGPAList(g.GPA,(int)g.G01);
 f.ShowDialog();
}

/// <summary>
/// Derives EOT01A from the trimmed TCE01 text without changing TCE01. Text of 70 characters or
/// fewer is copied as it is. Longer text is cut to 71 characters and then at the last space, so a
/// space right after character 70 still gives a 70-character result. E.g. 80 characters whose last
/// space within the first 71 is at index 65 give the first 65 characters. With no space at all, the
/// result is a hard cut at 70.
/// </summary>
void btnSetEOT01A_Click(object sender, System.EventArgs e)
// pokud EOT01 > 70, udělá EOT01A
{
 // A null Text is treated as empty, so the result is an empty EOT01A.
 string eot01 = txtTCE01.Text == null ? "" : txtTCE01.Text.Trim();
 int i;
 if(eot01.Length > 70)
 {
  // Taking 71 characters rather than 70 lets LastIndexOf find a space that sits just after the
  // 70th character.
  eot01 = eot01.Substring(0,71);
  i = eot01.LastIndexOf(' ');
  if(i < 0)
   eot01 = eot01.Substring(0,70);
  else
   eot01 = eot01.Substring(0,i);
 }
 txtTCE_EOT01A.Text = eot01;
}

void cmbH16N_EditValueChanged(object sender, System.EventArgs e)
{
 // Only the exact texts "2" and "3" match. Any other value leaves the representative fields as
 // they are and does not clear them.
 if(cmbH16N.Text == "2" || cmbH16N.Text == "3")
 {
  // This overwrites whatever the user had typed into the representative fields with the values
  // stored in the user's settings.
  txtREP01.Text = Uživatel.Nastavení.ZástupceJméno;
  txtREP02.Text = Uživatel.Nastavení.ZástupcePostavení;
  txtREP01N.Text = Uživatel.Nastavení.ZástupceNázev;
  txtREP02N.Text = Uživatel.Nastavení.ZástupceUlice;
  txtREP03N.Text = Uživatel.Nastavení.ZástupcePSČ;
  txtREP04N.Text = Uživatel.Nastavení.ZástupceMěsto;
  cmbREP05N.EditValue = Uživatel.Nastavení.ZástupceStát;
  txtREP07N.EditValue = Uživatel.Nastavení.ZástupceTIN;
 }//if
}//cmbH16N_EditValueChanged(object sender, System.EventArgs e)

void txtNazev_Leave(object sender, System.EventArgs ea)
{
 // The name is trimmed before NazevDokladu runs, so that method works with the trimmed text.
 txtNazev.Text = txtNazev.Text.Trim();
 NazevDokladu();
}

void txtGZB01_TextChanged(object sender, System.EventArgs ea)
// při zadávání podstoletí hned reaguj
{
 // This writes into dtG on every keystroke, using IndexPoložkyZboží as the row index, so dtG's
 // rows must stay in the same order as the items in dovoz.G.
 dtG.Rows[IndexPoložkyZboží][dcGZB] = txtGZB01.Text;
}


}//class FormDovozCP
}//namespace ZallaDor.Ncts.Klient.FrmDovozCP
