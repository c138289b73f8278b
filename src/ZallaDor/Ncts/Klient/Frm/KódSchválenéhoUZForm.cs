/*
 * Dialog for a goods location code, warehouse permit number, note and workplace. Each property
 * reads or writes its text box directly, so values set before ShowDialog are the initial text and
 * are read back after it returns. Uložit closes it with OK and Storno with Cancel, also via Enter
 * and Esc.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Frm
{
    public partial class KódSchválenéhoUZForm : DevExpress.XtraEditors.XtraForm
    {
        public string KódSchválenéhoUZ
        {
            get
            {
                return txtKódSchválenéhoUZ.Text;
            }
            set
            {
                txtKódSchválenéhoUZ.Text = value;
            }
        }

        public string Poznámka
        {
            get
            {
                return txtPoznámka.Text;
            }
            set
            {
                txtPoznámka.Text = value;
            }
        }

        public string Pracoviste
        {
            get
            {
                return txtPracoviste.Text;
            }
            set
            {
                txtPracoviste.Text = value;
            }
        }

        public string CisloPovoleniSkladu
        {
            get
            {
                return txtCisloPovoleni.Text;
            }
            set
            {
                txtCisloPovoleni.Text = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first: the properties use text boxes it creates.
        /// </summary>
        public KódSchválenéhoUZForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
    }
}
