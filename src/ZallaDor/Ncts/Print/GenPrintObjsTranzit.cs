/*
 * Builds, through the PrnEngine it is given, the printable layout of a transit/security
 * accompanying document from the fields of tcp. The first sheet holds ruled boxes, captions and
 * header values. After it comes one item-list sheet for each started run of six items in tcp.G.
 * AddTBDD first derives four display strings and the page total from tcp collections, then creates
 * the first sheet's lines, frames and texts and an optional stamp block, and finally loops over
 * the items, calling prn.AddPage whenever an item opens a new group of six. Each created print
 * item is also appended to _arr when that list is not null. The method reads tcp together with the
 * class members KOD_FONT, BORDER, BORDER2, BORDERBLACK, lblBigFontSize, printStamp and
 * printStampSettings.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Print
{
    /// <summary>
    /// Zde jsou metody na tisk odesila,prijemce,odesilatel_vyvozce(EAD)
    /// </summary>
    internal partial class GenPrintObjsTranzit
    {
        /// <summary>
        /// Creates the whole print item set for one document: the first sheet, the stamp block when
        /// enabled, and the item sheets for tcp.G. Both parameters are passed by ref but neither is
        /// reassigned here. prn must be usable, since every step calls into it. _arr may be null;
        /// the items are then created through prn but not collected. Items are created in code
        /// order, so _arr receives first-sheet lines, frames, captions, values and stamp items, and
        /// then each item sheet followed by its rows.
        /// </summary>
        private void AddTBDD(ref PrnEngine prn, ref ArrayList _arr)
        {
            // Holds only the most recently created item, long enough to append it to _arr; each
            // APi call below overwrites it.
            IPrnItem iPrnItem = null;
            // Gathers the non-empty SIID01 values of tcp.SIID in collection order, joined by
            // single spaces. The result is printed beside the 'Označení:' caption in the departure
            // control section.
            string osvobozenaDph = "";
            // The foreach casts each element of tcp.SIID to SIID, so an element of another type
            // would throw InvalidCastException.
            foreach (SIID siid in tcp.SIID)
            {
                // Null and empty SIID01 values are skipped, so they add neither text nor a
                // separator.
                if (siid.SIID01 != null && siid.SIID01 != "")
                {
                    // A space goes before a value only when something is already collected, so the
                    // result never starts with a space. Example: values X, empty, Y give 'X Y'.
                    if (osvobozenaDph != "")
                        osvobozenaDph += " ";
                    osvobozenaDph += siid.SIID01;
                }
            }
            // When no SIID01 value was found, including when tcp.SIID is empty, the fixed text
            // 'Osvobození' is printed instead of a blank.
            osvobozenaDph = osvobozenaDph != "" ? osvobozenaDph : "Osvobození";

            // For each GU with at least one GUF, takes the first GUF's GUF01, or its GUF02 when
            // GUF01 is null or empty. A GU without GUF entries contributes nothing. The result is
            // printed in the guarantee area (52) of the first sheet.
            string spolecnaDokumentace = "";
            // An index loop is used because the position i decides whether a ', ' separator
            // follows the value.
            for (int i = 0; i < tcp.GU.Count; i++)
            {
                // tcp.GU is read by index and cast, so its elements must be GU instances.
                var _gu = (GU)tcp.GU[i];
                if (_gu.GUF.Count > 0)
                {
                    // Only the first GUF of each GU is consulted; later GUF entries are ignored
                    // here.
                    var _guf = (GUF)_gu.GUF[0];
                    if (_guf.GUF01 != null && _guf.GUF01 != "")
                    {
                        // The value is followed by ', ' unless this GU is the last one in tcp.GU.
                        // Example: three GUs with GUF01 A, then GUF01 empty and GUF02 B, then
                        // GUF01 C produce 'A, B, C'.
                        spolecnaDokumentace += i + 1 < tcp.GU.Count ? _guf.GUF01 + ", " : _guf.GUF01;
                    }
                    else if (_guf.GUF02 != null && _guf.GUF02 != "")
                    {
                        // GUF02 is only a fallback for an empty GUF01; when both are empty this GU
                        // adds nothing.
                        spolecnaDokumentace += i + 1 < tcp.GU.Count ? _guf.GUF02 + ", " : _guf.GUF02;
                    }
                }
            }

            // Combines an 'EU' marker and the GUFVN01 values of the first GUF of each GU that has
            // one. The text is printed on the line below spolecnaDokumentace in the guarantee
            // area.
            string vlastnictvi = "";
            for (int i = 0; i < tcp.GU.Count; i++)
            {
                var _gu = (GU)tcp.GU[i];
                if (_gu.GUF.Count > 0)
                {
                    GUF guf = (GUF)_gu.GUF[0];
                    // A GUFVE01 equal to 1 appends 'EU' with no separator of its own; any other
                    // value appends nothing.
                    if (guf.GUFVE01 == 1)
                    {
                        vlastnictvi += "EU";
                    }
                    // Each non-empty GUFVN01 of the first GUF is appended, preceded by a space
                    // whenever the text so far is non-empty. Example: one GU with GUFVE01 = 1 and
                    // GUFVN01 values X and Y yields 'EU X Y'.
                    foreach (GUFVN gufvn in guf.GUFVN)
                    {
                        if (gufvn.GUFVN01 != "")
                        {
                            if (vlastnictvi != "")
                                vlastnictvi += " ";
                            vlastnictvi += gufvn.GUFVN01;
                        }
                    }
                    // ', ' is added after a GU only when another GU follows and some text has
                    // already been collected, so an empty start gets no leading comma.
                    if (i + 1 < tcp.GU.Count && vlastnictvi.Length > 0)
                        vlastnictvi += ", ";
                }
            }
            // When nothing was collected, including for an empty tcp.GU, '---' is printed instead
            // of a blank.
            if (vlastnictvi == "")
            {
                vlastnictvi = "---";
            }

            // Each string in tcp.ITI is appended followed by a comma, without filtering empty
            // entries. The text is printed under the S13 route countries caption on the first
            // sheet.
            string pocetSbirnychDokladuH44 = "";
            foreach (string iti in tcp.ITI)
            {
                pocetSbirnychDokladuH44 += iti + ",";
            }

            // Total sheet count, printed on the first sheet and on each item sheet: one first
            // sheet plus one item sheet per started group of six items. Examples: 0 items give 1;
            // 6 items give 6/6 + 1 = 2; 7 items give 7 % 6 = 1 > 0, so 7/6 + 2 = 3; 12 items give
            // 12/6 + 1 = 3.
            int pocetStran = tcp.G.Count == 0 ? 1 : (tcp.G.Count % 6 > 0 ? (tcp.G.Count / 6) + 2 : (tcp.G.Count / 6) + 1);
            // Current sheet number. The first sheet is 1, and each item sheet increments it before
            // printing, so the first item sheet shows 2.
            int poradoveCisloStranky = 1;

            // Horizontal ruling of the first sheet. Segments from x 18 to 103 divide only the left
            // column, whose right edge is the vertical at x 103 drawn further on. Segments
            // reaching x 187 cross both columns. Each caption created below sits just under the
            // line at its y.
            iPrnItem = prn.APiLine(-1, new Point(18, 10), new Point(103, 10), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 33), new Point(187, 33), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 56), new Point(187, 56), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 64), new Point(103, 64), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 72), new Point(103, 72), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 79), new Point(103, 79), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 87), new Point(103, 87), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 95), new Point(103, 95), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 102), new Point(103, 102), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 110), new Point(187, 110), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 133), new Point(187, 133), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            // Lines starting at x 4 instead of 18 reach into the left caption strip. That strip
            // holds the captions for transshipment (55), authorities confirmation (F), offices of
            // transit (51) and guarantee (52). Several of these lines use BORDER2 rather than
            // BORDER.
            iPrnItem = prn.APiLine(-1, new Point(4, 156), new Point(187, 156), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            // The lines at y 160, 164 and 168 form the rows of the transshipment block (55). Its
            // place/country, means of transport and 'Kont.' captions sit at matching y values in
            // both halves.
            iPrnItem = prn.APiLine(-1, new Point(18, 160), new Point(187, 160), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 164), new Point(187, 164), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 168), new Point(187, 168), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(4, 172), new Point(187, 172), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(4, 195), new Point(131, 195), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 218), new Point(131, 218), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(4, 225), new Point(187, 225), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(4, 233), new Point(187, 233), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            // Vertical ruling: x 18 separates the left caption strip from the content between y 10
            // and 218, and x 103 splits the left and right columns down to y 195.
            iPrnItem = prn.APiLine(-1, new Point(18, 10), new Point(18, 218), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(103, 10), new Point(103, 195), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            // Short horizontals from x 103 to 187 at y 26 and 40 close two right-column rows. Row
            // 26..33 holds the items (5), packages (6) and gross mass (35) boxes, and row 33..40
            // holds the reference number (7) box.
            iPrnItem = prn.APiLine(-1, new Point(103, 26), new Point(187, 26), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(103, 40), new Point(187, 40), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(131, 195), new Point(187, 195), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(131, 218), new Point(187, 218), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            // This short piece at y 210 closes the left strip just above the offices of transit
            // caption, whose first line starts at y 210.32.
            iPrnItem = prn.APiLine(-1, new Point(4, 210), new Point(18, 210), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            // Short verticals that divide single boxes. In the top box, x 117 separates the S32
            // code on the left from H03 on the right. In the forms box (3), x 110 separates the
            // fixed '001' from the page total. x 145 separates the dispatch and destination
            // country codes.
            iPrnItem = prn.APiLine(-1, new Point(117, 10), new Point(117, 18), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(110, 22), new Point(110, 26), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(145, 56), new Point(145, 64), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            // These three segments form the small corner-shaped box from x 84 to 93, y 72 to 79,
            // which receives QSPV02 beside caption (18).
            iPrnItem = prn.APiLine(-1, new Point(84, 75), new Point(84, 79), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(84, 79), new Point(93, 79), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(93, 72), new Point(93, 79), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            // These two segments outline the small box from x 94 to 103, y 83 to 87, where
            // HDOPRH02N is printed beside caption (21).
            iPrnItem = prn.APiLine(-1, new Point(94, 83), new Point(94, 87), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(94, 87), new Point(103, 87), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            // These two segments outline the small box from x 18 to 25, y 91 to 95, which holds
            // H17H just left of the 'na hranici (25)' caption.
            iPrnItem = prn.APiLine(-1, new Point(25, 91), new Point(25, 95), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(18, 95), new Point(25, 95), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);


            // x 145 from y 71 to 95 splits the events area (56) from the authorities confirmation
            // (G), inside the BORDER2 frame from 103,64 to 187,95 drawn later. x 60 splits the
            // loading (S17) and unloading (S18) places.
            iPrnItem = prn.APiLine(-1, new Point(145, 71), new Point(145, 95), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(60, 95), new Point(60, 102), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);


            // x 131 from y 195 to 218 divides the principal (50) block from the office of
            // departure box (C).
            iPrnItem = prn.APiLine(-1, new Point(131, 195), new Point(131, 218), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            // Six short verticals at x 18, 46, 75, 103, 131 and 159, between y 220 and 225,
            // partition the row under the offices of transit caption into cells. The first COT
            // row's values are printed at the start of this row.
            iPrnItem = prn.APiLine(-1, new Point(18, 220), new Point(18, 225), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(46, 220), new Point(46, 225), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(75, 220), new Point(75, 225), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(103, 220), new Point(103, 225), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(131, 220), new Point(131, 225), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(159, 220), new Point(159, 225), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            // Between y 225 and 233, x 121 marks off the 'Kód' cell and x 131 the destination
            // office cell (53).
            iPrnItem = prn.APiLine(-1, new Point(131, 225), new Point(131, 233), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(121, 229), new Point(121, 233), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            // x 90 from y 233 to 256 splits the departure and destination control sections (D). x
            // 137 from y 239 separates the return copy record from the destination remarks.
            iPrnItem = prn.APiLine(-1, new Point(90, 233), new Point(90, 256), BORDER2);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(137, 239), new Point(137, 256), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            // x 117 and x 136 between y 26 and 33 divide the items (5), packages (6) and gross
            // mass (35) boxes.
            iPrnItem = prn.APiLine(-1, new Point(136, 26), new Point(136, 33), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiLine(-1, new Point(117, 26), new Point(117, 33), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            // x 40 between y 87 and 95 separates the transport mode from the location of goods
            // (30).
            iPrnItem = prn.APiLine(-1, new Point(40, 87), new Point(40, 95), BORDER);
            if (_arr != null) _arr.Add(iPrnItem);

            // Closed polylines outline framed areas. The first is the events/authorities block
            // from 103,64 to 187,95. Next come the top box 103..132 by 6..18 and the box 117..132
            // by 18..26 that later receives the 'S' text.
            iPrnItem = prn.APiPolyLine(-1,
                BORDER2,
                new Point(103, 64),
                new Point(187, 64),
                new Point(187, 95),
                new Point(103, 95),
                new Point(103, 64));
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiPolyLine(-1,
                BORDER2,
                new Point(103, 6),
                new Point(132, 6),
                new Point(132, 18),
                new Point(103, 18),
                new Point(103, 6));
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiPolyLine(-1,
                BORDER2,
                new Point(117, 18),
                new Point(132, 18),
                new Point(132, 26),
                new Point(117, 26),
                new Point(117, 18));
            if (_arr != null) _arr.Add(iPrnItem);


            // A small 2 by 4 rectangle drawn with BORDERBLACK at 19,13 in the sender block. The
            // same shape is repeated at 19,190 and 104,190, just left of the two 'Údaje již zadány
            // do systému' captions.
            iPrnItem = prn.APiPolyLine(-1,
                BORDERBLACK,
                new Point(19, 13),
                new Point(21, 13),
                new Point(21, 17),
                new Point(19, 17),
                new Point(19, 13));
            if (_arr != null) _arr.Add(iPrnItem);

            // Outlines, with BORDER2, the left strip between x lblBigFontSize and x 18 from y 10
            // to 102, alongside the sender, recipient and transport rows.
            iPrnItem = prn.APiPolyLine(-1,
                BORDER2,
                new Point(lblBigFontSize, 10),
                new Point(18, 10),
                new Point(18, 102),
                new Point(lblBigFontSize, 102),
                new Point(lblBigFontSize, 10));
            if (_arr != null) _arr.Add(iPrnItem);

            // Two 4 by 4 boxes at x 25 and x 109 on row 164..168 follow the left and right 'Kont.'
            // captions. The note printed under each half tells what to write in them.
            iPrnItem = prn.APiPolyLine(-1,
                BORDER2,
                new Point(25, 164),
                new Point(29, 164),
                new Point(29, 168),
                new Point(25, 168),
                new Point(25, 164));
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiPolyLine(-1,
                BORDER2,
                new Point(109, 164),
                new Point(113, 164),
                new Point(113, 168),
                new Point(109, 168),
                new Point(109, 164));
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiPolyLine(-1,
                BORDERBLACK,
                new Point(19, 190),
                new Point(21, 190),
                new Point(21, 194),
                new Point(19, 194),
                new Point(19, 190));
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiPolyLine(-1,
                BORDERBLACK,
                new Point(104, 190),
                new Point(106, 190),
                new Point(106, 194),
                new Point(104, 194),
                new Point(104, 190));
            if (_arr != null) _arr.Add(iPrnItem);

            // Static captions of the first sheet follow. Each sits just inside the box it labels,
            // at float coordinates slightly offset from the ruled lines. Captions use KOD_FONT;
            // only a few headings use a larger offset.
            iPrnItem = prn.APiText(-1, "Odesílatel / Vývozce (2)", KOD_FONT, new RectangleF(18.52f, 10.58f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // This heading uses KOD_FONT + 2 and sets the second boolean flag. Ordinary captions
            // leave that flag false; it is also set for the declaration type, MRN and return copy
            // captions.
            iPrnItem = prn.APiText(-1, "EVROPSKÁ UNIE", KOD_FONT + 2, new RectangleF(10.99f, 3.99f, 0, 0), false, true, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // The 'č.' captions at x 58.47 mark the number fields of the sender (y 10.32) and
            // recipient (y 33.33) blocks. TCR07 and TCE07 are printed just right of them at x
            // 61.98.
            iPrnItem = prn.APiText(-1, "č.", KOD_FONT, new RectangleF(58.47f, 10.32f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "č.", KOD_FONT, new RectangleF(58.47f, 33.33f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Příjemce (8)", KOD_FONT, new RectangleF(18.78f, 33.6f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "DRUH PROHLÁŠENÍ (1)", KOD_FONT, new RectangleF(103.17f, 6.35f, 0, 0), false, true, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "MRN", KOD_FONT, new RectangleF(132.54f, 6.08f, 0, 0), false, true, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Kód DZO (S32)", KOD_FONT, new RectangleF(103.17f, 10.05f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Tiskopisy (3)", KOD_FONT, new RectangleF(103.17f, 18.25f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // '001' is a fixed value in the left half of the forms box (3); the computed
            // pocetStran goes into the right half beyond the divider at x 110.
            iPrnItem = prn.APiText(-1, "001", KOD_FONT + 3, new RectangleF(102.91f, 21.96f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Bezp.prohl.(S00)", KOD_FONT, new RectangleF(117.46f, 18.52f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Položky(5)", KOD_FONT, new RectangleF(103.17f, 26.19f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Nákl. kusy celkem (6)", KOD_FONT, new RectangleF(117.72f, 26.19f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Hrubá hmotnost (kg) (35)", KOD_FONT, new RectangleF(136.24f, 26.19f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Referenční číslo (7)", KOD_FONT, new RectangleF(103.17f, 33.33f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Zpětný list se zašle úřadu:", KOD_FONT, new RectangleF(103.17f, 40.21f, 0, 0), false, true, false);
            if (_arr != null) _arr.Add(iPrnItem);


            iPrnItem = prn.APiText(-1, "Datum a čas při příchodu do prvního místa příchodu na celním území (S12)", KOD_FONT, new RectangleF(18.78f, 56.35f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Kód z. odesl./vývozu (15)", KOD_FONT, new RectangleF(103.17f, 56.35f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Kód země určení (17)", KOD_FONT, new RectangleF(145.24f, 56.35f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Kód způsobu platby přepravného (S29)", KOD_FONT, new RectangleF(18.78f, 64.29f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // The y coordinate is 72.72 - 0.76 = 71.96, just above the line at y 72, below which
            // the QSPV01 value is printed.
            iPrnItem = prn.APiText(-1, "Pozn. zn. a st. přísl. dopravního prostředku při odjezdu (18)", KOD_FONT, new RectangleF(18.78f, 72.72f - 0.76f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);


            iPrnItem = prn.APiText(-1, "Pozn. zn. a st. přísl. aktivního dopravního prostředku překračujícího hranici (21)", KOD_FONT, new RectangleF(18.78f, 79.37f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Druh dopravy", KOD_FONT, new RectangleF(18.52f, 87.3f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "na hranici (25)", KOD_FONT, new RectangleF(25.4f, 91.01f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Umístění zboží (30)", KOD_FONT, new RectangleF(40.48f, 87.3f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);


            iPrnItem = prn.APiText(-1, "Místo nakládky (S17)", KOD_FONT, new RectangleF(18.52f, 95.24f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Místo vykládky (S18)", KOD_FONT, new RectangleF(60.58f, 95.24f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);


            iPrnItem = prn.APiText(-1, "Jiné události během přepravy", KOD_FONT, new RectangleF(103.17f, 64.55f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Podrobnosti a přijatá opatření (56)", KOD_FONT, new RectangleF(103.17f, 67.46f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "POTVRZENÍ PŘÍSLUŠNÝCH ORGÁNŮ (G)", KOD_FONT, new RectangleF(145.24f, 64.55f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // The S13 caption is followed in the same row by the ITI text built earlier, printed
            // at y 99.98.
            iPrnItem = prn.APiText(-1, "Kódy země/zemí na trase (S13)", KOD_FONT, new RectangleF(103.17f, 95.5f, 0, 0), false, false, false);
            if (_arr != null)
            { _arr.Add(iPrnItem); }

            iPrnItem = prn.APiText(-1, "Referenční číslo přepravy (S10)", KOD_FONT, new RectangleF(18.52f, 102.38f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // The security blocks below y 110 repeat the sender pattern: a caption, a 'č.' number
            // marker at x 58.47 or 143.12, and values printed later from the STCE, STCR and SPRE
            // fields.
            iPrnItem = prn.APiText(-1, "č.", KOD_FONT, new RectangleF(58.47f, 110.05f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Příjemce (bezpečnost)  (S06)", KOD_FONT, new RectangleF(18.78f, 110.32f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "č.", KOD_FONT, new RectangleF(58.47f, 133.07f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Přepravce  (S07)", KOD_FONT, new RectangleF(18.78f, 133.33f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "č.", KOD_FONT, new RectangleF(143.12f, 110.05f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Odesílatel (bezpečnost)  (S04)", KOD_FONT, new RectangleF(103.44f, 110.32f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Číslo závěry (S28)", KOD_FONT, new RectangleF(103.44f, 133.33f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // Captions of the transshipment block (55): the strip caption at x 3.97, then the
            // place/country and new means of transport rows for the left half (x 18.78) and the
            // right half (x 103.44).
            iPrnItem = prn.APiText(-1, "Překládky (55)", KOD_FONT, new RectangleF(3.97f, 156.61f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Místo a země", KOD_FONT, new RectangleF(18.78f, 156.61f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Pozn. zn. a st. přísl. nového dopravního prostředku", KOD_FONT, new RectangleF(18.78f, 160.32f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Kont.", KOD_FONT, new RectangleF(18.78f, 164.29f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Kont.", KOD_FONT, new RectangleF(103.17f, 164.29f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Místo a země", KOD_FONT, new RectangleF(103.44f, 156.61f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Pozn. zn. a st. přísl. nového dopravního prostředku", KOD_FONT, new RectangleF(103.44f, 160.32f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);



            // The same instruction is printed once under each half, directly below the row with
            // that half's 'Kont.' box.
            iPrnItem = prn.APiText(-1, "(1) Zapište 1, pokud ANO, a 0, pokud NE", KOD_FONT, new RectangleF(18.78f, 168.25f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "(1) Zapište 1, pokud ANO, a 0, pokud NE", KOD_FONT, new RectangleF(103.7f, 168.25f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);



            // The strip caption is split into five text items stepped 2.91 apart in y: 172.22,
            // 175.13, 178.04, 180.95 and 183.86.
            iPrnItem = prn.APiText(-1, "POTVRZENÍ", KOD_FONT, new RectangleF(3.97f, 172.22f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "PŘÍSLUŠ-", KOD_FONT, new RectangleF(3.97f, 175.13f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "NÝCH", KOD_FONT, new RectangleF(3.97f, 178.04f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "ORGÁNŮ", KOD_FONT, new RectangleF(3.97f, 180.95f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "(F)", KOD_FONT, new RectangleF(3.97f, 183.86f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);



            // Seal count, signature, marking and stamp captions for the left transshipment half.
            // The next group repeats them for the right half, shifted about 85.2 in x (18.78 to
            // 103.99).
            iPrnItem = prn.APiText(-1, "Nové závěry: Počet", KOD_FONT, new RectangleF(18.78f, 172.22f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Podpis", KOD_FONT, new RectangleF(18.78f, 177.25f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Označení", KOD_FONT, new RectangleF(61.9f, 172.22f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Razítko", KOD_FONT, new RectangleF(73.81f, 177.25f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Údaje již zadány do systému", KOD_FONT, new RectangleF(21.96f, 190.48f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);



            iPrnItem = prn.APiText(-1, "Nové závěry: Počet", KOD_FONT, new RectangleF(103.99f, 171.98f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Podpis", KOD_FONT, new RectangleF(103.99f, 177f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Označení", KOD_FONT, new RectangleF(147.11f, 171.98f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Razítko", KOD_FONT, new RectangleF(159.01f, 177f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Údaje již zadány do systému", KOD_FONT, new RectangleF(107.16f, 190.23f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // Captions of the lower area: office of departure (C), principal/TIR holder (50), the
            // five-line offices of transit caption (51) stepped 2.91 apart, the two-line guarantee
            // caption (52), the 'Kód' cell and the destination office (53).
            iPrnItem = prn.APiText(-1, "CELNÍ ÚŘAD ODESLÁNÍ (C)", KOD_FONT, new RectangleF(131.75f, 195.24f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Hlavní povinný / držitel TIR (50)", KOD_FONT, new RectangleF(18.52f, 195.5f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Předpoklá-", KOD_FONT, new RectangleF(3.97f, 210.32f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "dané celní", KOD_FONT, new RectangleF(3.97f, 213.23f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "úřady", KOD_FONT, new RectangleF(3.97f, 216.14f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "tranzitu", KOD_FONT, new RectangleF(3.97f, 219.05f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "(a země) (51)", KOD_FONT, new RectangleF(3.97f, 221.96f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Jistota", KOD_FONT, new RectangleF(3.97f, 225.4f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "neplatí pro (52)", KOD_FONT, new RectangleF(3.97f, 229.63f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Kód", KOD_FONT, new RectangleF(122.49f, 225.4f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Celní úřad určení (a země) (53)", KOD_FONT, new RectangleF(131.75f, 225.4f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);


            // Captions of the two control sections (D). Departure results start at x 3.97,
            // destination results at x 91.01, and the return copy record at x 137.3 beside the x
            // 137 divider.
            iPrnItem = prn.APiText(-1, "KONTROLA CELNÍM ÚŘADEM ODESLÁNÍ (D)", KOD_FONT, new RectangleF(3.97f, 233.6f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "KONTROLA CELNÍM ÚŘADEM URČENÍ (D)", KOD_FONT, new RectangleF(90.74f, 233.6f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Výsledek", KOD_FONT, new RectangleF(3.97f, 237.83f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Připojené závěry: Počet::", KOD_FONT, new RectangleF(3.97f, 242.06f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Označení:", KOD_FONT, new RectangleF(6.88f, 246.03f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Lhůta (poslední den)", KOD_FONT, new RectangleF(3.97f, 250f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Datum dodání:", KOD_FONT, new RectangleF(91.01f, 237.83f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Kontrola závěr", KOD_FONT, new RectangleF(91.01f, 242.06f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Poznámky:", KOD_FONT, new RectangleF(91.01f, 250f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Zpětný list odeslán", KOD_FONT, new RectangleF(137.3f, 237.83f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "dne", KOD_FONT, new RectangleF(137.3f, 242.06f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "zaevidováno pod", KOD_FONT, new RectangleF(137.3f, 246.03f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "č.", KOD_FONT, new RectangleF(137.3f, 250f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Podpis:", KOD_FONT, new RectangleF(137.3f, 253.97f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, "Razítko", KOD_FONT, new RectangleF(165.98f, 251.96f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // The document title uses KOD_FONT + 1 and is the only text item in this method with
            // the first boolean flag set. It is anchored at 17,82, next to the x 18 line.
            iPrnItem = prn.APiText(-1, "TRANZITNÍ/BEZPEČNOSTNÍ DOPROVODNÝ DOKLAD", KOD_FONT + 1, new RectangleF(17f, 82f, 0, 0), true, true, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // 'S' is printed in the box 117..132 by 18..26 at KOD_FONT + 3, with the second flag
            // set.
            iPrnItem = prn.APiText(-1, "S", KOD_FONT + 3, new RectangleF(119.31f, 21.96f, 0, 0), false, true, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // Data values start here, all at KOD_FONT + 3. TCR01 appears only when
            // ZucastnenyOdesilatelProZasilku is true and TCR01 is non-empty. Otherwise an empty
            // string is passed, so the text item is still created and added to _arr.
            iPrnItem = prn.APiText(-1, tcp.ZucastnenyOdesilatelProZasilku ? (tcp.TCR01 != null && tcp.TCR01 != "" ? tcp.TCR01 : "") : "", KOD_FONT + 3, new RectangleF(21.99f, 15.34f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // TCR02 to TCR05 fill the address lines about 4.2 to 4.3 apart. TCR03 and TCR04 share
            // one line joined by a space, so two nulls still yield a single space.
            iPrnItem = prn.APiText(-1, tcp.TCR02, KOD_FONT + 3, new RectangleF(21.96f, 19.66f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.TCR03 + " " + tcp.TCR04, KOD_FONT + 3, new RectangleF(21.96f, 23.9f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.TCR05, KOD_FONT + 3, new RectangleF(21.96f, 28.13f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);



            // TCR07 sits beside the 'č.' marker of the sender block.
            iPrnItem = prn.APiText(-1, tcp.TCR07, KOD_FONT + 3, new RectangleF(61.98f, 10.99f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // H01 is printed in the MRN box with the second flag set. The same H01 value is then
            // handed to APiEAN with the arguments 132 and lblBigFontSize.
            iPrnItem = prn.APiText(-1, tcp.H01, KOD_FONT + 3, new RectangleF(139.98f, 6f, 0, 0), false, true, false);
            if (_arr != null)
            { _arr.Add(iPrnItem); }
            iPrnItem = prn.APiEAN(-1, 132, lblBigFontSize, tcp.H01);
            if (_arr != null) _arr.Add(iPrnItem);

            // H03 lands in the top box at x 118.98, right of the divider at x 117.
            iPrnItem = prn.APiText(-1, tcp.H03, KOD_FONT + 3, new RectangleF(118.98f, 11.99f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // The recipient block mirrors the sender block, shifted down by about 23.3. TCE01
            // shows only when ZucastnenyPrijemceProZasilku is true and TCE01 is non-empty; TCE02
            // to TCE05 and TCE07 follow the sender's line pattern.
            iPrnItem = prn.APiText(-1, tcp.ZucastnenyPrijemceProZasilku ? (tcp.TCE01 != null && tcp.TCE01 != "" ? tcp.TCE01 : "") : "", KOD_FONT + 3, new RectangleF(21.99f, 38.66f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.TCE02, KOD_FONT + 3, new RectangleF(21.96f, 42.98f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.TCE03 + " " + tcp.TCE04, KOD_FONT + 3, new RectangleF(21.96f, 47.21f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.TCE05, KOD_FONT + 3, new RectangleF(21.96f, 51.45f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.TCE07, KOD_FONT + 3, new RectangleF(61.98f, 34.3f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);


            // All four return-copy address lines depend on CMT01 alone, so an empty CMT01 blanks
            // every line even if CMT02 to CMT06 hold values. The first line joins CMT06 and CMT01,
            // the third joins CMT03 and CMT04, and the last shows CMT05 passed through PopisZeme.
            iPrnItem = prn.APiText(-1, tcp.CMT01 != null && tcp.CMT01 != "" ? tcp.CMT06 + " " + tcp.CMT01 : "", KOD_FONT + 3, new RectangleF(103.97f, 42.86f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.CMT01 != null && tcp.CMT01 != "" ? tcp.CMT02 : "", KOD_FONT + 3, new RectangleF(103.97f, 46.3f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.CMT01 != null && tcp.CMT01 != "" ? tcp.CMT03 + " " + tcp.CMT04 : "", KOD_FONT + 3, new RectangleF(103.97f, 49.47f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.CMT01 != null && tcp.CMT01 != "" ? PopisZeme(tcp.CMT05) : "", KOD_FONT + 3, new RectangleF(103.97f, 52.65f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // H43, H44 and H45 go into the items, packages and gross mass boxes. Each prints its
            // ToString only when IsSet and an empty text otherwise.
            iPrnItem = prn.APiText(-1, tcp.H43.IsSet ? tcp.H43.ToString() : "", KOD_FONT + 3, new RectangleF(103.97f, 29.63f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.H44.IsSet ? tcp.H44.ToString() : "", KOD_FONT + 3, new RectangleF(118.52f, 29.89f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // H09 and H04 fill the dispatch and destination country cells; a null value is
            // replaced by an empty string.
            iPrnItem = prn.APiText(-1, tcp.H09 != null && tcp.H09 != "" ? tcp.H09 : "", KOD_FONT + 3, new RectangleF(104.5f, 60.05f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.H04 != null && tcp.H04 != "" ? tcp.H04 : "", KOD_FONT + 3, new RectangleF(145.98f, 59.98f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // Only the first QSPV row is used: QSPV01 goes under caption (18) and QSPV02 into the
            // small box beside it. An empty table prints '---' in both places.
            iPrnItem = prn.APiText(-1, tcp.QSPV.Rows.Count > 0 ? tcp.QSPV[0].QSPV01 : "---", KOD_FONT + 3, new RectangleF(18.99f, 74.97f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.QSPV.Rows.Count > 0 ? tcp.QSPV[0].QSPV02 : "---", KOD_FONT + 3, new RectangleF(84.97f, 75.24f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.H45.IsSet ? tcp.H45.ToString() : "", KOD_FONT + 3, new RectangleF(137.04f, 29.89f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // TP01 to TP05 fill the principal block (50) in the same four-line pattern as the
            // sender, with TP07 at x 66.98 on the caption row.
            iPrnItem = prn.APiText(-1, tcp.TP01, KOD_FONT + 3, new RectangleF(19.03f, 200.32f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.TP02, KOD_FONT + 3, new RectangleF(18.99f, 204.64f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.TP03 + " " + tcp.TP04, KOD_FONT + 3, new RectangleF(18.99f, 208.87f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.TP05, KOD_FONT + 3, new RectangleF(18.99f, 213.1f, 0, 0), false, false, false);
            if (_arr != null)
            {
                _arr.Add(iPrnItem);
            }
            iPrnItem = prn.APiText(-1, tcp.TP07, KOD_FONT + 3, new RectangleF(66.98f, 195.96f, 0, 0), false, false, false);
            if (_arr != null)
            {
                _arr.Add(iPrnItem);
            }
            // Only the first tcp.COT row is printed: COT01 passed through PopisCeluKodZeme, and
            // below it COT01 itself. Without COT rows both texts are empty.
            iPrnItem = prn.APiText(-1, tcp.COT.Rows.Count > 0 ? PopisCeluKodZeme(tcp.COT[0].COT01) : "", KOD_FONT + 3, new RectangleF(18.99f, 218.96f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.COT.Rows.Count > 0 ? (tcp.COT[0].COT01) : "", KOD_FONT + 3, new RectangleF(19.05f, 221.96f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // CODS01 appears twice in the destination office area (53): as passed through
            // PopisCeluKodZeme at x 131.98, and as the raw code at x 159.96, three units higher.
            iPrnItem = prn.APiText(-1, PopisCeluKodZeme(tcp.CODS01), KOD_FONT + 3, new RectangleF(131.98f, 228.96f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.CODS01, KOD_FONT + 3, new RectangleF(159.96f, 225.96f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // The control result text is chosen by CRES02. A null or empty code gives an empty
            // text, and code A3 gives the fixed 'A3 - Schválený odesilatel'. Any other code gives
            // the code, ' - ' and PopisVYSL of the code, so PopisVYSL is not called for A3.
            iPrnItem = prn.APiText(-1, tcp.CRES02 != null && tcp.CRES02.Length > 0 ? (tcp.CRES02 == "A3" ? "A3 - Schválený odesilatel" : tcp.CRES02 + " - " + PopisVYSL(tcp.CRES02)) : "", KOD_FONT + 3, new RectangleF(16.98f, 237.95f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // CRES03 prints as dd.MM.yyyy beside the time-limit caption, or blank when not set.
            iPrnItem = prn.APiText(-1, tcp.CRES03.IsSet ? tcp.CRES03.ToString("dd.MM.yyyy") : "", KOD_FONT + 3, new RectangleF(24.34f, 250.79f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // The strings computed at the start are placed here. osvobozenaDph goes in the seal
            // marking row and spolecnaDokumentace and vlastnictvi in the guarantee area (52).
            // pocetStran goes into the forms box (3).
            iPrnItem = prn.APiText(-1, osvobozenaDph, KOD_FONT + 3, new RectangleF(29.98f, 246.54f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, spolecnaDokumentace, KOD_FONT + 3, new RectangleF(19.05f, 226.54f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, vlastnictvi, KOD_FONT + 3, new RectangleF(19.05f, 229.63f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, pocetStran.ToString(), KOD_FONT + 3, new RectangleF(110.58f, 22.49f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // HDOPRH is read like QSPV: first row only. HDOPRH01N goes under caption (21) and
            // HDOPRH02N into the small box at x 94.97, with '---' for an empty table.
            iPrnItem = prn.APiText(-1, tcp.HDOPRH.Rows.Count > 0 ? tcp.HDOPRH[0].HDOPRH01N : "---", KOD_FONT + 3, new RectangleF(19.05f, 83.6f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.HDOPRH.Rows.Count > 0 ? tcp.HDOPRH[0].HDOPRH02N : "---", KOD_FONT + 3, new RectangleF(94.97f, 82.98f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // H13 goes under the S29 caption; H17H goes into the small box before 'na hranici
            // (25)'.
            iPrnItem = prn.APiText(-1, tcp.H13, KOD_FONT + 3, new RectangleF(19.05f, 67.99f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.H17H, KOD_FONT + 3, new RectangleF(19.58f, 91.01f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // H05 and H85 are concatenated with no separator under the location of goods caption
            // (30).
            iPrnItem = prn.APiText(-1, tcp.H05 + tcp.H85, KOD_FONT + 3, new RectangleF(41.01f, 91.27f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // H21 and H22 fill the loading (S17) and unloading (S18) places, split at x 60.
            iPrnItem = prn.APiText(-1, tcp.H21, KOD_FONT + 3, new RectangleF(19.58f, 98.68f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.H22, KOD_FONT + 3, new RectangleF(60.85f, 98.68f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // H11 goes under the transport reference caption (S10).
            iPrnItem = prn.APiText(-1, tcp.H11, KOD_FONT + 3, new RectangleF(19.58f, 106.61f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);
            
            // The S06, S04 and S07 security blocks each print fields 01, 02, 03 and 04 joined by a
            // space, 05, and 07 on the caption row, with the sender block's line spacing. The S04
            // values sit about 85 units right of the S06 values.
            iPrnItem = prn.APiText(-1, tcp.STCE01, KOD_FONT + 3, new RectangleF(21.02f, 115.33f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.STCE02, KOD_FONT + 3, new RectangleF(20.99f, 119.65f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.STCE03 + " " + tcp.STCE04, KOD_FONT + 3, new RectangleF(20.99f, 123.88f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.STCE05, KOD_FONT + 3, new RectangleF(20.99f, 128.11f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.STCE07, KOD_FONT + 3, new RectangleF(61.01f, 110.97f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.STCR01, KOD_FONT + 3, new RectangleF(106.01f, 115.33f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.STCR02, KOD_FONT + 3, new RectangleF(105.98f, 119.65f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.STCR03 + " " + tcp.STCR04, KOD_FONT + 3, new RectangleF(105.98f, 123.88f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.STCR05, KOD_FONT + 3, new RectangleF(105.98f, 128.11f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.STCR07, KOD_FONT + 3, new RectangleF(146.00f, 110.97f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.SPRE01, KOD_FONT + 3, new RectangleF(20.93f, 138.22f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.SPRE02, KOD_FONT + 3, new RectangleF(20.9f, 142.54f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.SPRE03 + " " + tcp.SPRE04, KOD_FONT + 3, new RectangleF(20.9f, 146.77f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.SPRE05, KOD_FONT + 3, new RectangleF(20.9f, 151.01f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.SPRE07, KOD_FONT + 3, new RectangleF(60.92f, 133.86f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);
            

            // H06 goes under the reference number caption (7), the ITI text under S13, and H12
            // under the S32 caption in the top box.
            iPrnItem = prn.APiText(-1, tcp.H06, KOD_FONT + 3, new RectangleF(103.97f, 36.24f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, pocetSbirnychDokladuH44, KOD_FONT + 3, new RectangleF(103.99f, 99.98f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            iPrnItem = prn.APiText(-1, tcp.H12, KOD_FONT + 3, new RectangleF(103.99f, 13f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);


            // SI01 goes beside the seal count caption of the departure control section, blank when
            // not set.
            iPrnItem = prn.APiText(-1, tcp.SI01.IsSet ? tcp.SI01.ToString() : "", KOD_FONT + 3, new RectangleF(29.98f, 241.96f, 0, 0), false, false, false);
            if (_arr != null) _arr.Add(iPrnItem);

            // The stamp block is added only when H65 is set and equal to 1 and printStamp is true.
            // Otherwise none of its items are created or added to _arr. Its frame, 132..188 by
            // 199..223, overlaps the office of departure box (C).
            if (tcp.H65.IsSet && tcp.H65 == 1 && printStamp)
            {
                // Inner lines of the stamp. Horizontals at y 207 and 215 make three rows. Short
                // verticals split the top row at x 142, the middle row at x 162 and the bottom row
                // at x 152.
                iPrnItem = prn.APiLine(-1, new Point(132, 207), new Point(188, 207), BORDER);
                if (_arr != null) _arr.Add(iPrnItem);
                iPrnItem = prn.APiLine(-1, new Point(132, 215), new Point(188, 215), BORDER);
                if (_arr != null) _arr.Add(iPrnItem);
                iPrnItem = prn.APiLine(-1, new Point(152, 215), new Point(152, 223), BORDER);
                if (_arr != null) _arr.Add(iPrnItem);
                iPrnItem = prn.APiLine(-1, new Point(142, 199), new Point(142, 207), BORDER);
                if (_arr != null) _arr.Add(iPrnItem);
                iPrnItem = prn.APiLine(-1, new Point(162, 207), new Point(162, 215), BORDER);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiPolyLine(-1,
                    BORDER,
                    new Point(132, 199),
                    new Point(188, 199),
                    new Point(188, 223),
                    new Point(132, 223),
                    new Point(132, 199));
                if (_arr != null) _arr.Add(iPrnItem);

                // 'CZ' uses the highest size offset in this method, KOD_FONT + 5, in the top-left
                // cell.
                iPrnItem = prn.APiText(-1, "CZ", KOD_FONT + 5, new RectangleF(132.95f, 199.96f, 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // printStampSettings selects the stamp content. CU_CODE and
                // CU_CODE_AND_DESCRIPTION print ReduCelu of CODP01 here. CU_DESCRIPTION and
                // CU_CODE_AND_DESCRIPTION print PopisCelu2 of that reduced code in the next item.
                // Any other setting leaves both texts empty, though both items are still created.
                iPrnItem = prn.APiText(-1,
                    printStampSettings == NctsDocumentStampSettings.CU_CODE || printStampSettings == NctsDocumentStampSettings.CU_CODE_AND_DESCRIPTION
                     ? ReduCelu(tcp.CODP01) : "", KOD_FONT + 3, new RectangleF(157.85f, 203.32f, 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);
                iPrnItem = prn.APiText(-1,
                    printStampSettings == NctsDocumentStampSettings.CU_DESCRIPTION || printStampSettings == NctsDocumentStampSettings.CU_CODE_AND_DESCRIPTION
                     ? PopisCelu2(ReduCelu(tcp.CODP01), false) : "", KOD_FONT + 3, new RectangleF(142.85f, 199.61f, 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);
                // QPOD01 is formatted as yyyyMMdd, unlike the dd.MM.yyyy used for CRES03; when not
                // set the text is empty.
                iPrnItem = prn.APiText(-1, tcp.QPOD01.IsSet ? tcp.QPOD01.ToString("yyyyMMdd") : "", KOD_FONT + 3, new RectangleF(162.95f, 208.96f, 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);
                // The bottom row holds KodoveCislo in the left cell and CisloJednacihoPovoleni
                // right of the divider at x 152.
                iPrnItem = prn.APiText(-1, tcp.CisloJednacihoPovoleni, KOD_FONT + 3, new RectangleF(152.95f, 215.96f, 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);
                iPrnItem = prn.APiText(-1, tcp.KodoveCislo, KOD_FONT + 3, new RectangleF(132.95f, 215.96f, 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);
            }



            // Vertical offset of the current item row within its item sheet, recomputed for each
            // item.
            float posunY = 0;
            // Item sheets follow; each element of tcp.G is cast to G. The sheet break and the row
            // position come from G01, not from the loop position. Items are therefore expected to
            // be numbered 1, 2, 3 and so on in collection order.
            foreach (G g in tcp.G)
            {
                // A new item sheet starts when G01 - 1 is a multiple of 6, that is for G01 = 1, 7,
                // 13 and so on. prn.AddPage(194, 266) is called first, then the sheet's grid,
                // captions, MRN and page numbers are created, and only then the item's own values.
                if (((int)g.G01 - 1) % 6 == 0)
                {
                    prn.AddPage(194, 266);
                    // Incremented before the sheet number is printed, so with 7 items the two item
                    // sheets show 2 and 3 against a total of 3.
                    poradoveCisloStranky++;

                    // x 104 between y 12 and 16 divides the forms box between the current sheet
                    // number at 97.62 and the total at 103.97.
                    iPrnItem = prn.APiLine(-1, new Point(104, 12), new Point(104, 16), BORDER);
                    if (_arr != null) _arr.Add(iPrnItem);

                    // x 96 from y 16 to 52 is solid. The later dotted x 96 segments cover each
                    // 36-unit band down to y 268, dividing every band into a left and right
                    // column.
                    iPrnItem = prn.APiLine(-1, new Point(96, 16), new Point(96, 52), BORDER);
                    if (_arr != null) _arr.Add(iPrnItem);

                    // Grid of the item sheet: dotted full-width lines every 4 units from y 20 to
                    // 264. BORDER2 DashDot lines at y 28, 40, 64, 76, 100, 112 and so on separate
                    // line groups. Lines at y 32, 68, 104 and so on start at x 96, so they split
                    // only the right column.
                    iPrnItem = prn.APiLine(-1, new Point(7, 20), new Point(186, 20), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 24), new Point(186, 24), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 28), new Point(186, 28), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 32), new Point(186, 32), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 36), new Point(186, 36), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 40), new Point(186, 40), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 44), new Point(186, 44), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 48), new Point(186, 48), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 52), new Point(96, 88), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 56), new Point(186, 56), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 60), new Point(186, 60), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 64), new Point(186, 64), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 68), new Point(186, 68), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 72), new Point(186, 72), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 76), new Point(186, 76), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 80), new Point(186, 80), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 84), new Point(186, 84), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 88), new Point(96, 124), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 92), new Point(186, 92), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 96), new Point(186, 96), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 100), new Point(186, 100), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 104), new Point(186, 104), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 108), new Point(186, 108), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 112), new Point(186, 112), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 116), new Point(186, 116), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 120), new Point(186, 120), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 124), new Point(96, 160), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 128), new Point(186, 128), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 132), new Point(186, 132), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 136), new Point(186, 136), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 140), new Point(186, 140), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 144), new Point(186, 144), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 148), new Point(186, 148), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 152), new Point(186, 152), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 156), new Point(186, 156), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 160), new Point(96, 196), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 164), new Point(186, 164), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 168), new Point(186, 168), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 172), new Point(186, 172), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 176), new Point(186, 176), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 180), new Point(186, 180), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 184), new Point(186, 184), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 188), new Point(186, 188), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 192), new Point(186, 192), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 196), new Point(96, 232), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 200), new Point(186, 200), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 204), new Point(186, 204), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 208), new Point(186, 208), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 212), new Point(186, 212), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 216), new Point(186, 216), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 220), new Point(186, 220), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 224), new Point(186, 224), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 228), new Point(186, 228), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 232), new Point(96, 268), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 236), new Point(186, 236), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 240), new Point(186, 240), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 244), new Point(186, 244), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(96, 248), new Point(186, 248), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 252), new Point(186, 252), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 256), new Point(186, 256), BORDER2, DashStyle.DashDot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 260), new Point(186, 260), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(7, 264), new Point(186, 264), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);



                    // Short dotted verticals at x 19, 52, 75, 119 and 138 sit in the last row of
                    // each band (y 48..52, 84..88 and so on up to 264..268). A taller one at x 157
                    // starts 8 units higher. They separate the bottom-row cells for UNDG,
                    // sensitive goods, S29, declaration type and country codes, and the mass
                    // column, repeating at a 36-unit step.
                    iPrnItem = prn.APiLine(-1, new Point(19, 48), new Point(19, 52), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(52, 48), new Point(52, 52), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(75, 48), new Point(75, 52), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(119, 48), new Point(119, 52), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(138, 48), new Point(138, 52), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(157, 40), new Point(157, 52), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);


                    iPrnItem = prn.APiLine(-1, new Point(19, 84), new Point(19, 88), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(52, 84), new Point(52, 88), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(75, 84), new Point(75, 88), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(119, 84), new Point(119, 88), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(138, 84), new Point(138, 88), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(157, 76), new Point(157, 88), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);


                    iPrnItem = prn.APiLine(-1, new Point(19, 120), new Point(19, 124), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(52, 120), new Point(52, 124), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(75, 120), new Point(75, 124), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(119, 120), new Point(119, 124), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(138, 120), new Point(138, 124), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(157, 112), new Point(157, 124), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);


                    iPrnItem = prn.APiLine(-1, new Point(19, 156), new Point(19, 160), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(52, 156), new Point(52, 160), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(75, 156), new Point(75, 160), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(119, 156), new Point(119, 160), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(138, 156), new Point(138, 160), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(157, 148), new Point(157, 160), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);



                    iPrnItem = prn.APiLine(-1, new Point(19, 192), new Point(19, 196), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(52, 192), new Point(52, 196), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(75, 192), new Point(75, 196), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(119, 192), new Point(119, 196), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(138, 192), new Point(138, 196), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(157, 184), new Point(157, 196), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);


                    iPrnItem = prn.APiLine(-1, new Point(19, 228), new Point(19, 232), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(52, 228), new Point(52, 232), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(75, 228), new Point(75, 232), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(119, 228), new Point(119, 232), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(138, 228), new Point(138, 232), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(157, 220), new Point(157, 232), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);


                    iPrnItem = prn.APiLine(-1, new Point(19, 264), new Point(19, 268), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(52, 264), new Point(52, 268), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(75, 264), new Point(75, 268), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(119, 264), new Point(119, 268), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(138, 264), new Point(138, 268), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiLine(-1, new Point(157, 256), new Point(157, 268), BORDER, DashStyle.Dot);
                    if (_arr != null) _arr.Add(iPrnItem);



                    // Frames of the item sheet: the title box 7..96 by 3..16, the forms box
                    // 96..111 by 8..16 and the MRN box 117..186 by 0..16. Then come BORDER2
                    // rectangles, one per 36-unit band from y 16 to 268. Each has a 12 by 4 corner
                    // box at its top-left for the item number caption or value.
                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER,
                        new Point(7, 3),
                        new Point(96, 3),
                        new Point(96, 16),
                        new Point(7, 16),
                        new Point(7, 3));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER,
                        new Point(96, 8),
                        new Point(111, 8),
                        new Point(111, 16),
                        new Point(96, 16),
                        new Point(96, 8));
                    if (_arr != null) _arr.Add(iPrnItem);


                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER,
                        new Point(117, 0),
                        new Point(186, 0),
                        new Point(186, 16),
                        new Point(117, 16),
                        new Point(117, 0));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 16),
                        new Point(186, 16),
                        new Point(186, 52),
                        new Point(7, 52),
                        new Point(7, 16));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 16),
                        new Point(19, 16),
                        new Point(19, 20),
                        new Point(7, 20),
                        new Point(7, 16));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 52),
                        new Point(186, 52),
                        new Point(186, 88),
                        new Point(7, 88),
                        new Point(7, 52));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 52),
                        new Point(19, 52),
                        new Point(19, 56),
                        new Point(7, 56),
                        new Point(7, 52));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 88),
                        new Point(186, 88),
                        new Point(186, 124),
                        new Point(7, 124),
                        new Point(7, 88));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 88),
                        new Point(19, 88),
                        new Point(19, 92),
                        new Point(7, 92),
                        new Point(7, 88));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 124),
                        new Point(186, 124),
                        new Point(186, 160),
                        new Point(7, 160),
                        new Point(7, 124));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 124),
                        new Point(19, 124),
                        new Point(19, 128),
                        new Point(7, 128),
                        new Point(7, 124));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 160),
                        new Point(186, 160),
                        new Point(186, 196),
                        new Point(7, 196),
                        new Point(7, 160));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 160),
                        new Point(19, 160),
                        new Point(19, 164),
                        new Point(7, 164),
                        new Point(7, 160));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 196),
                        new Point(186, 196),
                        new Point(186, 232),
                        new Point(7, 232),
                        new Point(7, 196));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 196),
                        new Point(19, 196),
                        new Point(19, 200),
                        new Point(7, 200),
                        new Point(7, 196));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 232),
                        new Point(186, 232),
                        new Point(186, 268),
                        new Point(7, 268),
                        new Point(7, 232));
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiPolyLine(-1,
                        BORDER2,
                        new Point(7, 232),
                        new Point(19, 232),
                        new Point(19, 236),
                        new Point(7, 236),
                        new Point(7, 232));
                    if (_arr != null) _arr.Add(iPrnItem);

                    // Caption band of the item sheet (y 16..52). Each caption lies about 36 units
                    // above the position where the first item row prints the matching value, which
                    // keeps the values of every band aligned under the captions.
                    iPrnItem = prn.APiText(-1, "TRANZITNÍ/BEZPEČNOSTNÍ SEZNAM POLOŽEK", KOD_FONT + 1, new RectangleF(14.99f, 6.98f, 0, 0), false, true, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "MRN", KOD_FONT, new RectangleF(116.93f, 0.26f, 0, 0), false, true, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Tiskopisy (3)", KOD_FONT, new RectangleF(96.56f, 8.47f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "32 Č. pol.", KOD_FONT, new RectangleF(7.94f, 16.67f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Počet a druh nákladových kusů, počet kusů, značky a čísla nákladových kusů (31/1)", KOD_FONT, new RectangleF(19.84f, 16.4f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Odesílatel / vývozce (2)", KOD_FONT, new RectangleF(7.94f, 20.37f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Předložené doklady / osvědčení (44/1)", KOD_FONT, new RectangleF(7.94f, 28.31f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Odesílatel (bezpečnost)  (2)", KOD_FONT, new RectangleF(7.94f, 24.07f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Pozn. zn. a st. přísl. dopravního prostředku při odjezdu (18)", KOD_FONT, new RectangleF(7.94f, 36.24f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Pozn. zn. a st. přísl. aktivního dopravního prostředku překračujícího hranici (21)", KOD_FONT, new RectangleF(7.94f, 40.21f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Místo vykládky (S18)", KOD_FONT, new RectangleF(7.94f, 44.18f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "UNDG (44/4)", KOD_FONT, new RectangleF(7.67f, 48.15f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Množství citlivého zboží (31/4)", KOD_FONT, new RectangleF(20.11f, 48.15f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Kód citlivého zboží (31/4)", KOD_FONT, new RectangleF(52.38f, 48.15f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Kód zp. pl. přepr. (S29)", KOD_FONT, new RectangleF(75.4f, 48.15f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Popis zboží (31/2)", KOD_FONT, new RectangleF(96.56f, 16.4f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Příjemce (8)", KOD_FONT, new RectangleF(96.56f, 20.11f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Příjemce (bezpečnost) (S06)", KOD_FONT, new RectangleF(96.56f, 24.07f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Souhrnné prohlášení / Předchozí doklad (40)", KOD_FONT, new RectangleF(96.56f, 28.31f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Zvláštní záznamy (44/2)", KOD_FONT, new RectangleF(96.56f, 32.01f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Jedinečné referenční číslo zásilky (7)", KOD_FONT, new RectangleF(96.56f, 36.24f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Čísla kontejnerů (31/3)", KOD_FONT, new RectangleF(96.56f, 40.48f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Zbožový kód (33)", KOD_FONT, new RectangleF(96.56f, 44.44f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Druh prohlášení (1)", KOD_FONT, new RectangleF(96.56f, 48.15f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "15 Kód z. odesl./výv.", KOD_FONT, new RectangleF(119.31f, 48.15f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Kód z. určení (17)", KOD_FONT, new RectangleF(139.95f, 48.15f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Číslo závěry (S28)", KOD_FONT, new RectangleF(157.94f, 40.74f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Hrubá hmotnost (kg) (35)", KOD_FONT, new RectangleF(157.94f, 44.44f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, "Čistá hmotnost (38)", KOD_FONT, new RectangleF(157.94f, 48.41f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    // H01 text and its APiEAN item, with the arguments 120 and 4, are repeated on
                    // each item sheet in the MRN box.
                    iPrnItem = prn.APiText(-1, tcp.H01, KOD_FONT + 3, new RectangleF(124.07f, 0.26f, 0, 0), false, true, false);
                    if (_arr != null) _arr.Add(iPrnItem);
                    iPrnItem = prn.APiEAN(-1, 120, 4, tcp.H01);
                    if (_arr != null) _arr.Add(iPrnItem);

                    // Total and current sheet numbers are printed side by side in the forms box:
                    // the current number at x 97.62, the total at x 103.97.
                    iPrnItem = prn.APiText(-1, pocetStran.ToString(), KOD_FONT + 3, new RectangleF(103.97f, 12.43f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                    iPrnItem = prn.APiText(-1, poradoveCisloStranky.ToString(), KOD_FONT + 3, new RectangleF(97.62f, 12.43f, 0, 0), false, false, false);
                    if (_arr != null) _arr.Add(iPrnItem);

                }
                // Row offset within the sheet: ((G01 - 1) % 6) * 36. Example: G01 = 8 gives (7 %
                // 6) * 36 = 36, so the item prints in the second band, with its number at 52.98 +
                // 36 = 88.98.
                posunY = (((int)g.G01 - 1) % 6) * 36;



                // Joins GP01, GP03, GP04 and GP05 of the first GP with spaces; GP02 is not used.
                // With no GP the text stays empty.
                string G17 = "";
                if (g.GP.Count > 0)
                {
                    GP gp = (GP)g.GP[0];
                    G17 = gp.GP01 + " " + gp.GP03 + " " + gp.GP04 + " " + gp.GP05;
                }

                // G24 and G25 take GPD01, GPD02 and GPD04 from the first and second GPD entries
                // respectively; further GPD entries are not printed.
                string G24 = "";
                if (g.GPD.Count > 0)
                {
                    GPD gpd01 = (GPD)g.GPD[0];
                    G24 = gpd01.GPD01 + " " + gpd01.GPD02 + " " + gpd01.GPD04;
                }
                string G25 = "";
                if (g.GPD.Count > 1)
                {
                    GPD gpd02 = (GPD)g.GPD[1];
                    G25 = gpd02.GPD01 + " " + gpd02.GPD02 + " " + gpd02.GPD04;
                }


                // Takes GPA01, GPA02 and GPA04 of the first GPA only; without GPA entries the text
                // is empty.
                string G28 = "";
                if (g.GPA.Count > 0)
                {
                    GPA gpa = (GPA)g.GPA[0];
                    G28 = gpa.GPA01 + " " + gpa.GPA02 + " " + gpa.GPA04;
                }

                // Item row values: each y is a base position inside the first item band plus
                // posunY, so the same code places a row in any of the six bands.
                iPrnItem = prn.APiText(-1, g.G01.ToString(), KOD_FONT + 3, new RectangleF(7.99f, (52.98f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // Left column: GTCR01 and GSTCR01 go under the sender and security sender
                // captions. G17 goes on the packages line (31/1) right of the item number, and G24
                // and G25 on the lines under the documents caption (44/1).
                iPrnItem = prn.APiText(-1, g.GTCR01, KOD_FONT + 3, new RectangleF(7.99f, (56.98f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, g.GSTCR01, KOD_FONT + 3, new RectangleF(7.94f, (60.58f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, G17, KOD_FONT + 3, new RectangleF(19.98f, (52.98f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, G24, KOD_FONT + 3, new RectangleF(7.94f, (64.81f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, G25, KOD_FONT + 3, new RectangleF(7.94f, (68.25f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // Header-level values QSPV, HDOPRH and tcp.H22 are repeated on each item row. As
                // on the first sheet, the first rows are used, with '---' for empty tables.
                iPrnItem = prn.APiText(-1, tcp.QSPV.Rows.Count > 0 ? tcp.QSPV[0].QSPV01 : "---", KOD_FONT + 3, new RectangleF(7.94f, (72.22f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, tcp.QSPV.Rows.Count > 0 ? tcp.QSPV[0].QSPV02 : "---", KOD_FONT + 3, new RectangleF(83.86f, (72.49f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, tcp.HDOPRH.Rows.Count > 0 ? tcp.HDOPRH[0].HDOPRH01N : "---", KOD_FONT + 3, new RectangleF(7.94f, (76.81f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, tcp.HDOPRH.Rows.Count > 0 ? tcp.HDOPRH[0].HDOPRH02N : "---", KOD_FONT + 3, new RectangleF(83.86f, (76.98f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, tcp.H22, KOD_FONT + 3, new RectangleF(7.94f, (80.42f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // Only the first GS entry is read: GS02 goes under the sensitive goods quantity
                // caption and GS01 under the sensitive goods code caption. Both use ToString, and
                // an item without GS prints blanks.
                iPrnItem = prn.APiText(-1, g.GS.Count > 0 ? ((GS)g.GS[0]).GS02.ToString() : "", KOD_FONT + 3, new RectangleF(20.37f, (84.66f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, g.GS.Count > 0 ? ((GS)g.GS[0]).GS01.ToString() : "", KOD_FONT + 3, new RectangleF(53.17f, (84.66f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // G41 sits in the S29 cell of the bottom row.
                iPrnItem = prn.APiText(-1, g.G41, KOD_FONT + 3, new RectangleF(75.93f, (84.39f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // Right column of the row: G04 on the description line, then GTCE01 and GSTCE01
                // under the recipient captions, and G28 under the previous document caption (40).
                iPrnItem = prn.APiText(-1, g.G04, KOD_FONT + 3, new RectangleF(96.98f, (52.98f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, g.GTCE01, KOD_FONT + 3, new RectangleF(97.14f, (56.35f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, g.GSTCE01, KOD_FONT + 3, new RectangleF(97.09f, (59.95f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, G28, KOD_FONT + 3, new RectangleF(97.35f, (64.81f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // The first GSM01 goes under the special mentions caption (44/2), and G44 under
                // the consignment reference caption (7).
                iPrnItem = prn.APiText(-1, g.GSM.Count > 0 ? ((GSM)g.GSM[0]).GSM01 : "", KOD_FONT + 3, new RectangleF(97.35f, (68.52f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, g.G44, KOD_FONT + 3, new RectangleF(97.35f, (72.22f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // GC is written with its full namespace, which keeps it apart from System.GC, also
                // in scope through the using System directive. The first GC01 goes under the
                // container numbers caption.
                iPrnItem = prn.APiText(-1, g.GC.Count > 0 ? ((ZallaDor.Ncts.Klient.Tcp.GC)g.GC[0]).GC01 : "", KOD_FONT + 3, new RectangleF(97.35f, (76.46f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // G02 goes under the commodity code caption (33).
                iPrnItem = prn.APiText(-1, g.G02, KOD_FONT + 3, new RectangleF(97.35f, (80.42f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // The header value tcp.H02 is printed as each item's declaration type; G10 and G11
                // follow in the dispatch and destination country cells.
                iPrnItem = prn.APiText(-1, tcp.H02, KOD_FONT + 3, new RectangleF(97.35f, (84.39f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, g.G10, KOD_FONT + 3, new RectangleF(119.84f, (84.39f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, g.G11, KOD_FONT + 3, new RectangleF(138.89f, (84.39f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // G06 and G08 print under the gross and net mass captions, blank when not set.
                iPrnItem = prn.APiText(-1, g.G06.IsSet ? g.G06.ToString() : "", KOD_FONT + 3, new RectangleF(157.67f, (80.69f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                iPrnItem = prn.APiText(-1, g.G08.IsSet ? g.G08.ToString() : "", KOD_FONT + 3, new RectangleF(157.67f, (84.39f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

                // G40 is printed in the UNDG cell at the left of the bottom row.
                iPrnItem = prn.APiText(-1, g.G40, KOD_FONT + 3, new RectangleF(7.94f, (84.66f + posunY), 0, 0), false, false, false);
                if (_arr != null) _arr.Add(iPrnItem);

            }
        }
    }
}
