using System.Drawing;
using System.Windows.Forms;
using SourceGrid;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Mřížka formulářů dokladů: řádek 0 nese názvy sloupců (VytvořNázvySloupců) a nebere fokus,
    /// datové řádky od řádku 1 se po vyplnění prokládají barvou (VytvořProklad).
    /// </summary>
    public class NctsSourceGrid : Grid
    {
        /// <summary>
        /// Do řádku 0 zapíše názvy sloupců; mřížka musí mít už rozměr (Redim).
        /// </summary>
        public void VytvořNázvySloupců(params string[] názvy)
        {
            CellVisualProperties záhlaví = new CellVisualProperties(true);
            záhlaví.BackColor = SystemColors.Control;
            záhlaví.ForeColor = SystemColors.ControlText;
            záhlaví.FocusBackColor = SystemColors.Control;
            záhlaví.FocusForeColor = SystemColors.ControlText;
            for (int sloupec = 0; sloupec < názvy.Length && sloupec < Cols && Rows > 0; sloupec++)
            {
                this[0, sloupec] = new Cell(názvy[sloupec]);
                this[0, sloupec].VisualProperties = záhlaví;
            }
        }

        /// <summary>
        /// Buňka, jejíž fokus se formuláři naposledy ohlásil.
        /// </summary>
        private Cell poslední;

        /// <summary>
        /// Fokus v řádku názvů se formuláři nehlásí (obsluhy berou řádek - 1 jako index položky): klik,
        /// šipka či Tab z buňky, kterou mřížka sama vybere při zobrazení, vrátí fokus na poslední
        /// ohlášenou buňku, po Redim (fokus zahozen) na první datový řádek.
        /// </summary>
        protected override void OnCellFocusChange(CellEventArgs e)
        {
            if (e.Cell != null && e.Cell.Row == 0)
            {
                if (poslední == null && Rows > 1)
                    poslední = this[1, 0];
                SetFocusCell(poslední);
                return;
            }
            poslední = e.Cell;
            base.OnCellFocusChange(e);
        }

        /// <summary>
        /// Tab a Shift+Tab řádek názvů nenavštíví: Shift+Tab z první buňky řádku 1 a Tab či Shift+Tab
        /// v mřížce bez datových řádků jdou na další (předchozí) prvek formuláře.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Cell buňka = FocusCell;
            bool zpět = keyData == (Keys.Shift | Keys.Tab);
            if (buňka != null && (keyData == Keys.Tab || zpět) && (buňka.Row == 0 && Rows == 1 || zpět && buňka.Row == 1 && buňka.Col == 0))
                return FindForm().SelectNextControl(this, !zpět, true, true, true);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Každý druhý datový řádek (2, 4, ...) dostane podbarvení; ostatní barvy buněk zůstanou.
        /// </summary>
        public void VytvořProklad()
        {
            for (int řádek = 2; řádek < Rows; řádek += 2)
            {
                for (int sloupec = 0; sloupec < Cols; sloupec++)
                {
                    Cell buňka = this[řádek, sloupec];
                    if (buňka == null)
                        continue;
                    CellVisualProperties původní = buňka.VisualProperties ?? new CellVisualProperties(false);
                    CellVisualProperties proklad = new CellVisualProperties(původní.ReadOnly);
                    proklad.BackColor = Color.WhiteSmoke;
                    proklad.ForeColor = původní.ForeColor;
                    proklad.FocusBackColor = původní.FocusBackColor;
                    proklad.FocusForeColor = původní.FocusForeColor;
                    proklad.SelectionBackColor = původní.SelectionBackColor;
                    proklad.SelectionForeColor = původní.SelectionForeColor;
                    buňka.VisualProperties = proklad;
                }
            }
        }
    }
}
