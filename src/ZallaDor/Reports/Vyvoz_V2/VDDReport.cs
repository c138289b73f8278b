/*
 * Builds the report layout and pairs its data cells with numbered value codes, and keeps the
 * print-tool and print-state fields that the printing half of the class relies on. The constructor
 * runs InitializeComponent, reads one string format into two locals, passes each cell with a code
 * and one of those formats to SetControlValueFromCode, then writes a fixed value into
 * xrTableCell343. Both model-taking constructors chain to it through this(), so the pairing is in
 * place before a Model is assigned and SetPrintingOptions runs. _PrintTool is filled lazily by the
 * PrintTool getter; _IsDirty is raised by the StartPrint handler and read by Show.
 */
#pragma warning disable 1591

namespace ZallaDor.Reports.Vyvoz_V2
{
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraPrinting.BarCode;
    using DataEF.Context;
    using DataEF.Model.Code;
    using DataEF.Model.MasterData.MailingAddress;
    using DataEF.Model.Vyvoz_UPD_TTN.DopSoglasheniya;
    using DataEF.Model.Vyvoz_VDD_PZT_V2.VDD_Letter;
    using Common.Consts;

    public partial class VDDReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Конструкторы класса

        /// <summary>
        /// Builds the shipping document layout and pairs each data cell with a numbered value code.
        /// The cells must exist before they are paired, so layout creation comes first and the
        /// fixed operator name is written last.
        /// </summary>
        public VDDReport()
        {
            // The cell fields are declared without initializers, so they stay null until this call
            // assigns them. Every SetControlValueFromCode call below depends on it having run
            // first.
            this.InitializeComponent();

            // Both formats are read from the same property, so left and right cells get identical
            // formatting today. Keeping two variables means one group can be given its own format
            // by changing a single line.
            string leftReportStringFormat = ZallaDor.Reports.FormartReportGetValueAndName.ReportStringFormat;
            // The property is read once at construction, and that value is what each call below
            // receives. A later change to ReportStringFormat does not alter the arguments already
            // passed here.
            string rightReportStringFormat = ZallaDor.Reports.FormartReportGetValueAndName.ReportStringFormat;

            // The second argument is the code number paired with the cell, and the trailing
            // comment names the field that number stands for. Codes 1 to 3 come under one heading
            // but go to three separate cells.
            this.SetControlValueFromCode(this.xrTableCell155, 1, leftReportStringFormat);  // <Создатель/>
            // Every call in this constructor names a different cell and a different code. Keep
            // both unique when adding a pairing, so that no cell is handed two codes.
            this.SetControlValueFromCode(this.xrTableCell156, 2, leftReportStringFormat);  // <Создатель/>
            // Cells 155 to 157 follow codes 1 to 3 one for one. This is one of the few runs where
            // cell numbers match code order; the others are 90 to 92 for codes 9 to 11, and 171
            // and 172 for codes 25 and 26.
            this.SetControlValueFromCode(this.xrTableCell157, 3, leftReportStringFormat);  // <Создатель/>

            // Code 4 takes xrTableCell158, right after the three creator cells, so cells 155 to
            // 158 hold codes 1 to 4 in order.
            this.SetControlValueFromCode(this.xrTableCell158, 4, leftReportStringFormat);  // <Собственник_и_зарегистрированный_товарный_знак/>

            // Code 5 jumps to xrTableCell197, so cell numbers do not track code numbers. Find a
            // cell by its field name, not by guessing from the code.
            this.SetControlValueFromCode(this.xrTableCell197, 5, leftReportStringFormat);  //   <Лицо_отвечающее_за_выпуск_товара/>

            // Code 6 goes to xrTableCell161. Cells 159 and 160, which lie between it and 158,
            // receive no code in this constructor.
            this.SetControlValueFromCode(this.xrTableCell161, 6, leftReportStringFormat);   // <Пользователь/>

            // Codes 7 and 8 go to xrTableCell109 and xrTableCell77. Like every code from 1 to 8,
            // they take the left-hand format.
            this.SetControlValueFromCode(this.xrTableCell109, 7, leftReportStringFormat);   // <Пункт_назначения/>

            // This call ends the left-hand run that began with code 1. The next call switches to
            // the right-hand local.
            this.SetControlValueFromCode(this.xrTableCell77, 8, leftReportStringFormat);    // <Пункт_назначения_операции_продажи/>

            // The calls below pass the right-hand format. The letter count, dispatch type and
            // tracking number cells form that group.
            this.SetControlValueFromCode(this.xrTableCell90, 9, rightReportStringFormat);    // Количество писем
            // Cells 90 to 92 take codes 9 to 11 one for one, so this call sits in the middle of
            // that three-cell group.
            this.SetControlValueFromCode(this.xrTableCell91, 10, rightReportStringFormat);   // Тип отправки
            // Code 11 is the last right-hand pairing before the format switches back to left-hand
            // at code 12.
            this.SetControlValueFromCode(this.xrTableCell92, 11, rightReportStringFormat);  // Номер ШПИ


            // The consignee and sender subdivisions, codes 12 and 13, use the left-hand format, as
            // do the address cells that follow.
            this.SetControlValueFromCode(this.xrTableCell53, 12, leftReportStringFormat);  // "<Подразделение_грузополучателя/>"
            // Codes 12 and 13 go to cells 53 and 55. xrTableCell54, which lies between them, gets
            // no code here.
            this.SetControlValueFromCode(this.xrTableCell55, 13, leftReportStringFormat);  // "<Подразделение_отправителя/>"

            // Codes 14 and 15 fill cells 64 and 67. Cells 65 and 66 between them are not paired in
            // this constructor.
            this.SetControlValueFromCode(this.xrTableCell64, 14, leftReportStringFormat);  // Грузоотправитель/Адрес
            this.SetControlValueFromCode(this.xrTableCell67, 15, leftReportStringFormat); // Адрес грузополучателя, ИНН, КПП

            // Codes 16 and 17 are the last left-hand pairings before the gap at 18. No call in
            // this constructor passes code 18 or code 23.
            this.SetControlValueFromCode(this.xrTableCell79, 16, leftReportStringFormat);  // <Обратная_сторона_Ответственный_за_отправку/>
            // This is the only call that passes its cell without "this."; both forms name the same
            // field, so the argument is the same.
            this.SetControlValueFromCode(xrTableCell241, 17, leftReportStringFormat);  //// <Ответственный_за_отправку_телефон/>

            // Codes 19 to 22 fill the operator, barcode, goods heading and goods category cells,
            // all with the left-hand format.
            this.SetControlValueFromCode(this.xrTableCell119, 19, leftReportStringFormat);  // "<Оператор/>"
            // Code 20 goes to a table cell, while xrBarCode1 and xrBarCode2 are only shown or
            // hidden by the Par0 test in the printing half.
            this.SetControlValueFromCode(this.xrTableCell121, 20, leftReportStringFormat);  // "<Штрихкод/>"
            this.SetControlValueFromCode(this.xrTableCell123, 21, leftReportStringFormat);  // "<Рубрика_ТнП_VDD/>"
            // Code 22 lands on xrTableCell234, far from xrTableCell123 for code 21. The two goods
            // fields are matched by code, not by cell order.
            this.SetControlValueFromCode(this.xrTableCell234, 22, leftReportStringFormat);  // "<Категория_ТнП_VDD/>"

            // The document number, print date and the name of the person handing over all use the
            // right-hand format.
            this.SetControlValueFromCode(this.xrTableCell171, 25, rightReportStringFormat);  // Номер документа
            // Codes 25 and 26 take the neighbouring cells 171 and 172 in order. Code 27 goes to
            // xrTableCell169, which is numbered before both.
            this.SetControlValueFromCode(this.xrTableCell172, 26, rightReportStringFormat);  // Дата печати документа

            this.SetControlValueFromCode(this.xrTableCell169, 27, rightReportStringFormat);  // <ФИО_сдавшего_ТНП/>

            // The calls are not in code order, because 24 comes after 27. Find a code by its
            // number, not by its position in this list.
            this.SetControlValueFromCode(this.xrTableCell129, 24, rightReportStringFormat);  // ВСЕГО

            // АО "ПОЧТА РОССИИ"
            this.xrTableCell343.Value = DefaultValues.VAO_Name;
        }

