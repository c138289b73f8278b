using System.Drawing;
using SourceGrid;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Mřížka formulářů dokladů: řádek 0 nese názvy sloupců (VytvořNázvySloupců), datové řádky od
    /// řádku 1 se po vyplnění prokládají barvou (VytvořProklad).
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
