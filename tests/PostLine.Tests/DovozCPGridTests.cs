/*
 * Binds three declaration rows to a DovozCPGrid_v2 inside a shown form, focuses one row by its Id
 * and checks that FocusedId reports that same Id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using meltaRex.UserControls.OldCustomControls;
using Xunit;

namespace PostLine.Tests
{
    /// <summary>
    /// Shares the "Okna" collection with the other window tests, so xUnit does not run them in
    /// parallel with one another.
    /// </summary>
    [Collection("Okna")]
    public class DovozCPGridTests
    {
        [Fact]
        public void DovozCPGrid_FocusesTheRowOfTheGivenId()
        {
            var deklarace = new DataTable();
            deklarace.Columns.Add("Id", typeof(int));
            deklarace.Columns.Add("MRN", typeof(string));
            deklarace.Columns.Add("Nazev", typeof(string));
            deklarace.Columns.Add("Stav", typeof(string));
            deklarace.Rows.Add(7, "24CZ590000A1B2C3D4", "Dovoz strojů", "Propuštěno");
            deklarace.Rows.Add(12, "24CZ590000E5F6G7H8", "Dovoz textilu", "Podáno");
            deklarace.Rows.Add(31, "24CZ590000J9K0L1M2", "Dovoz hraček", "Rozpracováno");

            using (var form = new Form())
            {
                var grid = new DovozCPGrid_v2 { Dock = DockStyle.Fill, DataSource = deklarace };
                form.Controls.Add(grid);
                form.Show();
                // Pumps messages so the grid creates its handle and binds the table before a row
                // is focused.
                Application.DoEvents();

                // Id 12 belongs to the second row rather than the first, so the focus has to move
                // for the assert to pass.
                grid.SetFocusedRowById(12);
                Application.DoEvents();

                Assert.Equal(12, grid.FocusedId);
            }
        }
    }
}