        #region Private fields

        /// <summary>
        /// Stays null until PrintTool is first read, and the getter fills it in then.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// Starts false. PrintingSystem_StartPrint sets it to true once printing begins from the
        /// preview. After the preview closes, Show reads it to decide between capturing new
        /// PrintSettings and setting them to null. IsDirty exposes the same value read-only.
        /// </summary>
        private bool _IsDirty = false;

        #endregion // Private fields

        #region Public props


        /// <summary>
        /// Признак того, что в форме есть несохранённые изменения
        /// </summary>
        public bool IsDirty => _IsDirty;

        #endregion // Public props

        #region Private props

        /// <summary>
        /// Looks up the reports context registered under the name "VDD_Letter_Rep". The as-cast
        /// gives null instead of throwing when the object found is not a ReportsControlsContext, so
        /// a caller must check the result before use.
        /// </summary>
        private DataEF.Context.ReportsControlsContext getDataContextReport()
        {
            // The name is matched only at run time, so a misspelling is not caught by the
            // compiler.
            var context = DataEF.Context.ReportsControlsContext.GetContextByName("VDD_Letter_Rep") as DataEF.Context.ReportsControlsContext;
            // A null from the lookup or the cast is returned as is; no other context name is
            // tried.
            return context;
        }

        #endregion // Private props

        #endregion // Конструкторы класса

