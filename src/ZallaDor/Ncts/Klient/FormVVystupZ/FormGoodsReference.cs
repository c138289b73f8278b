/*
 * Dialog that edits one GoodsReference in place: the item-number box is bound two-way to gr, and
 * the buttons close it with DialogResult OK or Cancel.
 */
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormGoodsReference : XtraForm
    {
        public GoodsReference gr;
        Ciselniky cis; 

        public FormGoodsReference(GoodsReference gr, Ciselniky cis)
        {
            this.cis = cis;
            this.gr = gr;
            InitializeComponent();
            BindData();
            // Runs after InitializeComponent, so it replaces the designer's limit of 100.
            teDeclarationGoodsItemNumber.Properties.MaxLength = 3; // restrikce na 3 znaky

        }

        private void BindData()
        {    
            //Textové políčka
            teDeclarationGoodsItemNumber.DataBindings.Add("EditValue", gr, "declarationGoodsItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
        }
    }
}