        /// <summary>
        /// Dispose disposes this container only when disposing is true and the container is not
        /// null, then calls the base Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Like the cells, these band and control fields have no initializers and are null until
        /// InitializeComponent assigns them. A control used in the constructor must be assigned
        /// there before the constructor touches it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Report margins are changed through Margins, not through these band fields. PrintPDF sets
        /// the bottom margin to 0 before export, and Show replaces all four margins when it is
        /// given non-null settings.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The Model property reads and writes this source's DataSource. Model reads as null until
        /// a model is assigned, and also whenever the source holds something other than a
        /// VDDReportModel.
        /// </summary>
        private System.Windows.Forms.BindingSource VDDReportBindingSource;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable_Header;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTable xrTable_HeaderLeft;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// The handler named after this cell replaces its designer text with the exit-confirmation
        /// wording only when Model.HasExitDate is true.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTable xrTable_HeaderSideBar;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTable xrTable_HeaderRight;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        /// <summary>
        /// Receives code 16 with the left-hand format.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        /// <summary>
        /// The PrintOnPage handler named after this cell writes the total page count into it. For
        /// example, it prints 3 on every page of a three-page document.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        /// <summary>
        /// Receives code 9, the first of the three right-hand cells 90 to 92.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        /// <summary>
        /// No barcode control is bound in the constructor. The barcode value code 20 goes to
        /// xrTableCell121 instead.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        /// <summary>
        /// The BeforePrint handler named after this cell picks its label from Model.IsEXS and
        /// Model.HasExitDate.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        /// <summary>
        /// Receives code 12 with the left-hand format.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        /// <summary>
        /// Receives code 14, the first of the two address codes.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;
        /// <summary>
        /// Receives code 11, the last cell of the right-hand group that starts at xrTableCell90.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.XRTable xrTableDetailHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        /// <summary>
        /// This row and xrTableRow85 are shown or hidden together in VDDReport_BeforePrint
        /// according to Model.ShowFirstItemOnFirstPage, so a layout change to one usually needs the
        /// same change to the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell153;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;
        /// <summary>
        /// Receives code 1, the first pairing the constructor makes.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;
        /// <summary>
        /// This band is cancelled when Model.Detail is empty, as are Detail and GroupFooter1. Its
        /// handler reads Model directly, so a model must be set before the document is built.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell187;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell191;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell189;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell184;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell190;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell188;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell185;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell210;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell193;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell195;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell198;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell199;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;
        /// <summary>
        /// The handler named after this cell shows the one-based page number, PageIndex + 1, so the
        /// first page prints 1 and the fourth prints 4.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell203;
        /// <summary>
        /// This cell receives the total page count, like xrTableCell82. Together with
        /// xrTableCell203 it gives the current page and the total, for example 2 and 5 on the
        /// second of five pages.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell200;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell201;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell186;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell205;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell209;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell215;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell264;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell265;
        /// <summary>
        /// Hidden whenever Model.Header.Par0 is null or empty. xrBarCode1 uses the same test, so
        /// the two barcodes appear or disappear together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode2;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell229;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        /// <summary>
        /// Receives code 21 with the left-hand format.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell233;
        /// <summary>
        /// Receives code 22, the goods category, with the left-hand format.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell234;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell235;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        /// <summary>
        /// The handler named after this cell changes its text to the closing-date wording only when
        /// Model.HasExitDate is true.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        /// <summary>
        /// Cancelled as a whole when Model.PrintStamp is false, in the BeforePrint handler named
        /// after it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableRazitko;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        /// <summary>
        /// For StampType 0, neither this cell nor xrTableCell280 prints. For 1, only this cell
        /// prints; for 2, only xrTableCell280; for 3 or higher, both print.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell237;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell238;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell290;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell291;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell293;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow124;
        /// <summary>
        /// Receives code 25, the document number, with the right-hand format.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        /// <summary>
        /// Receives code 26, the print date, with the right-hand format.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        /// <summary>
        /// Receives code 27 with the right-hand format, although its field number is lower than the
        /// cells for codes 25 and 26.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;
        /// <summary>
        /// Shares its visibility with xrTableRow77. Both are set on every build from
        /// Model.ShowFirstItemOnFirstPage, so a changed flag takes effect when the document is next
        /// created.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow72;
        /// <summary>
        /// Receives code 24, the total. In the constructor it is paired after code 27.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell196;
        /// <summary>
        /// Receives code 5, the only left-hand code placed in the 190s.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell197;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell202;
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell204;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell206;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell211;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell212;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell213;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell214;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell216;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell217;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell225;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell266;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell267;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell268;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell269;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell270;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell271;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell272;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell273;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow120;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell274;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell275;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell276;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell277;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell278;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell279;
        /// <summary>
        /// Prints only for StampType 2 and higher, so it is hidden for 0, 1 and any negative value.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell280;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell281;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell183;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell236;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell239;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell240;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow111;
        /// <summary>
        /// Receives code 17, the last left-hand pairing before the gap at code 18.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell241;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell242;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell243;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell244;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell245;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell246;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell247;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow114;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell248;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell249;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell250;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell251;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell252;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell253;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell254;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell255;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell256;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell257;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell282;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell283;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell284;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow67;
        /// <summary>
        /// Receives code 19, the first of the codes from 19 to 22.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        /// <summary>
        /// Receives code 20. The barcode value is shown here as cell text, not through either
        /// barcode control.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell208;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell218;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell219;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell220;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell221;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell222;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow127;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell260;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell262;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell263;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell292;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell223;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell224;
    }
}
#pragma warning restore 1591
