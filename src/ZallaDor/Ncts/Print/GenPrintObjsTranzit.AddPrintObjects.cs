/*
 * Lays out a transit document on a PrnEngine in three stages that must run in this order: a form
 * page of 194 by 266, then continuation pages listing the entries of tcp.G, then page numbers
 * written onto every page. The form stage draws one of two fixed grids, chosen by tcp.H65, and
 * fills it from tcp fields, lookup helpers, and the m_CelPopis and m_CelZeme values that CelPars
 * sets. The goods stage lays out each entry from its own top edge and collects its objects in
 * printList. It then either shifts them under the previous entry or moves them onto a fresh page.
 * Numbering runs last because it needs the final PageCount.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Print
{
    internal partial class GenPrintObjsTranzit
    {
        /// <summary>
        /// All output is the objects this method adds to prn. grph is read only by the measuring
        /// overload of APiText in the goods loop, so entry heights depend on the Graphics passed
        /// in. The form page uses fixed rectangles and does not consult grph.
        /// </summary>
        public void AddPrintObjects(PrnEngine prn, Graphics grph)
        {
            // Holds whatever object the most recent APiText, APiLine, APiEAN or APiPolyLine call
            // returned. Each call overwrites it, and it matters only for the optional add to
            // printList that follows each call.
            IPrnItem prnItem = null;
            // Whether this list is null decides whether each new object is collected. Only
            // collected objects are later shifted by RecalcTop or moved by ObjsToPage, so the null
            // phase leaves the form page objects at their drawn coordinates.
            ArrayList printList = null;
            // The first page is 194 by 266. All the form coordinates below assume this size.
            prn.AddPage(194, 266);
            // When H08 is "1", a separate layout built by AddTBDD replaces everything here,
            // including the goods pages and the page numbers.
            if (tcp.H08 == "1")
            {
                // Both arguments are passed by reference, so AddTBDD may replace prn or printList.
                // This method reads neither of them again on this path.
                AddTBDD(ref prn, ref printList);
                // This return also skips the goods loop and the numbering block at the end of the
                // method, so this method does not set ActivePage on the H08 path.
                return;
            }
            // H65 selects between two form layouts. Value 1 draws the grid below, and any other
            // value (including unset) draws the grid in the else branch. Goods pages and numbering
            // are shared.
            if (tcp.H65.IsSet && tcp.H65 == (CeleCislo)1L)
            {
                // A horizontal rule takes a start x, an end x and a y. This one is the top of the
                // cell whose heading "2 Odesílatel / vývozce" sits just below it at 17.5, 5.5. It
                // ends at x 102, where the vertical at 102 (y 14 to 59) and the top box framed
                // from 102 to 140 begin.
                prnItem = prn.APiLineH(-1, 17, 102, 5);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 31 serves two cells. It is the bottom of boxes 5 and 6, whose
                // headings are at y 23.5, and the top of box 8 and of the return-copy block, whose
                // headings sit at y 31.5. It stops at x 147, where the vertical at 147 from 23 to
                // 31 closes box 6.
                prnItem = prn.APiLineH(-1, 17, 147, 31);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This rule splits the column from 102 to 147 at y 23. Boxes 3 and 4 (headings at
                // 14.5) are above it, and boxes 5 and 6 are below. The vertical at 118 from 5 to
                // 31 divides both pairs.
                prnItem = prn.APiLineH(-1, 102, 147, 23);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 51 ends box 8 on the left and opens box 15, whose heading sits at
                // 102.5, 51.5. The country text for H09 is placed under that heading at 102, 54,
                // in a rectangle 50 wide.
                prnItem = prn.APiLineH(-1, 17, 152, 51);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This rule spans 102 to 194 at y 59. The heading "17 Země určení" sits just below
                // it at 152.5, 59.5, and the text for H04 goes in at 152, 62.
                prnItem = prn.APiLineH(-1, 102, 194, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the top of box 18 at y 68. It stops at x 99, where the notch polyline
                // from (90,73) to (99,68) closes the right end of the vehicle row.
                prnItem = prn.APiLineH(-1, 17, 99, 68);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the bottom of the vehicle identifier row at y 78. It ends at x 90, where
                // the notch for the first QSPV02 value begins. That value is placed at 90, 68 in a
                // 9 by 10 rectangle.
                prnItem = prn.APiLineH(-1, 17, 90, 78);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The bold rules at y 15 and y 88 cut the side strip between x 10 and 17 into
                // three cells: 5 to 15 holds "1", 15 to 88 holds "2", and 88 to 98 holds "1"
                // again. The rectangles of those three texts match the cells exactly.
                prnItem = prn.APiLineHB(-1, 10, 17, 15);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineHB(-1, 10, 17, 88);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This rule and the next one, at y 98 from 17 to 102, close the upper form. The
                // gap from x 10 to 17 is left open because the frame of the side strip, drawn
                // later by a polyline, already has an edge there.
                prnItem = prn.APiLineH(-1, 0, 10, 98);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 17, 102, 98);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Rules at y 110, 119 and 127 stack the weight cells between x 152 and 181. The
                // headings sit half a unit under each rule (110.5 and 119.5), and H45 is placed at
                // 152, 113. The rule at 110 starts at x 122, where the item-number notch ends at
                // (122,105).
                prnItem = prn.APiLineH(-1, 122, 181, 110);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 152, 181, 119);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 127 opens box 40, whose heading is at 132.5, 127.5. It starts at x
                // 132, where the stepped left edge of the column for boxes 33 to 40 runs down from
                // y 98.
                prnItem = prn.APiLineH(-1, 132, 181, 127);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 135 closes box 40 and runs to the right edge of the page at 194.
                prnItem = prn.APiLineH(-1, 132, 194, 135);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the top of box 44 at y 139, from 0 to 132. The "44" marker and its
                // caption sit at 0.5 and 4 on 139.5, and the route text of box 44 is placed at
                // 17.5, 139.5 in a rectangle 100 wide.
                prnItem = prn.APiLineH(-1, 0, 132, 139);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // A full-width bold rule at y 159 opens box 55 and separates the form's item area
                // above from the transhipment and confirmation blocks below.
                prnItem = prn.APiLineHB(-1, 0, 194, 159);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Rules at y 162, 165 and 169 give box 55 its rows for the new means of transport,
                // the container entry and the footnote. The labels for those rows sit half a unit
                // under them on both halves (162.5, 166.5 and 169.5).
                prnItem = prn.APiLineH(-1, 17, 194, 162);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 17, 177, 165);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 37, 116, 165);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 121, 194, 165);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 17, 177, 169);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 37, 116, 169);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 121, 194, 169);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 172 closes box 55 and opens box F. Its "F" marker is at 0.5,
                // 172.5, and its caption is at 3, 173.
                prnItem = prn.APiLineH(-1, 0, 194, 172);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the top of box C at y 193, from 141 to the right edge. The stepped
                // polyline drawn later, from (0,193) through (141,193) and (141,218) to (194,218),
                // gives the box its left and bottom edges.
                prnItem = prn.APiLineH(-1, 141, 194, 193);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 209 ends the left part of box 50, which is headed at 193.5, and
                // opens box 51. The caption of box 51 starts at 3, 209.9.
                prnItem = prn.APiLineH(-1, 0, 102, 209);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 218 is the top of the five office columns, which run down to 228.
                // The verticals at 48, 79, 110, 141 and 168 between 218 and 228 divide them, and
                // the office texts start at 219.5.
                prnItem = prn.APiLineH(-1, 17, 141, 218);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // A full-width rule at y 228 opens boxes 52 and 53. The guarantee reference text
                // starts at 16.5, 228.5, and CODS01 goes on the same row at 174.
                prnItem = prn.APiLineH(-1, 0, 194, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 0, 92, 236);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // A vertical takes an x, then a start y and an end y. The line at x 17 from 98 to
                // 228 is the left edge of the value column for boxes 31 through 52.
                prnItem = prn.APiLineV(-1, 17, 98, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This vertical splits the top box (102 to 140) at x 115 between y 5 and 14. The
                // heading "1  R E Ž I M" sits at 103.5, 0.5, and H03 is placed at 119, 3 in a 21
                // by 12 rectangle.
                prnItem = prn.APiLineV(-1, 115, 5, 14);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 118 from 5 to 31 divides boxes 3 and 4 and boxes 5 and 6. It
                // matches the headings at 102.5 and 118.5.
                prnItem = prn.APiLineV(-1, 118, 5, 31);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 110 from 17 to 23 splits box 3 into two cells: 102 to 110 and 110
                // to 118. The numbering block at the end of the method writes the page number into
                // the first cell and the page total into the second.
                prnItem = prn.APiLineV(-1, 110, 17, 23);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The page edge at x 194 closes box 17 on the right between y 59 and 68.
                prnItem = prn.APiLineV(-1, 194, 59, 68);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 102 from 14 to 59 is the left edge of boxes 3 to 15, under the top
                // box.
                prnItem = prn.APiLineV(-1, 102, 14, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 140, 14, 23);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 147, 23, 31);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 152 separates the country boxes between 51 and 68. The next call
                // uses the same x from 77 to 98 to separate box 56 from G, whose heading is at
                // 152.5, 68.5.
                prnItem = prn.APiLineV(-1, 152, 51, 68);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 152, 77, 98);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Between y 106 and 127, the verticals at 152 and 181 bound the gross and net
                // weight cells on either side.
                prnItem = prn.APiLineV(-1, 152, 106, 127);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 181, 110, 127);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 102 from 159 to 209 divides boxes 55 and F into left and right
                // halves. It continues beside box 50 down to the top of box 51.
                prnItem = prn.APiLineV(-1, 102, 159, 209);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // These five verticals between y 218 and 228 are the right edges of the office
                // columns. The officeColumns table further down (18, 49, 80, 111, 142, 169) starts
                // each column one unit right of a drawn vertical.
                prnItem = prn.APiLineV(-1, 48, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 79, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 110, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 141, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 168, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The bold verticals at 132 (232 to 236) and 141 (228 to 236) frame the small code
                // cell of box 52. The first GU01 is printed there at 132, 230, in an 8 by 6
                // rectangle.
                prnItem = prn.APiLineVB(-1, 132, 232, 236);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineVB(-1, 141, 228, 236);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 146 from 240 to 265 separates the return-copy texts at 146.5 from
                // the rest of box I.
                prnItem = prn.APiLineV(-1, 146, 240, 265);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the closed frame of the side strip, from x 10 to 17 and y 5 to 98. Its
                // bottom edge fills the gap left by the rules at y 98.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(10, 5), new Point(17, 5), new Point(17, 98), new Point(10, 98), new Point(10, 5) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the closed frame of the top box, from 102 to 140 and 0 to 14. It holds
                // the box 1 heading and the H03 text.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(102, 0), new Point(140, 0), new Point(140, 14), new Point(102, 14), new Point(102, 0) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This open notch, from (90,73) down to 78, across to 99 and up to 68, closes box
                // 18 on the right. The first QSPV02 value is placed inside it.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(90, 73), new Point(90, 78), new Point(99, 78), new Point(99, 68) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This frame encloses box 56 and box G from x 102 to 194 and y 68 to 98. The box
                // 56 captions sit at 108.5, and the G heading sits at 152.5.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(102, 68), new Point(194, 68), new Point(194, 98), new Point(102, 98), new Point(102, 68) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This notch frames the item-number cell from 115 to 122 under the box 32 heading.
                // The "---" text drawn later is placed at 115, 104 in a 7 by 6 rectangle inside
                // it. Its open end at (122,105) meets the rule at y 110 that starts at 122.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(115, 98), new Point(115, 110), new Point(122, 110), new Point(122, 105) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This single-width stepped line is the left edge of the column for boxes 33 to
                // 40. It runs from y 98 down to 144, steps right to x 159, and then runs down to
                // the bold rule at 159.
                prnItem = prn.APiPolyLine(-1, 1, new Point[] { new Point(132, 98), new Point(132, 144), new Point(159, 144), new Point(159, 159) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // These 5 by 4 squares sit just left of each "(1) Číslo nového kontejneru:" label
                // (at 33.5 and 118.5), one per half of box 55. The "(1)" footnote text sits under
                // them at 169.5.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(113, 165), new Point(118, 165), new Point(118, 169), new Point(113, 169), new Point(113, 165) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(28, 165), new Point(33, 165), new Point(33, 169), new Point(28, 169), new Point(28, 165) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // These 3 by 6 boxes, at 21 to 24 and 106 to 109 and spanning y 183 to 189, come
                // just before the "Údaje již zadané do systému" labels at 24.5 and 109.5 in both
                // halves of box F.
                prnItem = prn.APiPolyLine(-1, 1, new Point[] { new Point(21, 183), new Point(24, 183), new Point(24, 189), new Point(21, 189), new Point(21, 183) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 1, new Point[] { new Point(106, 183), new Point(109, 183), new Point(109, 189), new Point(106, 189), new Point(106, 183) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // In one stroke, this line draws the top of box 50 from 0 to 141, the left edge of
                // box C down to 218, and the bottom of box C across to 194.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(0, 193), new Point(141, 193), new Point(141, 218), new Point(194, 218) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(92, 265), new Point(92, 236), new Point(194, 236) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The side-strip markers "1" and "2" use sizes 20 and 12. Their rectangles cover
                // exactly the cells cut by the bold rules at 15 and 88. For each marker, the last
                // int argument is the same number as its text.
                prnItem = prn.APiText(-1, "1", 20, new RectangleF(10f, 5f, 7f, 10f), false, true, false, 0, 1, 1);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "1", 20, new RectangleF(10f, 88f, 7f, 10f), false, true, false, 0, 1, 1);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "2", 12, new RectangleF(10f, 15f, 7f, 73f), true, true, false, 0, 1, 2);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // textD31 is a member of the class, not a tcp field. It is printed in the value
                // area of box 31 from 17.5, 118.5 in a rectangle 115 wide, and the other layout
                // prints it at the same place.
                prnItem = prn.APiText(-1, textD31, 12, new RectangleF(17.5f, 118.5f, 115f, 0f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The note is printed only when the option is on and H04 is "CZ".
                if (poznamkaD18 && (tcp.H04 != null) && (tcp.H04 == "CZ") && (tcp.Poznamka != null) && (tcp.Poznamka != ""))
                {
                    // Only the first space-separated word of the note is printed. Split always
                    // returns at least one element, so the fallback is not used for a non-empty
                    // note.
                    string[] noteWords = tcp.Poznamka.Split(new char[] { ' ' });
                    // The rectangle at 19.5, 82.5, 80 by 15, puts the word in the lower part of
                    // box 18, between the rule at y 78 and the rule at y 98.
                    prnItem = prn.APiText(-1, (noteWords.Length != 0) ? noteWords[0] : tcp.Poznamka, 10, new RectangleF(19.5f, 82.5f, 80f, 15f), false, false, false, 0, 1, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // The declarant line is also limited to H04 "CZ" and a non-empty REP01.
                if (deklarantD50 && (tcp.H04 != null) && (tcp.H04 == "CZ") && (tcp.REP01 != null) && (tcp.REP01 != ""))
                {
                    // REP01 goes into the cell between the verticals at 102 and 141, under the
                    // rule at 193, in a 35 by 10 rectangle beside box 50.
                    prnItem = prn.APiText(-1, tcp.REP01, 10, new RectangleF(104.5f, 194.5f, 35f, 10f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // Headings use size 8 and a zero-size rectangle anchored half a unit inside the
                // top-left corner of their cell. For example, 103.5, 0.5 is used for the box whose
                // corner is at 102, 0.
                prnItem = prn.APiText(-1, "1  R E Ž I M", 8, new RectangleF(103.5f, 0.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "2 Odesílatel / vývozce", 8, new RectangleF(17.5f, 5.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The "č." marker at 66.5 comes before the number printed on the same line at 70.5
                // from TCR07. The same pairing is used for box 8 (TCE07 at 70.5, 32.5) and box 50
                // (TP07 at 69.5, 193.5).
                prnItem = prn.APiText(-1, "č.", 8, new RectangleF(66.5f, 5.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "3 Tiskopisy", 8, new RectangleF(102.5f, 14.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "4 Ložné listy", 8, new RectangleF(118.5f, 14.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "5 Položky", 8, new RectangleF(102.5f, 23.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "6 Nákl. kusy celkem", 8, new RectangleF(118.5f, 23.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "8 Příjemce", 8, new RectangleF(17.5f, 31.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "č.", 8, new RectangleF(66.5f, 31.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This label heads the block that the CMT fields fill from 109.5, 34.5 downward.
                // It shares the 31.5 row with the box 8 heading.
                prnItem = prn.APiText(-1, "Zpětný list zaslat:", 8, new RectangleF(102.5f, 31.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "15 Země odeslání / vývozu", 8, new RectangleF(102.5f, 51.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "17 Země určení", 8, new RectangleF(152.5f, 59.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "18 Poz. zn. a st. přísl. doprav. prostředku při odjezdu", 8, new RectangleF(17.5f, 68.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Box 56 has its number at 102.5, 68.5 and two caption lines at 108.5 on rows 68.5
                // and 70.5.
                prnItem = prn.APiText(-1, "56", 8, new RectangleF(102.5f, 68.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Jiné události během přepravy", 8, new RectangleF(108.5f, 68.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Skutková podstata a přijatá opatření", 8, new RectangleF(108.5f, 70.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the heading of box G, in the right part of the frame from 68 to 98, east
                // of the vertical at 152.
                prnItem = prn.APiText(-1, "G POTVRZENÍ PŘÍSLUŠNÝCH ÚŘADŮ", 8, new RectangleF(152.5f, 68.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "31", 8, new RectangleF(0.5f, 98.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Multi-line captions use embedded \r\n breaks inside a 14 by 39 rectangle, so the
                // text takes three lines in the narrow column between x 4 and 18.
                prnItem = prn.APiText(-1, "Nákladové\r\nkusy a označení\r\nzboží", 8, new RectangleF(4f, 98.5f, 14f, 39f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Značky a čísla – Č. kontejneru – Počet a druh", 8, new RectangleF(17.5f, 98.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The box 32 heading at 115.5 sits directly above the framed item-number cell.
                prnItem = prn.APiText(-1, "32 Poř. č. pol.", 8, new RectangleF(115.5f, 98.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "33 Zbožový kód", 8, new RectangleF(132.5f, 98.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // These two headings, at 110.5 and 119.5, sit half a unit under the rules at y 110
                // and 119, to the right of the vertical at 152.
                prnItem = prn.APiText(-1, "35 Hrubá hmotnost (kg)", 8, new RectangleF(152.5f, 110.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "38 Vlastní hmotnost (kg)", 8, new RectangleF(152.5f, 119.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "40 Souhrnná deklarace / Předchozí doklad", 8, new RectangleF(132.5f, 127.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "44", 8, new RectangleF(0.5f, 139.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The box 44 caption is held in a 12 by 18 rectangle, so it wraps inside the
                // narrow column left of x 17.
                prnItem = prn.APiText(-1, "Zvláštní záznamy / předložené podklady / osvědčení a povolení", 8, new RectangleF(4f, 139.5f, 12f, 18f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Box 55 repeats its labels in the right half, shifted by 85 units: "Místo a
                // země:" at 17.5 and 102.5, the container labels at 33.5 and 118.5, and the
                // squares at 28 and 113.
                prnItem = prn.APiText(-1, "55 Překládky", 8, new RectangleF(0.5f, 159.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Místo a země:", 8, new RectangleF(17.5f, 159.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Místo a země:", 8, new RectangleF(102.5f, 159.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Pozn. značka a st. přísl. nového dopr. prostředku:", 8, new RectangleF(17.5f, 162.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Pozn. značka a st. přísl. nového dopr. prostředku:", 8, new RectangleF(102.5f, 162.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Kontejner", 8, new RectangleF(17.5f, 166.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "(1) Číslo nového kontejneru:", 8, new RectangleF(33.5f, 166.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Kontejner", 8, new RectangleF(102.5f, 166.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "(1) Číslo nového kontejneru:", 8, new RectangleF(118.5f, 166.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "(1) Zapsat se musí 1, pokud ANO, a 0, pokud NE.", 8, new RectangleF(17.5f, 169.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "(1) Zapsat se musí 1, pokud ANO, a 0, pokud NE.", 8, new RectangleF(102.5f, 169.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "F", 8, new RectangleF(0.5f, 172.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This caption uses size 7 in a 14 by 22 rectangle starting at 3, 173, so it wraps
                // within the column left of the value area of box F.
                prnItem = prn.APiText(-1, "POTVRZENÍ PŘÍSLUŠNÝCH ÚŘADŮ", 7, new RectangleF(3f, 173f, 14f, 22f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The box F labels repeat in the right half from 102.5 onward, but the offsets
                // differ from label to label: "Označení:" is at 64.5 and 154.5, and "Razítko:" is
                // at 79.5 and 162.5. The right half is therefore not a single shifted copy.
                prnItem = prn.APiText(-1, "Nové závěry:   Počet:", 8, new RectangleF(17.5f, 172.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Označení:", 8, new RectangleF(64.5f, 172.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Podpis:", 8, new RectangleF(17.5f, 178.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Razítko:", 8, new RectangleF(79.5f, 178.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Údaje již zadané do systému", 8, new RectangleF(24.5f, 184.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Nové závěry:   Počet:", 8, new RectangleF(102.5f, 172.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Označení:", 8, new RectangleF(154.5f, 172.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Podpis:", 8, new RectangleF(102.5f, 178.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Razítko:", 8, new RectangleF(162.5f, 178.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Údaje již zadané do systému", 8, new RectangleF(109.5f, 184.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the heading of box 50. The TP address lines below it go at x 22.5,
                // starting at 196.5 and stepping by 3 units.
                prnItem = prn.APiText(-1, "50 Hlavní povinný", 8, new RectangleF(17.5f, 193.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "č.", 8, new RectangleF(66.5f, 193.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The heading of box C sits inside the frame drawn by the stepped polyline. The
                // text for this layout is printed under it at 144.5, 197.
                prnItem = prn.APiText(-1, "C ÚŘAD ODESLÁNÍ", 8, new RectangleF(141.5f, 193.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "51", 8, new RectangleF(0.5f, 209.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This size 7 caption has four lines, split by \r\n, in a 15 by 24 rectangle that
                // fits the caption column of box 51.
                prnItem = prn.APiText(-1, "Předpokládané\r\npohraniční\r\ncelní úřady\r\n(a země)", 7, new RectangleF(3f, 209.9f, 15f, 24f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "52", 8, new RectangleF(0.5f, 228.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Zajištění", 8, new RectangleF(4f, 228.5f, 12f, 6f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "neplatí pro", 8, new RectangleF(4f, 232.5f, 12f, 6f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This label heads the small code cell between the bold verticals at 132 and 141.
                // The first GU01 fills that cell further down.
                prnItem = prn.APiText(-1, "Kód", 8, new RectangleF(133.5f, 228.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the heading of box 53. CODS01 is printed on the heading row at 174,
                // 228.5, and the text PopisCeluKodZeme returns for it goes on the next row at
                // 142.5, 232.5.
                prnItem = prn.APiText(-1, "53 Celní úřad určení (a země)", 8, new RectangleF(141.5f, 228.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The box D labels start at x 3.5 on rows 240.5, 245.5, 249.5 and 253.5. Their
                // values go in at x 29.5 on the same rows; the result text is the exception, at
                // 14.5, 239.5.
                prnItem = prn.APiText(-1, "D KONTROLA CELNÍM ÚŘADEM ODESLÁNÍ", 8, new RectangleF(0.5f, 236.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Výsledek:", 8, new RectangleF(3.5f, 240.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Přiložené závěry:   Počet:", 8, new RectangleF(3.5f, 245.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Označení:", 8, new RectangleF(5.5f, 249.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Lhůta (poslední den):", 8, new RectangleF(3.5f, 253.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "I KONTROLA CELNÍM ÚŘADEM URČENÍ", 8, new RectangleF(92.5f, 236.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Datum dodání:", 8, new RectangleF(92.5f, 240.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Kontrola závěr:", 8, new RectangleF(92.5f, 245.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Poznámky:", 8, new RectangleF(92.5f, 253.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The return-copy note sits right of the vertical at 146, on rows 240.5 to 256.5,
                // with "Podpis:" and "Razítko:" sharing the last row.
                prnItem = prn.APiText(-1, "Zpětný list poslán zpět", 8, new RectangleF(146.5f, 240.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "dne", 8, new RectangleF(146.5f, 245.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "po zaevidování pod", 8, new RectangleF(146.5f, 249.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "číslem:", 8, new RectangleF(146.5f, 252.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Podpis:", 8, new RectangleF(146.5f, 256.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Razítko:", 8, new RectangleF(177.5f, 256.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The stamp is drawn only for the H65 = 1 layout and only when printStamp is set.
                if (tcp.H65.IsSet && tcp.H65 == (CeleCislo)1L && printStamp)
                {
                    // The offsets move the whole stamp up and left onto the office area. For
                    // example, the top-left corner 147,241 becomes 139,195 and the bottom-right
                    // 203,266 becomes 195,220.
                    int stampOffsetX = -8;
                    // Both offsets are added to every coordinate of the stamp below, including the
                    // float text rectangles, so changing the two values moves the whole stamp as
                    // one unit.
                    int stampOffsetY = -46;
                    // This is the outer frame of the stamp. After the offsets, it runs from x 139
                    // to 195 and from y 195 to 220.
                    prnItem = prn.APiPolyLine(-1, 1, new Point[]
                    {
                        new Point(147 + stampOffsetX, 241 + stampOffsetY),
                        new Point(147 + stampOffsetX, 266 + stampOffsetY),
                        new Point(203 + stampOffsetX, 266 + stampOffsetY),
                        new Point(203 + stampOffsetX, 241 + stampOffsetY),
                        new Point(147 + stampOffsetX, 241 + stampOffsetY)
                    });
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The rules at 249 and 257 (203 and 211 after the offset) split the stamp into
                    // three rows of 8, 8 and 9 units.
                    prnItem = prn.APiLineH(-1, 147 + stampOffsetX, 203 + stampOffsetX, 249 + stampOffsetY);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiLineH(-1, 147 + stampOffsetX, 203 + stampOffsetX, 257 + stampOffsetY);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The top row (195 to 203) is divided at x 149, which is 157 minus 8. The "CZ"
                    // text goes left of the divider, and the office cell from 149 to 194 goes
                    // right of it.
                    prnItem = prn.APiLineV(-1, 157 + stampOffsetX, 241 + stampOffsetY, 249 + stampOffsetY);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The middle row (203 to 211) is divided at x 169, which is 177 minus 8. H01
                    // and the date are placed on this row.
                    prnItem = prn.APiLineV(-1, 177 + stampOffsetX, 249 + stampOffsetY, 257 + stampOffsetY);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The bottom row (211 to 220) is divided at x 160, which is 168 minus 8. This
                    // matches the KodoveCislo rectangle from 139 (21 wide) and the
                    // CisloJednacihoPovoleni rectangle from 161.
                    prnItem = prn.APiLineV(-1, 168 + stampOffsetX, 257 + stampOffsetY, 266 + stampOffsetY);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // This size 15 marker is placed in the top-left cell, at 141, 197 after the
                    // offsets.
                    prnItem = prn.APiText(-1, "CZ", 15, new RectangleF(149f + stampOffsetX, 243f + stampOffsetY, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The stamp settings choose what fills the top-right cell: the code, the
                    // description, or both stacked in two 4-high rows. Any other setting leaves
                    // the cell empty.
                    if (printStampSettings == NctsDocumentStampSettings.CU_CODE)
                    {
                        // In code-only mode, one size 15 text fills the whole 45 by 7 office cell,
                        // starting at 149, 196.
                        prnItem = prn.APiText(-1, ReduCelu(tcp.CODP01), 15, new RectangleF(157f + stampOffsetX, 242f + stampOffsetY, 45f, 7f), false, false, false, 0, 1, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    else if (printStampSettings == NctsDocumentStampSettings.CU_DESCRIPTION)
                    {
                        // In description-only mode, the description is printed at size 10 in the
                        // same 45 by 7 cell at 149, 196.
                        prnItem = prn.APiText(-1, PopisCelu2(ReduCelu(tcp.CODP01), false), 10, new RectangleF(157f + stampOffsetX, 242f + stampOffsetY, 45f, 7f), false, false, false, 0, 1, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    else if (printStampSettings == NctsDocumentStampSettings.CU_CODE_AND_DESCRIPTION)
                    {
                        // In code-and-description mode, the description takes the upper 4-high
                        // strip from y 195.5, and the code takes the lower strip from y 199 (245
                        // minus 46) at size 12. Together the two strips cover 195.5 to 203.
                        prnItem = prn.APiText(-1, PopisCelu2(ReduCelu(tcp.CODP01), false), 10, new RectangleF(157f + stampOffsetX, 241.5f + stampOffsetY, 45f, 4f), false, false, false, 0, 1, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, ReduCelu(tcp.CODP01), 12, new RectangleF(157f + stampOffsetX, 245f + stampOffsetY, 45f, 4f), false, false, false, 0, 1, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    // H01 goes on the middle row at y 208 (254 minus 46), in a rectangle 37 wide
                    // starting at x 137 (145 minus 8).
                    prnItem = prn.APiText(-1, tcp.H01, 10, new RectangleF(145f + stampOffsetX, 254f + stampOffsetY, 37f, 0f), false, false, false, 0, 1, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The date is printed as yyyyMMdd, compact enough for the 25-wide cell. If
                    // unset, the cell is blank.
                    prnItem = prn.APiText(-1, tcp.QPOD01.IsSet ? tcp.QPOD01.ToString("yyyyMMdd") : "", 15, new RectangleF(178f + stampOffsetX, 253f + stampOffsetY, 25f, 0f), false, false, false, 0, 1, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // Codes up to five characters get the larger size 17. Longer codes, or a null
                    // authorisation number, use 15 and sit half a unit higher.
                    if ((tcp.CisloJednacihoPovoleni != null) && (tcp.KodoveCislo != null) && (tcp.KodoveCislo.Length <= 5))
                    {
                        // Both branches print KodoveCislo at x 139, 21 wide. For example, with
                        // both values set, "12345" (five characters) gets size 17 at y 216, and
                        // "123456" gets size 15 at y 215.5.
                        prnItem = prn.APiText(-1, tcp.KodoveCislo, 17, new RectangleF(147f + stampOffsetX, 262f + stampOffsetY, 21f, 0f), false, false, false, 0, 1, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    else
                    {
                        prnItem = prn.APiText(-1, tcp.KodoveCislo, 15, new RectangleF(147f + stampOffsetX, 261.5f + stampOffsetY, 21f, 0f), false, false, false, 0, 1, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    // The authorisation number is printed in the bottom-right cell from x 161 (169
                    // minus 8) at y 216, 34 wide, at size 12 whichever size KodoveCislo got.
                    prnItem = prn.APiText(-1, tcp.CisloJednacihoPovoleni, 12, new RectangleF(169f + stampOffsetX, 262f + stampOffsetY, 34f, 0f), false, false, false, 0, 1, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // H01 is printed at size 14 at the top right, starting at 147.5 and slightly above
                // the page top (y -0.5). The barcode below it starts at 140, 4. The other layout
                // places these two items 2 and 3 units lower.
                prnItem = prn.APiText(-1, tcp.H01, 14, new RectangleF(147.5f, -0.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The barcode is drawn only for a non-empty H01. The number above it is printed
                // even when it is empty.
                if ((tcp.H01 != null) && (tcp.H01 != ""))
                {
                    prnItem = prn.APiEAN(-1, 140, 4, tcp.H01);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // When the consignor is not given per consignment, "RUZNI" replaces the address.
                // When it is given but empty, "---" is printed.
                if (tcp.ZucastnenyOdesilatelProZasilku)
                {
                    // Only TCR01 is tested. Once it has text, TCR02 to TCR07 are printed as they
                    // are. TCR03 and TCR04 share one line joined by a space, and TCR05 is replaced
                    // by the text PopisZeme returns before printing.
                    if ((tcp.TCR01 != null) && (tcp.TCR01 != ""))
                    {
                        prnItem = prn.APiText(-1, tcp.TCR01, 10, new RectangleF(23.5f, 9.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCR02, 10, new RectangleF(23.5f, 12.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCR03 + " " + tcp.TCR04, 10, new RectangleF(23.5f, 15.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, PopisZeme(tcp.TCR05), 10, new RectangleF(23.5f, 18.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCR07, 10, new RectangleF(70.5f, 6.5f, 0f, 0f), false, false, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    else
                    {
                        // The placeholder sits at 29.5, 16.5, lower and further right than the
                        // first address line at 23.5, 9.5, so it is not in the position of the
                        // first address line.
                        prnItem = prn.APiText(-1, "---", 10, new RectangleF(29.5f, 16.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                }
                else
                {
                    // "RUZNI" sits at y 19.5, three units below the "---" placeholder of the
                    // consignor. For the consignee block, both of these texts sit at the same
                    // 39.5.
                    prnItem = prn.APiText(-1, "RUZNI", 10, new RectangleF(29.5f, 19.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // H03 is placed in the top box at 119, 3, in a 21 by 12 rectangle. The other
                // layout uses the same rectangle.
                prnItem = prn.APiText(-1, tcp.H03, 10, new RectangleF(119f, 3f, 21f, 12f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // In this layout, box 4 gets a fixed "---". The other layout prints the computed
                // sheetCount at the same 118, 18.
                prnItem = prn.APiText(-1, "---", 10, new RectangleF(118f, 18f, 22f, 5f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The same rule applies to the consignee as to the consignor.
                if (tcp.ZucastnenyPrijemceProZasilku)
                {
                    if ((tcp.TCE01 != null) && (tcp.TCE01 != ""))
                    {
                        prnItem = prn.APiText(-1, tcp.TCE01, 10, new RectangleF(23.5f, 34.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCE02, 10, new RectangleF(23.5f, 37.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCE03 + " " + tcp.TCE04, 10, new RectangleF(23.5f, 40.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, PopisZeme(tcp.TCE05), 10, new RectangleF(23.5f, 43.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCE07, 10, new RectangleF(70.5f, 32.5f, 0f, 0f), false, false, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    else
                    {
                        prnItem = prn.APiText(-1, "---", 10, new RectangleF(29.5f, 39.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                }
                else
                {
                    prnItem = prn.APiText(-1, "RUZNI", 10, new RectangleF(29.5f, 39.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // The return-copy address is printed only when CMT01 is set, with CMT06 placed
                // before it.
                if ((tcp.CMT01 != null) && (tcp.CMT01 != ""))
                {
                    // CMT06 comes before CMT01 on the first line. The following lines use the same
                    // 3-unit steps (34.5, 37.5, 40.5 and 43.5) as the consignor and consignee
                    // blocks, with CMT03 and CMT04 sharing a line.
                    prnItem = prn.APiText(-1, tcp.CMT06 + " " + tcp.CMT01, 10, new RectangleF(109.5f, 34.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.CMT02, 10, new RectangleF(109.5f, 37.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.CMT03 + " " + tcp.CMT04, 10, new RectangleF(109.5f, 40.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, PopisZeme(tcp.CMT05), 10, new RectangleF(109.5f, 43.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // Unset counts print empty rather than "---".
                prnItem = prn.APiText(-1, tcp.H43.IsSet ? tcp.H43.ToString() : "", 10, new RectangleF(102f, 26f, 16f, 5f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // H44 fills box 6 from 118, 26 in a rectangle 29 wide. It sits next to H43, which
                // fills box 5 from 102, 26 in a rectangle 16 wide.
                prnItem = prn.APiText(-1, tcp.H44.IsSet ? tcp.H44.ToString() : "", 10, new RectangleF(118f, 26f, 29f, 5f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Countries print as descriptions from PopisZeme. Empty codes print "---".
                prnItem = prn.APiText(-1, ((tcp.H09 != null) && (tcp.H09 != "")) ? PopisZeme(tcp.H09) : "---", 10, new RectangleF(102f, 54f, 50f, 5f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // H04 is also the value tested for "CZ" before the note and REP01 are printed.
                // Here it is shown as the text PopisZeme returns, in box 17 at 152, 62.
                prnItem = prn.APiText(-1, ((tcp.H04 != null) && (tcp.H04 != "")) ? PopisZeme(tcp.H04) : "---", 10, new RectangleF(152f, 62f, 42f, 6f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // For example, QSPV01 values "AB1", "" and "CD2" give "AB1 CD2". If every value is
                // empty, or there are no rows, "---" is printed instead.
                string vehicleIds = "";
                // The vehicle identifiers are joined with single spaces, and empty ones are
                // skipped. The nationality comes from the first vehicle row only.
                foreach (QSPV vehicle in tcp.QSPV)
                {
                    if ((vehicle.QSPV01 != null) && (vehicle.QSPV01 != ""))
                    {
                        if (vehicleIds != "")
                        {
                            vehicleIds += " ";
                        }
                        vehicleIds += vehicle.QSPV01;
                    }
                }
                prnItem = prn.APiText(-1, (vehicleIds != "") ? vehicleIds : "---", 10, new RectangleF(21.5f, 71.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The first row is read by index only when Rows.Count is above zero. An empty QSPV
                // therefore prints "---" and never reaches tcp.QSPV[0].
                prnItem = prn.APiText(-1, (tcp.QSPV.Rows.Count > 0) ? tcp.QSPV[0].QSPV02 : "---", 10, new RectangleF(90f, 68f, 9f, 10f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // H45 is placed under the "35 Hrubá hmotnost (kg)" heading at 152, 113, in a 29 by
                // 6 rectangle.
                prnItem = prn.APiText(-1, tcp.H45.IsSet ? tcp.H45.ToString() : "", 10, new RectangleF(152f, 113f, 29f, 6f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // TP07 is printed whether or not TP01 is set. Only the address lines below depend
                // on TP01.
                prnItem = prn.APiText(-1, tcp.TP07, 10, new RectangleF(69.5f, 193.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                if ((tcp.TP01 != null) && (tcp.TP01 != ""))
                {
                    // The address lines step by 3 units from 196.5 to 205.5 at x 22.5. TP03 and
                    // TP04 share a line, and TP05 is printed as the text PopisZeme returns.
                    prnItem = prn.APiText(-1, tcp.TP01, 10, new RectangleF(22.5f, 196.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.TP02, 10, new RectangleF(22.5f, 199.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.TP03 + " " + tcp.TP04, 10, new RectangleF(22.5f, 202.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, PopisZeme(tcp.TP05), 10, new RectangleF(22.5f, 205.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // On the form page, the item-number cell gets "---". The G01 values appear only on
                // the continuation pages.
                prnItem = prn.APiText(-1, "---", 10, new RectangleF(115f, 104f, 7f, 6f), false, false, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The office of departure and the date are printed only for H65 = 0. For H65 = 1
                // the approved consignor's name is printed instead. An unset H65 prints neither.
                if (tcp.H65.IsSet && tcp.H65 == (CeleCislo)0L)
                {
                    prnItem = prn.APiText(-1, tcp.CODP01 + " " + PopisCeluKodZeme(tcp.CODP01), 10, new RectangleF(144.5f, 197f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.H34.IsSet ? tcp.H34.ToString(m_Format) : "", 10, new RectangleF(144.5f, 201f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                else if (tcp.H65.IsSet && tcp.H65 == (CeleCislo)1L)
                {
                    // NazevSchvalenehoOdesilatele is placed at 144.5, 197, the same spot where the
                    // other layout prints the office code and its description.
                    prnItem = prn.APiText(-1, tcp.NazevSchvalenehoOdesilatele, 10, new RectangleF(144.5f, 197f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // The six values are column boundaries between the drawn verticals 48 to 168, so
                // at most five offices are printed. Each column's width is the next boundary minus
                // 1 minus its own start; for example, 49 - 1 - 18 = 30.
                int[] officeColumns = new int[] { 18, 49, 80, 111, 142, 169 };
                // This starts at -1 so that the increment at the top of each pass makes the first
                // office index 0.
                int officeIndex = -1;
                // Offices are visited in COT order. The break runs before CelPars is called for a
                // sixth entry, so at most five CelPars calls happen here. For example, seven
                // offices give five printed columns, with indices 0 to 4.
                foreach (COT cot in tcp.COT)
                {
                    officeIndex++;
                    // This stops at the sixth office, because there is no right boundary left to
                    // compute its width. Further offices are not printed.
                    if (officeIndex == officeColumns.Length - 1)
                    {
                        break;
                    }
                    // CelPars fills m_CelPopis and m_CelZeme for this code. They are read
                    // immediately after, before the next office overwrites them.
                    CelPars(cot.COT01);
                    // Three texts share each column: the description at 219.5 (size 8, 4 high),
                    // COT01 at 222.5, and m_CelZeme at 224.5. They are drawn in the order
                    // description, m_CelZeme, code, but their y positions put the code between the
                    // other two.
                    prnItem = prn.APiText(-1, m_CelPopis, 8, new RectangleF((float)officeColumns[officeIndex], 219.5f, (float)(officeColumns[officeIndex + 1] - 1 - officeColumns[officeIndex]), 4f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, m_CelZeme, 10, new RectangleF((float)officeColumns[officeIndex], 224.5f, (float)(officeColumns[officeIndex + 1] - 1 - officeColumns[officeIndex]), 5f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, cot.COT01, 10, new RectangleF((float)officeColumns[officeIndex], 222.5f, (float)(officeColumns[officeIndex + 1] - 1 - officeColumns[officeIndex]), 5f), false, true, false, 0, 2, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // Only the first guarantee's GU01 is shown in the code box. When there are no
                // guarantees, or GU01 is null, the box is empty.
                prnItem = prn.APiText(-1, (tcp.GU.Count > 0) ? ((((GU)tcp.GU[0]).GU01 != null) ? ((GU)tcp.GU[0]).GU01.ToString() : "") : "", 10, new RectangleF(132f, 230f, 8f, 6f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // For example, two entries whose first GUF has GUF01 "R1" and "R2" give "R1, R2".
                // If the second GUF01 is empty but its GUF02 is "X", the result is "R1, X".
                // Entries with no GUF add nothing.
                string guaranteeRefs = "";
                for (int i = 0; i < tcp.GU.Count; i++)
                {
                    GU gu = (GU)tcp.GU[i];
                    if (gu.GUF.Count > 0)
                    {
                        // Only the first GUF of each guarantee is used. GUF01 is preferred, and
                        // GUF02 is used only when GUF01 is empty.
                        GUF guf = (GUF)gu.GUF[0];
                        if ((guf.GUF01 != null) && (guf.GUF01 != ""))
                        {
                            // The ", " separator is added only when another guarantee follows.
                            if (i + 1 < tcp.GU.Count)
                            {
                                guaranteeRefs = guaranteeRefs + guf.GUF01 + ", ";
                            }
                            else
                            {
                                guaranteeRefs += guf.GUF01;
                            }
                        }
                        else if ((guf.GUF02 != null) && (guf.GUF02 != ""))
                        {
                            if (i + 1 < tcp.GU.Count)
                            {
                                guaranteeRefs = guaranteeRefs + guf.GUF02 + ", ";
                            }
                            else
                            {
                                guaranteeRefs += guf.GUF02;
                            }
                        }
                    }
                }
                // The references are printed on the first row of box 52, from 16.5, 228.5, to the
                // right of the "Zajištění" caption.
                prnItem = prn.APiText(-1, guaranteeRefs, 10, new RectangleF(16.5f, 228.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // For example, one entry whose first GUF has GUFVE01 = 1 and GUFVN01 values "CH"
                // and "NO" gives "EU CH NO". The space before "CH" is added because the string
                // already holds "EU" at that point.
                string notValidFor = "";
                for (int i = 0; i < tcp.GU.Count; i++)
                {
                    GU gu = (GU)tcp.GU[i];
                    if (gu.GUF.Count > 0)
                    {
                        GUF guf = (GUF)gu.GUF[0];
                        // A flag value of 1 writes "EU" into the not-valid-for text. Country codes
                        // from GUFVN are then appended with spaces.
                        if (guf.GUFVE01 == (CeleCislo)1L)
                        {
                            notValidFor += "EU";
                        }
                        foreach (GUFVN gufvn in guf.GUFVN)
                        {
                            if (!(gufvn.GUFVN01 == ""))
                            {
                                if (notValidFor != "")
                                {
                                    notValidFor += " ";
                                }
                                notValidFor += gufvn.GUFVN01;
                            }
                        }
                        // A comma separates guarantees only when something has been collected and
                        // another guarantee follows.
                        if ((i + 1 < tcp.GU.Count) && (notValidFor.Length > 0))
                        {
                            notValidFor += ", ";
                        }
                    }
                }
                // An empty result prints "---" so the field never appears blank.
                if (notValidFor == "")
                {
                    notValidFor = "---";
                }
                prnItem = prn.APiText(-1, notValidFor, 10, new RectangleF(16.5f, 232.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The text PopisCeluKodZeme returns for CODS01 goes on the second line of box 53.
                // CODS01 itself is printed on the heading row at 174.
                prnItem = prn.APiText(-1, PopisCeluKodZeme(tcp.CODS01), 10, new RectangleF(142.5f, 232.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, tcp.CODS01, 10, new RectangleF(174f, 228.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // "A3" has a fixed text. Other result codes are described through PopisVYSL.
                if ((tcp.CRES02 != null) && (tcp.CRES02.Length > 0))
                {
                    // resultText is built only when CRES02 has at least one character. With a null
                    // or empty CRES02, no result object is created, while every other box D row
                    // adds one.
                    string resultText;
                    if (tcp.CRES02 == "A3")
                    {
                        resultText = "A3 - Schválený odesilatel";
                    }
                    else
                    {
                        resultText = tcp.CRES02 + " - " + PopisVYSL(tcp.CRES02);
                    }
                    prnItem = prn.APiText(-1, resultText, 10, new RectangleF(14.5f, 239.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // A seal count of zero or less, or an unset count, prints "---".
                prnItem = prn.APiText(-1, (tcp.SI01.IsSet && (int)tcp.SI01 > 0) ? tcp.SI01.ToString() : "---", 10, new RectangleF(29.5f, 245.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // For example, SIID01 values "S1", "" and "S2" print as "S1 S2" on the 249.5 row.
                string sealIds = "";
                foreach (SIID siid in tcp.SIID)
                {
                    if ((siid.SIID01 != null) && (siid.SIID01 != ""))
                    {
                        if (sealIds != "")
                        {
                            sealIds += " ";
                        }
                        sealIds += siid.SIID01;
                    }
                }
                // With no seal identifiers, the text "Osvobození" is printed in their place.
                prnItem = prn.APiText(-1, (sealIds != "") ? sealIds : "Osvobození", 10, new RectangleF(29.5f, 249.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // CRES03 is formatted with m_Format and printed on the 253.5 row, beside "Lhůta
                // (poslední den):". When it is unset, an empty text is printed.
                prnItem = prn.APiText(-1, tcp.CRES03.IsSet ? tcp.CRES03.ToString(m_Format) : "", 10, new RectangleF(29.5f, 253.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // When H51 is 1, "DG3" in QPRO06 switches the route text to the exemption wording.
                // Otherwise the prescribed route is shown in box 44.
                if (tcp.H51.IsSet && tcp.H51 == (CeleCislo)1L && tcp.QPRO06 != "DG3")
                {
                    // A null QPRO07 prints an empty box 44 text rather than the prefix alone. The
                    // second text, on the 257.5 row of box D, is fixed.
                    prnItem = prn.APiText(-1, (tcp.QPRO07 != null) ? ("Stanovená trasa: " + tcp.QPRO07) : "", 10, new RectangleF(17.5f, 139.5f, 100f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Stanovená trasa", 10, new RectangleF(29.5f, 257.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                else if (tcp.H51.IsSet && tcp.H51 == (CeleCislo)1L && tcp.QPRO06 == "DG3")
                {
                    // The exemption path still adds an empty box 44 text, in the same rectangle
                    // used by the other two branches.
                    prnItem = prn.APiText(-1, "", 10, new RectangleF(17.5f, 139.5f, 100f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Osvobození od stanovené trasy", 10, new RectangleF(29.5f, 257.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                else
                {
                    // Empty texts are still added here, so the objects exist in every branch.
                    prnItem = prn.APiText(-1, "", 10, new RectangleF(17.5f, 139.5f, 100f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "", 10, new RectangleF(29.5f, 257.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
            }
            else
            {
                // The second grid has boxes 7, 9 to 14, 16 and 19 to 30, which the first grid
                // lacks, so more rules here run to the right edge. For example, this layout's rule
                // at y 31 spans 17 to 194, because box 9 sits right of box 8.
                prnItem = prn.APiLineH(-1, 17, 102, 5);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 17, 194, 31);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // In this layout, the rule at y 23 spans 102 to 194, which gives box 7 ("7
                // Referenční číslo" at 147.5, 23.5) a top edge.
                prnItem = prn.APiLineH(-1, 102, 194, 23);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 43 opens the row of boxes 10 to 13. Their headings sit on 43.5 at
                // x 102.5, 124.5, 147.5 and 181.5.
                prnItem = prn.APiLineH(-1, 102, 194, 43);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 51 spans 17 to 194. It closes the row of boxes 10 to 13 and opens
                // box 14 on the left and box 15 on the right.
                prnItem = prn.APiLineH(-1, 17, 194, 51);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 102, 194, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rules at 68, 76 and 84 stack three rows: boxes 18 to 20, boxes 21 to 24, and
                // boxes 25 to 28. Their headings sit on 68.5, 76.5 and 84.5.
                prnItem = prn.APiLineH(-1, 17, 194, 68);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 17, 194, 76);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 17, 194, 84);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 92 is solid from 17 to 102, above the headings of boxes 29 and 30
                // at 92.5. The next call draws the right part (102 to 194) at the same height as a
                // dotted line.
                prnItem = prn.APiLineH(-1, 17, 102, 92);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This APiLine overload takes two points, a number and a DashStyle. Here it draws
                // a dotted segment inside box 28 instead of a solid edge.
                prnItem = prn.APiLine(-1, new Point(102, 92), new Point(194, 92), 1, DashStyle.Dot);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The bold rules at 13 and 92 cut both side strips (1 to 9 and 9 to 17) into a top
                // cell 5 to 13, a middle cell 13 to 92 and a bottom cell 92 to 100. The markers
                // "3" and "5" sit at 5 and 92, and "4" and "6" start at 15.
                prnItem = prn.APiLineHB(-1, 1, 17, 13);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineHB(-1, 1, 17, 92);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // These two rules at y 100 close the upper form. They sit 2 units lower than in
                // the other layout (98), and the headings of boxes 31 to 33 move down with them to
                // 100.5.
                prnItem = prn.APiLineH(-1, 1, 17, 100);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 17, 102, 100);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 110 runs from 122 to the edge. Boxes 34 to 36 start here (headings
                // at 110.5), and the rule joins the item-number notch that ends at (122,105).
                prnItem = prn.APiLineH(-1, 122, 194, 110);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 132, 194, 119);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This bold segment lies over the plain rule at y 119 and covers only 132 to 154,
                // the column of box 37, whose heading is at 132.5, 119.5.
                prnItem = prn.APiLineHB(-1, 132, 154, 119);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 132, 194, 127);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 132, 194, 135);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the top of box 44 at y 139, left of x 132. On the right, boxes 41 to 43
                // start at 135 instead.
                prnItem = prn.APiLineH(-1, 0, 132, 139);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // A full-width rule at 159 opens boxes 47, 48 and 49. Unlike the matching rule of
                // the other layout, it is not bold.
                prnItem = prn.APiLineH(-1, 0, 194, 159);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Inside box 47, the rules at 162 and 189 bound the charge lines. The "Celkem:"
                // label sits just under 189, at 51.5, 189.5.
                prnItem = prn.APiLineH(-1, 17, 102, 162);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 167 closes boxes 48 and 49 and opens box B, which is headed at
                // 102.5, 167.5.
                prnItem = prn.APiLineH(-1, 102, 194, 167);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 17, 102, 189);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The rule at y 193 from 0 to 142 opens box 50. Box C, right of 141, is outlined
                // with dashed edges instead.
                prnItem = prn.APiLineH(-1, 0, 142, 193);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // A short rule at y 209, from 0 to 17, marks the start of box 51 in the side
                // column. In the value area, "Zastoupen kým" and "Místo a datum:" sit on 209.5 and
                // 213.5 with no rule between them.
                prnItem = prn.APiLineH(-1, 0, 17, 209);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 17, 141, 218);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The dashed top edge drawn here, together with the dashed bottom at 218 and the
                // dashed left edge at x 141, outlines box C from 141 to 194 and from 193 to 218.
                prnItem = prn.APiLine(-1, new Point(141, 193), new Point(194, 193), 1, DashStyle.Dash);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLine(-1, new Point(141, 218), new Point(194, 218), 1, DashStyle.Dash);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineH(-1, 0, 194, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This layout draws y 236 across the full width, because box D/J spans it. The
                // bold segment from 132 to 141 on the same line underlines the code cell.
                prnItem = prn.APiLineH(-1, 0, 194, 236);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineHB(-1, 132, 141, 236);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This vertical starts at -4, above the page's top edge, so it continues the
                // office-of-departure box upward.
                prnItem = prn.APiLineV(-1, 140, -4, 14);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The verticals at 147 and 181, from 43 to 51, separate boxes 11, 12 and 13.
                prnItem = prn.APiLineV(-1, 147, 43, 51);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 181, 43, 51);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // A bold vertical at 174, from 51 to 59, separates the code cells of box 15 (from
                // 149.5) and box 17 (from 174.5).
                prnItem = prn.APiLineVB(-1, 174, 51, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 179 from 80 to 84, with the notch from (174,76) to (184,80), forms
                // the code cells of box 24, headed at 174.5, 76.5.
                prnItem = prn.APiLineV(-1, 179, 80, 84);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 65 from 84 to 100 separates boxes 25, 26 and 29 from boxes 27 and
                // 30, whose headings start at 65.5.
                prnItem = prn.APiLineV(-1, 65, 84, 100);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 17, 98, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Here x 113 divides the top box (102 to 140) between y 5 and 14. The other layout
                // uses x 115.
                prnItem = prn.APiLineV(-1, 113, 5, 14);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 118, 5, 31);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 110, 17, 23);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLine(-1, new Point(141, 193), new Point(141, 218), 1, DashStyle.Dash);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 102, 14, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 140, 14, 23);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 147, 23, 31);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 149 runs from 51 to 68 and again from 76 to 84. It separates boxes
                // 15 and 16 from the code and destination boxes, and box 22 from box 23, which is
                // headed at 149.5, 76.5.
                prnItem = prn.APiLineV(-1, 149, 51, 68);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 149, 76, 84);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Short ticks at 152 and 164 (57 to 59) and a taller divider at 161 (55 to 59)
                // split the box 15 code cell into parts a and b, labelled at 149.5 and 161.5 on
                // 56.5. The ticks at 177, 185 and 188 do the same for box 17.
                prnItem = prn.APiLineV(-1, 152, 57, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 161, 55, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 164, 57, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 177, 57, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 185, 55, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 188, 57, 59);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 159 from 135 to 143 separates box 41 from box 42, whose heading is
                // at 159.5, 135.5.
                prnItem = prn.APiLineV(-1, 159, 135, 143);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Ticks at 135 and 146 (117 to 119) and a divider at 143 (115 to 119) split box 34
                // into parts a and b, labelled at 132.5 and 143.5 on 116.5. The line at x 143 from
                // 122 to 127 repeats the split in box 37.
                prnItem = prn.APiLineV(-1, 135, 117, 119);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 143, 115, 119);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 146, 117, 119);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 143, 122, 127);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 154 from 107 to 127 separates boxes 34 and 37 from boxes 35 and
                // 38. Their headings start at 154.5, two units right of the 152.5 used by the
                // other layout.
                prnItem = prn.APiLineV(-1, 154, 107, 127);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The verticals at 162, 172 and 184, between 100 and 110, divide the area under
                // the box 33 heading into cells.
                prnItem = prn.APiLineV(-1, 162, 106, 110);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 172, 100, 110);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 184, 100, 110);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 180 from 110 to 127 separates boxes 35 and 38 from boxes 36 and
                // 39, which are headed at 180.5.
                prnItem = prn.APiLineV(-1, 180, 110, 127);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The column edges of box 47 at 26, 51, 76 and 96 sit just left of the headings
                // "Druh", "Zákl. pro vyměř. popl.", "Sazba", "Částka" and "ZP". Those headings are
                // at 17.5, 26.5, 51.5, 76.5 and 97.5.
                prnItem = prn.APiLineV(-1, 26, 159, 189);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 51, 159, 189);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 76, 159, 189);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 96, 159, 193);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 102 from 159 to 193 separates box 47 from boxes 48, 49 and B.
                prnItem = prn.APiLineV(-1, 102, 159, 193);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 152 from 159 to 167 separates box 48 from box 49.
                prnItem = prn.APiLineV(-1, 152, 159, 167);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 48, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 79, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 110, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 141, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 168, 218, 228);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineVB(-1, 132, 232, 236);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineVB(-1, 141, 228, 236);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The line at x 132 from 236 to 261 separates box D/J from box 54, which is headed
                // at 133.5, 236.5.
                prnItem = prn.APiLineV(-1, 132, 236, 261);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Two adjacent framed strips, 1 to 9 and 9 to 17, each 95 units high, carry the
                // "3/4/3" and "5/6/5" markers. They take the place of the single strip from 10 to
                // 17 in the other layout.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(1, 5), new Point(9, 5), new Point(9, 100), new Point(1, 100), new Point(1, 5) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(9, 5), new Point(17, 5), new Point(17, 100), new Point(9, 100), new Point(9, 5) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(102, 0), new Point(140, 0), new Point(140, 14), new Point(102, 14), new Point(102, 0) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This notch holds the first QSPV02 at 84, 68, in an 8 by 10 rectangle, at the end
                // of the box 18 row.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(84, 73), new Point(84, 76), new Point(92, 76), new Point(92, 68) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This frames the box 19 cell, from 92 to 102 and 68 to 76, which is headed "19
                // Kont." at 92.5, 68.5.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(92, 68), new Point(92, 76), new Point(102, 76), new Point(102, 68) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(102, 68), new Point(102, 76), new Point(112, 76), new Point(112, 72) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(184, 72), new Point(184, 76), new Point(194, 76) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The notch from 92 to 102, spanning 76 to 84, holds the second copy of the first
                // QSPV02, at 92, 76, at the end of the box 21 row.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(92, 80), new Point(92, 84), new Point(102, 84), new Point(102, 76) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(102, 76), new Point(102, 84), new Point(112, 84), new Point(112, 80) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(174, 76), new Point(174, 84), new Point(184, 84), new Point(184, 80) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This notch is the code cell of box 25, from 17 to 27. H17 is printed from 17, 84
                // in a 10 by 10 rectangle. The next notch, from 40 to 50, is the cell of box 26.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(17, 88), new Point(17, 92), new Point(27, 92), new Point(27, 88) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(40, 84), new Point(40, 92), new Point(50, 92), new Point(50, 88) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // A single-width line runs down x 102 from 59 to 100 and then along y 100 to the
                // edge.
                prnItem = prn.APiPolyLine(-1, 1, new Point[] { new Point(102, 59), new Point(102, 100), new Point(194, 100) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(115, 100), new Point(115, 110), new Point(122, 110), new Point(122, 105) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the left edge of the column at 132, from 100 to 143. It then runs across
                // at 143 to the edge, closing boxes 41 to 43 from below.
                prnItem = prn.APiPolyLine(-1, 1, new Point[] { new Point(132, 100), new Point(132, 143), new Point(194, 143) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This line steps up at x 159 from 159 to 151 and then runs across to 194. It is
                // the top of box 46, whose heading is at 159.5, 151.5.
                prnItem = prn.APiPolyLine(-1, 1, new Point[] { new Point(159, 159), new Point(159, 151), new Point(194, 151) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This cell runs from 159 to 169 and 146 to 151, under the "Kód Z.Z." label at
                // 159.5, 143.5. Box 45 starts to its right, at 169.5.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(159, 146), new Point(159, 151), new Point(169, 151), new Point(169, 143) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This cell runs from 185 to 190 and 139 to 143, inside box 43. The "CH" text sits
                // just right of it, at 191, 137.5.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(185, 135), new Point(185, 143), new Point(190, 143), new Point(190, 139) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This frames the column of boxes 34 and 37, from 132 to 154 and between y 110 and
                // 127.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(132, 110), new Point(132, 127), new Point(154, 127), new Point(154, 110) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The notches at 102 to 113 and 124 to 135, between y 43 and 51, form the code
                // cells of boxes 10 and 11.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(102, 43), new Point(102, 51), new Point(113, 51), new Point(113, 48) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(124, 43), new Point(124, 51), new Point(135, 51), new Point(135, 48) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This line closes the right part of box 15, running from 149 down to 59 and then
                // across to the edge under the code cells of boxes 15 and 17.
                prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(149, 51), new Point(149, 59), new Point(194, 59) });
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The markers "3", "4" and "3" go in the first strip, and "5", "6" and "5" go in
                // the second. As in the other layout, the last int argument carries the same
                // number as the text.
                prnItem = prn.APiText(-1, "3", 20, new RectangleF(1f, 5f, 7f, 8f), false, true, false, 0, 1, 3);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "3", 20, new RectangleF(1f, 92f, 7f, 8f), false, true, false, 0, 1, 3);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "4", 12, new RectangleF(1f, 15f, 7f, 75f), true, true, false, 0, 1, 4);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "5", 20, new RectangleF(8.5f, 5f, 9f, 8f), false, true, false, 0, 1, 5);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "5", 20, new RectangleF(8.5f, 92f, 9f, 8f), false, true, false, 0, 1, 5);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "6", 12, new RectangleF(8.5f, 15f, 9f, 75f), true, true, false, 0, 1, 6);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, textD31, 12, new RectangleF(17.5f, 118.5f, 115f, 0f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The page title uses the class member lblBigFontSize instead of a literal size,
                // and it is placed at 0, 1.
                prnItem = prn.APiText(-1, "EVROPSKÉ  SPOLEČENSTVÍ", lblBigFontSize, new RectangleF(0f, 1f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This heading at y -2.5 sits above the page's top edge, next to the vertical at
                // 140 that also starts above the page.
                prnItem = prn.APiText(-1, "A CELNÍ ÚŘAD ODESLÁNÍ / VÝVOZU / URČENÍ", 9, new RectangleF(141.5f, -2.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "1    D  E  K  L  A  R  A  C  E", 9, new RectangleF(103.5f, 0.5f, 0f, 0f), false, false, false, 30, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "2 Odesílatel / Vývozce", 8, new RectangleF(17.5f, 5.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "č.", 8, new RectangleF(66.5f, 5.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "3 Tiskopisy", 8, new RectangleF(102.5f, 14.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "4 Ložné listy", 8, new RectangleF(118.5f, 14.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "5 Položky", 8, new RectangleF(102.5f, 23.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "6 Nákl. kusy celkem", 8, new RectangleF(118.5f, 23.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Box 7 exists only in this layout. Its heading shares the 23.5 row with the
                // headings of boxes 5 and 6.
                prnItem = prn.APiText(-1, "7 Referenční číslo", 8, new RectangleF(147.5f, 23.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "8 Příjemce", 8, new RectangleF(17.5f, 31.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "č.", 8, new RectangleF(66.5f, 31.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Box 9 and its number marker at 154.5 are only labels; nothing in this method
                // prints a value into that box.
                prnItem = prn.APiText(-1, "9 Osoba odpovědná za platební styk", 8, new RectangleF(102.5f, 31.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "č.", 8, new RectangleF(154.5f, 31.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Boxes 10 and 11 have two-line headings drawn as separate texts. Their second
                // lines are at 114.5, 46 and 134.5, 45.5.
                prnItem = prn.APiText(-1, "10 První z.urč./posl.", 8, new RectangleF(102.5f, 43.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "z. pův.", 8, new RectangleF(114.5f, 46f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "11 Země obchodu", 8, new RectangleF(124.5f, 43.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "/ výroby", 8, new RectangleF(134.5f, 45.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "12 Údaje o hodnotě", 8, new RectangleF(147.5f, 43.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "13 S.Z.P.", 8, new RectangleF(181.5f, 43.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "14 Deklarant / Zástupce", 8, new RectangleF(17.5f, 51.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "č.", 8, new RectangleF(66.5f, 51.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "15 Země odeslání / vývozu", 8, new RectangleF(102.5f, 51.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The headings of the box 15 and box 17 code cells sit above the ticked sub-cells,
                // and their "a" and "b" labels are placed on row 56.5.
                prnItem = prn.APiText(-1, "15 Kód z. odesl./ vývozu", 8, new RectangleF(149.5f, 51.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "a", 8, new RectangleF(149.5f, 56.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "b", 8, new RectangleF(161.5f, 56.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "17 Kód země určení", 8, new RectangleF(174.5f, 51.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "a", 8, new RectangleF(174.5f, 56.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "b", 8, new RectangleF(185.5f, 56.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "16 Země původu", 8, new RectangleF(102.5f, 59.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "17 Země určení", 8, new RectangleF(149.5f, 59.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "18 Pozn. zn. a st. přísl. doprav. prostředku při odjezdu / příjezdu", 8, new RectangleF(17.5f, 68.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "19 Kont.", 8, new RectangleF(92.5f, 68.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The headings of boxes 20, 22, 23, 24 and 28 pass true as the second flag, like
                // the box numbers 31, 44, 51 and 52 do. Most other headings pass false.
                prnItem = prn.APiText(-1, "20 Dodací podmínka", 8, new RectangleF(102.5f, 68.5f, 0f, 0f), false, true, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "21 Pozn. zn. a st. přísl. aktivního doprav. prostředku překračujícího hranice", 8, new RectangleF(17.5f, 76.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "22 Měna a celková fakturovaná částka", 8, new RectangleF(102.5f, 76.5f, 0f, 0f), false, true, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "23 Přepočítací kurz", 8, new RectangleF(149.5f, 76.5f, 0f, 0f), false, true, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "24 Druh obchodu", 8, new RectangleF(174.5f, 76.5f, 0f, 0f), false, true, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "25 Druh dopravy na", 8, new RectangleF(17.5f, 84.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "hranici", 8, new RectangleF(28.5f, 86.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "26 Druh dopravy ve", 8, new RectangleF(41.5f, 84.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "vnitrozemí", 8, new RectangleF(50.5f, 86.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "27 Místo nakládky / vykládky", 8, new RectangleF(65.5f, 84.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "28 Finanční a bankovní údaje", 8, new RectangleF(102.5f, 84.5f, 0f, 0f), false, true, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "29 Výstupní / vstupní celní úřad", 8, new RectangleF(17.5f, 92.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "30 Umístění zboží", 8, new RectangleF(65.5f, 92.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // From here on, the headings of boxes 31 to 33 sit at 100.5, two units below the
                // 98.5 of the other layout, following the rule at y 100.
                prnItem = prn.APiText(-1, "31", 8, new RectangleF(0.5f, 100.5f, 0f, 0f), false, true, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Náklad. kusy\r\na označení\r\nzboží", 8, new RectangleF(4f, 100.5f, 14f, 39f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Značky a čísla – Č. kontejneru – Počet a druh", 8, new RectangleF(17.5f, 100.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "32 Poř. č. pol.", 8, new RectangleF(115.5f, 100.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "33 Zbožový kód", 8, new RectangleF(132.5f, 100.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "34 Kód země původu", 8, new RectangleF(132.5f, 110.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "a", 8, new RectangleF(132.5f, 116.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "b", 8, new RectangleF(143.5f, 116.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "35 Hrubá hmotnost (kg)", 8, new RectangleF(154.5f, 110.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "36 Preference", 8, new RectangleF(180.5f, 110.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "37 REŽIM", 8, new RectangleF(132.5f, 119.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "38 Vlastní hmotnost (kg)", 8, new RectangleF(154.5f, 119.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "39 Kontingent", 8, new RectangleF(180.5f, 119.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "40 Souhrnná deklarace / Předchozí doklad", 8, new RectangleF(132.5f, 127.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "41 Dodat. měr. jednotky", 8, new RectangleF(132.5f, 135.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "42 Cena za položku", 8, new RectangleF(159.5f, 135.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "43 Kód", 8, new RectangleF(186.5f, 135.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Box 43 carries a second text, "CH", at 191, 137.5, right of its small cell.
                prnItem = prn.APiText(-1, "CH", 8, new RectangleF(191f, 137.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Kód Z.Z.", 8, new RectangleF(159.5f, 143.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "45 Oprava", 8, new RectangleF(169.5f, 143.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "46 Statistická hodnota", 8, new RectangleF(159.5f, 151.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "44", 8, new RectangleF(0.5f, 139.5f, 0f, 0f), false, true, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Zvláštní záznamy / Předlož. podklady / Osvědčení a povolení", 8, new RectangleF(4f, 139.5f, 12f, 18f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The heading of box 47 uses an embedded line break so that it takes two lines in
                // the side column.
                prnItem = prn.APiText(-1, "47 Výpočet\r\npoplatků", 8, new RectangleF(0.5f, 159.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Druh", 8, new RectangleF(17.5f, 159.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Zákl. pro vyměř. popl.", 8, new RectangleF(26.5f, 159.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Sazba", 8, new RectangleF(51.5f, 159.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Částka", 8, new RectangleF(76.5f, 159.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "ZP", 8, new RectangleF(97.5f, 159.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the total label of box 47, on the row under the rule at 189.
                prnItem = prn.APiText(-1, "Celkem:", 8, new RectangleF(51.5f, 189.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "48 Odklad platby", 8, new RectangleF(102.5f, 159.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "49 Označení skladu", 8, new RectangleF(152.5f, 159.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "B ÚČETNÍ ÚDAJE", 9, new RectangleF(102.5f, 167.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "50 Hlavní povinný", 8, new RectangleF(17.5f, 193.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "č.", 8, new RectangleF(66.5f, 193.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The signature label of box 50 sits at 104.5, 193.5. The representative text goes
                // at 39.5, 209.5, and the office and date text at 40, 214.5, both in the left
                // part.
                prnItem = prn.APiText(-1, "Podpis:", 8, new RectangleF(104.5f, 193.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Zastoupen kým", 8, new RectangleF(20.5f, 209.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Místo a datum:", 8, new RectangleF(20.5f, 213.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "C CELNÍ ÚŘAD ODESLÁNÍ", 9, new RectangleF(141.5f, 193.5f, 0f, 0f), false, false, false, 1, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "51", 8, new RectangleF(0.5f, 209.5f, 0f, 0f), false, true, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Předpokládané\r\npohranič. cel.\r\núřady (a země)", 7, new RectangleF(3f, 209.9f, 15f, 24f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "52", 8, new RectangleF(0.5f, 228.5f, 0f, 0f), false, true, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Zajištění", 8, new RectangleF(4f, 228.5f, 12f, 6f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "neplatí pro", 8, new RectangleF(4f, 232.5f, 12f, 6f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Kód", 8, new RectangleF(133.5f, 228.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "53 Celní úřad určení (a země)", 8, new RectangleF(141.5f, 228.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // This is the heading of box D/J, at size 9 across the full width. Its labels
                // below continue down to "Podpis:" at 257.5, one row more than box D in the other
                // layout.
                prnItem = prn.APiText(-1, "D/J KONTROLA CELNÍM ÚŘADEM ODESLÁNÍ / VÝVOZU / URČENÍ", 9, new RectangleF(0.5f, 236.5f, 0f, 0f), false, false, false, 3, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Razítko:", 8, new RectangleF(99.5f, 236.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Výsledek:", 8, new RectangleF(3.5f, 240.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Přiložené závěry: Počet:", 8, new RectangleF(3.5f, 245.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Označení:", 8, new RectangleF(5.5f, 249.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Lhůta (poslední den):", 8, new RectangleF(3.5f, 253.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Podpis:", 8, new RectangleF(3.5f, 257.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Box 54 lies right of x 132, and its declarant signature caption is at 136.5,
                // 245.5.
                prnItem = prn.APiText(-1, "54 Místo a datum:", 8, new RectangleF(133.5f, 236.5f, 0f, 0f), false, false, false, 2, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, "Podpis a jméno deklaranta / zástupce:", 8, new RectangleF(136.5f, 245.5f, 0f, 0f), false, false, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // H01 sits at 147.5, 1.5, two units lower than in the other layout, and the
                // barcode sits at 140, 7, three units lower.
                prnItem = prn.APiText(-1, tcp.H01, 14, new RectangleF(147.5f, 1.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                if ((tcp.H01 != null) && (tcp.H01 != ""))
                {
                    prnItem = prn.APiEAN(-1, 140, 7, tcp.H01);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // The consignor rules and positions are the same as in the other layout. Only the
                // TCR07 call differs, in its flags.
                if (tcp.ZucastnenyOdesilatelProZasilku)
                {
                    if ((tcp.TCR01 != null) && (tcp.TCR01 != ""))
                    {
                        prnItem = prn.APiText(-1, tcp.TCR01, 10, new RectangleF(23.5f, 9.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCR02, 10, new RectangleF(23.5f, 12.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCR03 + " " + tcp.TCR04, 10, new RectangleF(23.5f, 15.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, PopisZeme(tcp.TCR05), 10, new RectangleF(23.5f, 18.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        // The consignor number TCR07 passes true as the second flag here, where
                        // the other layout passes false.
                        prnItem = prn.APiText(-1, tcp.TCR07, 10, new RectangleF(70.5f, 6.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    else
                    {
                        prnItem = prn.APiText(-1, "---", 10, new RectangleF(29.5f, 16.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                }
                else
                {
                    prnItem = prn.APiText(-1, "RUZNI", 10, new RectangleF(29.5f, 19.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                prnItem = prn.APiText(-1, tcp.H03, 10, new RectangleF(119f, 3f, 21f, 12f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The sheet count is ceil(G.Count / 8), with at least 1. For example, 16 items
                // give 2, 17 give 3, and 0 give 1.
                int sheetCount = 0;
                if (tcp.G.Count == 0)
                {
                    sheetCount = 1;
                }
                else if (tcp.G.Count % 8 > 0)
                {
                    sheetCount = (tcp.G.Count / 8) + 1;
                }
                else
                {
                    sheetCount = tcp.G.Count / 8;
                }
                // sheetCount fills box 4 at 118, 18. The other layout prints "---" at that spot.
                prnItem = prn.APiText(-1, sheetCount.ToString(), 10, new RectangleF(118f, 18f, 22f, 5f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The consignee block follows the same rule as the consignor block above, at y
                // positions 34.5 to 43.5.
                if (tcp.ZucastnenyPrijemceProZasilku)
                {
                    if ((tcp.TCE01 != null) && (tcp.TCE01 != ""))
                    {
                        prnItem = prn.APiText(-1, tcp.TCE01, 10, new RectangleF(23.5f, 34.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCE02, 10, new RectangleF(23.5f, 37.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCE03 + " " + tcp.TCE04, 10, new RectangleF(23.5f, 40.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, PopisZeme(tcp.TCE05), 10, new RectangleF(23.5f, 43.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                        prnItem = prn.APiText(-1, tcp.TCE07, 10, new RectangleF(70.5f, 32.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    else
                    {
                        prnItem = prn.APiText(-1, "---", 10, new RectangleF(29.5f, 39.5f, 0f, 0f), false, true, false, 0, 0, 0);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                }
                else
                {
                    prnItem = prn.APiText(-1, "RUZNI", 10, new RectangleF(29.5f, 39.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // H43 and H44 fill boxes 5 and 6 using the same rectangles as in the other layout.
                prnItem = prn.APiText(-1, tcp.H43.IsSet ? tcp.H43.ToString() : "", 10, new RectangleF(102f, 26f, 16f, 5f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, tcp.H44.IsSet ? tcp.H44.ToString() : "", 10, new RectangleF(118f, 26f, 29f, 5f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, ((tcp.H09 != null) && (tcp.H09 != "")) ? PopisZeme(tcp.H09) : "---", 10, new RectangleF(102f, 54f, 50f, 5f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, ((tcp.H04 != null) && (tcp.H04 != "")) ? PopisZeme(tcp.H04) : "---", 10, new RectangleF(152f, 62f, 42f, 6f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                string vehicleIds = "";
                foreach (QSPV vehicle in tcp.QSPV)
                {
                    if ((vehicle.QSPV01 != null) && (vehicle.QSPV01 != ""))
                    {
                        if (vehicleIds != "")
                        {
                            vehicleIds += " ";
                        }
                        vehicleIds += vehicle.QSPV01;
                    }
                }
                // In this layout, the vehicle list is printed in both box 18 and box 21. Empty
                // values print blank rather than "---".
                prnItem = prn.APiText(-1, (vehicleIds != "") ? vehicleIds : "", 10, new RectangleF(21.5f, 71.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, (vehicleIds != "") ? vehicleIds : "", 10, new RectangleF(21.5f, 79.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The first QSPV02 is printed twice: in the box 18 notch at 84, 68 and in the box
                // 21 notch at 92, 76. With no rows, both copies show "".
                prnItem = prn.APiText(-1, (tcp.QSPV.Rows.Count > 0) ? tcp.QSPV[0].QSPV02 : "", 10, new RectangleF(84f, 68f, 8f, 10f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, (tcp.QSPV.Rows.Count > 0) ? tcp.QSPV[0].QSPV02 : "", 10, new RectangleF(92f, 76f, 10f, 10f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // H17 is cast to int before ToString. The result lands in the box 25 cell at 17,
                // 84.
                prnItem = prn.APiText(-1, tcp.H17.IsSet ? ((int)tcp.H17).ToString() : "", 10, new RectangleF(17f, 84f, 10f, 10f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, tcp.H45.IsSet ? tcp.H45.ToString() : "", 10, new RectangleF(152f, 113f, 29f, 6f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, tcp.TP07, 10, new RectangleF(69.5f, 193.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The representative and their capacity are joined with ", ", but only when REP01
                // is set.
                if (tcp.REP01 != null && tcp.REP01 != "")
                {
                    // REP01 and REP02 are joined with ", " at 39.5, 209.5, right of the "Zastoupen
                    // kým" label.
                    prnItem = prn.APiText(-1, tcp.REP01 + ", " + tcp.REP02, 10, new RectangleF(39.5f, 209.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }

                // The declarant block in box 14 is printed only when REP01N is set.
                if (tcp.REP01N != null && tcp.REP01N != "")
                {
                    // REP01N to REP05N fill box 14 from 22.5, 56.5 in steps of 2.5 (56.5, 59, 61.5
                    // and 64). REP07N goes at 70.5, 51.5, beside the "č." marker at 66.5.
                    prnItem = prn.APiText(-1, tcp.REP01N, 10, new RectangleF(22.5f, 56.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.REP02N, 10, new RectangleF(22.5f, 59f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.REP03N + " " + tcp.REP04N, 10, new RectangleF(22.5f, 61.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, PopisZeme(tcp.REP05N), 10, new RectangleF(22.5f, 64f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.REP07N, 10, new RectangleF(70.5f, 51.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }

                // The TP address block has the same condition and positions as in the other
                // layout.
                if ((tcp.TP01 != null) && (tcp.TP01 != ""))
                {
                    prnItem = prn.APiText(-1, tcp.TP01, 10, new RectangleF(22.5f, 196.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.TP02, 10, new RectangleF(22.5f, 199.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, tcp.TP03 + " " + tcp.TP04, 10, new RectangleF(22.5f, 202.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, PopisZeme(tcp.TP05), 10, new RectangleF(22.5f, 205.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                prnItem = prn.APiText(-1, "---", 10, new RectangleF(115f, 104f, 7f, 6f), false, false, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The office description and the date are separated by a fixed run of spaces, not
                // by a drawn column.
                prnItem = prn.APiText(-1, PopisCelu(tcp.CODP01) + "      " + (tcp.QPOD01.IsSet ? tcp.QPOD01.ToString(m_Format) : ""), 10, new RectangleF(40f, 214.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // H16N is printed inside brackets. An empty value still prints "[]".
                prnItem = prn.APiText(-1, "[" + tcp.H16N + "]", 10, new RectangleF(10f, 197.5f, 18f, 0f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // In this layout, the office code with its PopisCeluKodZeme text, and the H34
                // date, are printed in box C without any H65 test.
                prnItem = prn.APiText(-1, tcp.CODP01 + " " + PopisCeluKodZeme(tcp.CODP01), 10, new RectangleF(144.5f, 197f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, tcp.H34.IsSet ? tcp.H34.ToString(m_Format) : "", 10, new RectangleF(144.5f, 201f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The same five-office limit and column widths apply as in the other layout.
                int[] officeColumns = new int[] { 18, 49, 80, 111, 142, 169 };
                int officeIndex = -1;
                foreach (COT cot in tcp.COT)
                {
                    officeIndex++;
                    if (officeIndex == officeColumns.Length - 1)
                    {
                        break;
                    }
                    // The sequence per office is the same as in the other layout: CelPars first,
                    // then the three APiText calls that read its results.
                    CelPars(cot.COT01);
                    prnItem = prn.APiText(-1, m_CelPopis, 8, new RectangleF((float)officeColumns[officeIndex], 219.5f, (float)(officeColumns[officeIndex + 1] - 1 - officeColumns[officeIndex]), 4f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, m_CelZeme, 10, new RectangleF((float)officeColumns[officeIndex], 224.5f, (float)(officeColumns[officeIndex + 1] - 1 - officeColumns[officeIndex]), 5f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, cot.COT01, 10, new RectangleF((float)officeColumns[officeIndex], 222.5f, (float)(officeColumns[officeIndex + 1] - 1 - officeColumns[officeIndex]), 5f), false, true, false, 0, 2, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }

                // In this layout, too, the code box shows only the first guarantee's GU01.
                prnItem = prn.APiText(-1, (tcp.GU.Count > 0) ? ((((GU)tcp.GU[0]).GU01 != null) ? ((GU)tcp.GU[0]).GU01.ToString() : "") : "", 10, new RectangleF(132f, 230f, 8f, 6f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The GUF01 and GUF02 references are joined exactly as in the other layout. For
                // example, two entries with GUF01 "R1" and "R2" give "R1, R2".
                string guaranteeRefs = "";
                for (int i = 0; i < tcp.GU.Count; i++)
                {
                    GU gu = (GU)tcp.GU[i];
                    if (gu.GUF.Count > 0)
                    {
                        GUF guf = (GUF)gu.GUF[0];
                        if ((guf.GUF01 != null) && (guf.GUF01 != ""))
                        {
                            if (i + 1 < tcp.GU.Count)
                            {
                                guaranteeRefs = guaranteeRefs + guf.GUF01 + ", ";
                            }
                            else
                            {
                                guaranteeRefs += guf.GUF01;
                            }
                        }
                        else if ((guf.GUF02 != null) && (guf.GUF02 != ""))
                        {
                            if (i + 1 < tcp.GU.Count)
                            {
                                guaranteeRefs = guaranteeRefs + guf.GUF02 + ", ";
                            }
                            else
                            {
                                guaranteeRefs += guf.GUF02;
                            }
                        }
                    }
                }
                prnItem = prn.APiText(-1, guaranteeRefs, 10, new RectangleF(16.5f, 228.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                string notValidFor = "";
                for (int i = 0; i < tcp.GU.Count; i++)
                {
                    GU gu = (GU)tcp.GU[i];
                    if (gu.GUF.Count > 0)
                    {
                        GUF guf = (GUF)gu.GUF[0];
                        if (guf.GUFVE01 == (CeleCislo)1L)
                        {
                            notValidFor += "EU";
                        }
                        foreach (GUFVN gufvn in guf.GUFVN)
                        {
                            if (!(gufvn.GUFVN01 == ""))
                            {
                                if (notValidFor != "")
                                {
                                    notValidFor += " ";
                                }
                                notValidFor += gufvn.GUFVN01;
                            }
                        }
                        if ((i + 1 < tcp.GU.Count) && (notValidFor.Length > 0))
                        {
                            notValidFor += ", ";
                        }
                    }
                }
                if (notValidFor == "")
                {
                    notValidFor = "---";
                }
                prnItem = prn.APiText(-1, notValidFor, 10, new RectangleF(16.5f, 232.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The CODS01 texts use the same positions as in the other layout: the description
                // at 142.5, 232.5 and the code at 174, 228.5.
                prnItem = prn.APiText(-1, PopisCeluKodZeme(tcp.CODS01), 10, new RectangleF(142.5f, 232.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, tcp.CODS01, 10, new RectangleF(174f, 228.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                if ((tcp.CRES02 != null) && (tcp.CRES02.Length > 0))
                {
                    string resultText;
                    if (tcp.CRES02 == "A3")
                    {
                        resultText = "A3 - Schválený odesilatel";
                    }
                    else
                    {
                        resultText = tcp.CRES02 + " - " + PopisVYSL(tcp.CRES02);
                    }
                    prnItem = prn.APiText(-1, resultText, 10, new RectangleF(14.5f, 239.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                // The seal count uses the same rule as in the other layout. For example, an SI01
                // of 0 prints "---", and an SI01 of 2 prints "2".
                prnItem = prn.APiText(-1, (tcp.SI01.IsSet && (int)tcp.SI01 > 0) ? tcp.SI01.ToString() : "---", 10, new RectangleF(29.5f, 245.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                string sealIds = "";
                foreach (SIID siid in tcp.SIID)
                {
                    if ((siid.SIID01 != null) && (siid.SIID01 != ""))
                    {
                        if (sealIds != "")
                        {
                            sealIds += " ";
                        }
                        sealIds += siid.SIID01;
                    }
                }
                prnItem = prn.APiText(-1, (sealIds != "") ? sealIds : "Osvobození", 10, new RectangleF(29.5f, 249.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiText(-1, tcp.CRES03.IsSet ? tcp.CRES03.ToString(m_Format) : "", 10, new RectangleF(29.5f, 253.5f, 0f, 0f), false, true, false, 0, 0, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The route texts here sit at y 261.5, lower than in the other layout (257.5),
                // where the D/J box holds an extra "Podpis" line.
                if (tcp.H51.IsSet && tcp.H51 == (CeleCislo)1L && tcp.QPRO06 != "DG3")
                {
                    // The box 44 text is the same as in the other layout. Only the box D/J row
                    // moves down to 261.5.
                    prnItem = prn.APiText(-1, (tcp.QPRO07 != null) ? ("Stanovená trasa: " + tcp.QPRO07) : "", 10, new RectangleF(17.5f, 139.5f, 100f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Stanovená trasa", 10, new RectangleF(29.5f, 261.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                else if (tcp.H51.IsSet && tcp.H51 == (CeleCislo)1L && tcp.QPRO06 == "DG3")
                {
                    prnItem = prn.APiText(-1, "", 10, new RectangleF(17.5f, 139.5f, 100f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Osvobození od stanovené trasy", 10, new RectangleF(29.5f, 261.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                else
                {
                    prnItem = prn.APiText(-1, "", 10, new RectangleF(17.5f, 139.5f, 100f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "", 10, new RectangleF(29.5f, 261.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
            }
            // Each goods item is laid out with coordinates relative to its own top edge (y = 0).
            // pageTop holds where the next item starts on the current continuation page, and
            // RecalcTop later moves the collected objects down by that amount.
            float pageTop = 0f;
            // -1 means no continuation page exists yet, so the first goods item always opens a new
            // page, even when the item would fit.
            int lastPage = -1;
            // Each pass builds one entry as four bands that share the five columns. Band 1 holds
            // G01, marks, packages, containers and G04. Band 2 holds G03, G02, GS codes, GS
            // quantities and previous documents. Band 3 holds the G10 and G11 countries, G06, G08
            // and special mentions. Band 4 holds the GTCR and GTCE texts. The heading rows drawn
            // on each page (20 to 26, 26 to 32, 32 to 39 and 39 to 45) follow the same order.
            foreach (G g in tcp.G)
            {
                // All three are local to the pass. rowHeight is the tallest cell in the current
                // band, itemHeight is the running height of the entry, and textHeight receives
                // each measured height.
                float rowHeight = 0f;
                float itemHeight = 0f;
                float textHeight = 0f;
                int pageCount = prn.PageCount;
                // printList stays null for the whole form part above. Every "if (printList !=
                // null)" there therefore skips, and the form objects stay where they were drawn
                // instead of being collected. Collection starts only here, with the first goods
                // item.
                if (printList == null)
                {
                    // The list is created once, on the first pass. From here on every object of
                    // the entry is collected, and later passes reuse the list through Clear.
                    printList = new ArrayList();
                }
                rowHeight = 0f;
                // This overload measures the wrapped text in the given width (26) with grph and
                // returns its height. The row height is the maximum over all cells in the band.
                prnItem = prn.APiText(-1, prn, grph, g.G01.IsSet ? g.G01.ToString() : "", 8, 1f, 1f, 26f, out textHeight, false, true, false, 0, 0);
                // The measured text height is rounded up to whole units so the row lines, which
                // take int coordinates, never cut through text.
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // A worked example for band 1: G01 measures 3.4 and rounds up to 4, and two marks
                // measure 6.8 and round up to 7. rowHeight therefore becomes 7, and the padding
                // rule below makes it 8.
                rowHeight = Math.Max(rowHeight, textHeight);
                // Null or empty GP01 values are skipped and add no line.
                string marks = "";
                foreach (GP gp in g.GP)
                {
                    if ((gp.GP01 != null) && (gp.GP01 != ""))
                    {
                        // Each mark ends with a line break, so several packages make this cell
                        // taller. The trailing break is part of the measured height.
                        marks = marks + gp.GP01 + "\r\n";
                    }
                }
                // Marks start at x 27, right of the divider at 26, and wrap in a width of 26.
                prnItem = prn.APiText(-1, prn, grph, marks, 8, 27f, 1f, 26f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // For example, a GP entry with GP04 set to 3 prints "3 / " followed by the text
                // PopisDruh returns for GP03. An entry with only GP05 set to 5 prints "5 kusů".
                string packages = "";
                foreach (GP gp in g.GP)
                {
                    if (gp.GP04.IsSet)
                    {
                        // A package with a count set prints "count / kind". Otherwise, a set GP05
                        // prints as pieces. A package with neither adds no line.
                        packages = packages + gp.GP04.ToString() + " / " + PopisDruh(gp.GP03) + "\r\n";
                    }
                    else if (gp.GP05.IsSet)
                    {
                        packages = packages + gp.GP05.ToString() + " kusů\r\n";
                    }
                }
                // Packages occupy x 54, 25 wide, between the dividers at 53 and 78.
                prnItem = prn.APiText(-1, prn, grph, packages, 8, 54f, 1f, 25f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // Empty container numbers are skipped, and the rest are joined with spaces.
                string containers = "";
                // The type is written with its full namespace. System, imported at the top of the
                // file, has a GC type of its own, so the full name leaves no doubt about which one
                // is meant.
                foreach (ZallaDor.Ncts.Klient.Tcp.GC gc in g.GC)
                {
                    if ((gc.GC01 != null) && (gc.GC01 != ""))
                    {
                        if (containers != "")
                        {
                            containers += " ";
                        }
                        containers += gc.GC01;
                    }
                }
                // Containers occupy x 79, 24 wide, between the dividers at 78 and 103.
                prnItem = prn.APiText(-1, prn, grph, containers, 8, 79f, 1f, 24f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // G04 goes in the fifth column from x 104. At 81, its width is the largest of the
                // five.
                prnItem = prn.APiText(-1, prn, grph, g.G04, 8, 104f, 1f, 81f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // Every band is at least 6 high. Taller text gets 1 unit of padding. For example,
                // measured text of 8.3 rounds up to 9 and becomes 10; measured text of 4 becomes
                // 6.
                if (rowHeight < 6f)
                {
                    rowHeight = 6f;
                }
                else
                {
                    rowHeight += 1f;
                }
                // The first band's height becomes the running item height. The next two bands and
                // the party band stack below it at 1 + itemHeight.
                itemHeight = rowHeight;
                // This separator is drawn at the item-relative y of the band's bottom. It moves
                // with the item when RecalcTop is applied.
                prnItem = prn.APiLineH(-1, 0, 184, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // rowHeight is reset so that band 2 starts its maximum from zero instead of from
                // band 1's height.
                rowHeight = 0f;
                string cellText;
                // A null or empty G03 is replaced by "---", and that placeholder also moves the x
                // to 12.
                if (g.G03 != null && g.G03 != "")
                {
                    cellText = g.G03;
                }
                else
                {
                    cellText = "---";
                }
                // The "---" placeholder starts at x 12 instead of 1, so it sits near the middle of
                // the 26-wide column.
                prnItem = prn.APiText(-1, prn, grph, cellText, 8, (float)((cellText == "---") ? 12 : 1), 1f + itemHeight, 26f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // G02 goes under the "Zbožový kód" heading in the second column. Every band 2 cell
                // is placed at 1 + itemHeight, one unit below the band 1 separator.
                prnItem = prn.APiText(-1, prn, grph, g.G02, 8, 27f, 1f + itemHeight, 26f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // Sensitive-goods codes and quantities are built in separate loops in the same GS
                // order. Entries whose value is unset are skipped, so the two lists can differ in
                // length.
                string sensitiveCodes = "";
                foreach (GS gs in g.GS)
                {
                    if (gs.GS01.IsSet)
                    {
                        if (sensitiveCodes != "")
                        {
                            sensitiveCodes += " ";
                        }
                        sensitiveCodes += gs.GS01.ToString();
                    }
                }
                // Codes and quantities use the third and fourth columns (x 54 and 79), under the
                // headings "Kód citlivého zboží" and "Množství citlivého zboží".
                prnItem = prn.APiText(-1, prn, grph, sensitiveCodes, 8, 54f, 1f + itemHeight, 25f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                string sensitiveQuantities = "";
                foreach (GS gs in g.GS)
                {
                    if (gs.GS02.IsSet)
                    {
                        if (sensitiveQuantities != "")
                        {
                            sensitiveQuantities += " ";
                        }
                        sensitiveQuantities += gs.GS02.ToString();
                    }
                }
                prnItem = prn.APiText(-1, prn, grph, sensitiveQuantities, 8, 79f, 1f + itemHeight, 24f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // Each previous document is "GPA01 GPA02 GPA04", and entries are separated by a
                // space.
                string previousDocs = "";
                // Entries are not checked for empty parts. For example, two GPA entries with
                // GPA01, GPA02 and GPA04 of "A", "B", "C" and "D", "E", "F" give "A B C D E F".
                foreach (GPA gpa in g.GPA)
                {
                    if (previousDocs != "")
                    {
                        previousDocs += " ";
                    }
                    previousDocs = previousDocs + gpa.GPA01 + " " + gpa.GPA02 + " " + gpa.GPA04;
                }
                prnItem = prn.APiText(-1, prn, grph, previousDocs, 8, 104f, 1f + itemHeight, 81f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // Band 2 uses the same minimum and padding as band 1. For example, a tallest cell
                // measuring 5.2 rounds up to 6, which is not below 6, so the band becomes 7.
                if (rowHeight < 6f)
                {
                    rowHeight = 6f;
                }
                else
                {
                    rowHeight += 1f;
                }
                itemHeight += rowHeight;
                // The separator moves down by each band's height, because itemHeight accumulates
                // across bands.
                prnItem = prn.APiLineH(-1, 0, 184, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // G10 and G11 are printed as the texts PopisZeme returns. When either one is
                // empty, "---" is printed further right in its column.
                if (g.G10 != null && g.G10 != "")
                {
                    cellText = PopisZeme(g.G10);
                }
                else
                {
                    cellText = "---";
                }
                prnItem = prn.APiText(-1, prn, grph, cellText, 8, (float)((cellText == "---") ? 12 : 1), 1f + itemHeight, 26f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                if (g.G11 != null && g.G11 != "")
                {
                    cellText = PopisZeme(g.G11);
                }
                else
                {
                    cellText = "---";
                }
                // In the second column (x 27 to 53), the placeholder moves to 38 for the same
                // centring.
                prnItem = prn.APiText(-1, prn, grph, cellText, 8, (float)((cellText == "---") ? 38 : 27), 1f + itemHeight, 26f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // G06 and G08 go under the two weight headings (35 and 38) in the third and fourth
                // columns.
                prnItem = prn.APiText(-1, prn, grph, g.G06.IsSet ? g.G06.ToString() : "", 8, 54f, 1f + itemHeight, 25f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                prnItem = prn.APiText(-1, prn, grph, g.G08.IsSet ? g.G08.ToString() : "", 8, 79f, 1f + itemHeight, 24f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // Each special mention is "GPD01 GPD02 GPD04", using the same joining as the
                // previous documents.
                string specialMentions = "";
                // As with the previous documents, no GPD entry is skipped, so an entry with empty
                // parts still adds its spaces.
                foreach (GPD gpd in g.GPD)
                {
                    if (specialMentions != "")
                    {
                        specialMentions += " ";
                    }
                    specialMentions = specialMentions + gpd.GPD01 + " " + gpd.GPD02 + " " + gpd.GPD04;
                }
                prnItem = prn.APiText(-1, prn, grph, specialMentions, 8, 104f, 1f + itemHeight, 81f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                if (rowHeight < 6f)
                {
                    rowHeight = 6f;
                }
                else
                {
                    rowHeight += 1f;
                }
                itemHeight += rowHeight;
                // This is the separator after band 3. The column dividers drawn next stop at this
                // y.
                prnItem = prn.APiLineH(-1, 0, 184, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // These column dividers run from the item top through the first three bands. The x
                // positions match the header verticals at 26, 53, 78 and 103, so the columns line
                // up under the headings.
                prnItem = prn.APiLineV(-1, 26, 0, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 53, 0, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 78, 0, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineV(-1, 103, 0, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                string partyText = "";
                // The consignor parts GTCR01, 02, 03, 04, 05 and 07 are joined in that order.
                // Unlike on the form page, GTCR05 is printed as it is and not passed through
                // PopisZeme.
                partyText = g.GTCR01 + " " + g.GTCR02 + " " + g.GTCR03 + " " + g.GTCR04 + " " + g.GTCR05 + " " + g.GTCR07;
                // The six parts are joined with spaces, so an all-empty party leaves only spaces.
                // Trim turns that into "", which the placeholder check then catches.
                partyText = partyText.Trim();
                if (partyText == "")
                {
                    partyText = "---";
                }
                // The consignor spans the left half (width 86). An empty party prints "---" at 43.
                prnItem = prn.APiText(-1, prn, grph, partyText, 8, (float)((partyText == "---") ? 43 : 1), 1f + itemHeight, 86f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // The consignee parts use the same six suffixes and the same trimming and
                // placeholder rule.
                partyText = g.GTCE01 + " " + g.GTCE02 + " " + g.GTCE03 + " " + g.GTCE04 + " " + g.GTCE05 + " " + g.GTCE07;
                partyText = partyText.Trim();
                if (partyText == "")
                {
                    partyText = "---";
                }
                // The consignee starts at 87, and its placeholder sits at 130.
                prnItem = prn.APiText(-1, prn, grph, partyText, 8, (float)((partyText == "---") ? 130 : 87), 1f + itemHeight, 98f, out textHeight, false, true, false, 0, 0);
                textHeight = (float)Math.Ceiling((double)textHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                rowHeight = Math.Max(rowHeight, textHeight);
                // The party band has the 6 minimum but, unlike the other bands, no extra padding.
                if (rowHeight < 6f)
                {
                    rowHeight = 6f;
                }
                // After this step, itemHeight is the full height of the entry measured from 0. The
                // page-break check compares this value against the space left on the page.
                itemHeight += rowHeight;
                // A bold line closes the item, and bold verticals at 0 and 184 frame it over its
                // full height. Each item is therefore a closed box.
                prnItem = prn.APiLineHB(-1, 0, 184, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The consignor/consignee divider spans only the last band, from its top
                // (itemHeight - rowHeight) to the item bottom.
                prnItem = prn.APiLineV(-1, 86, (int)(itemHeight - rowHeight), (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // The bold frame verticals run from 0 to the bottom of the entry, at x 0 and x
                // 184.
                prnItem = prn.APiLineVB(-1, 0, 0, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                prnItem = prn.APiLineVB(-1, 184, 0, (int)itemHeight);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // A new page is needed on the first item, or when the item's total height added to
                // the current top would pass the 266 page height. For example, with pageTop = 250
                // and an item 20 high, 270 > 266, so a page break occurs.
                if (lastPage == -1 || itemHeight + pageTop > 266f)
                {
                    // Continuation pages are 184 wide, the same width as the item rows (x 0 to
                    // 184). The first page is 194 wide.
                    prn.AddPage(184, 266);
                    // lastPage takes the new PageCount. The break check compares it only with -1,
                    // so this records that a continuation page now exists.
                    lastPage = prn.PageCount;
                    // 45 is the bottom edge of the column-heading box drawn below (y 20 to 45), so
                    // the first item on a page starts just under the headings.
                    pageTop = 45f;
                    // itemHeight is reused here as the running maximum of the RecalcTop results,
                    // so it is cleared first.
                    itemHeight = 0f;
                    // The largest value returned by RecalcTop over the item's objects becomes the
                    // top of the next item on this page.
                    foreach (IPrnItem item in printList)
                    {
                        itemHeight = Math.Max(itemHeight, item.RecalcTop(pageTop));
                    }
                    // pageTop now holds the start of the next entry on this page.
                    pageTop = itemHeight;
                    itemHeight = 0f;
                    // The item's objects were created before AddPage, on the page before the new
                    // one. This call moves them from index PageCount - 2 to the new last page, so
                    // the item that overflowed opens the new page rather than staying on the full
                    // one.
                    prn.ObjsToPage(printList, prn.PageCount - 2, prn.PageCount - 1);
                    // The list is emptied before the page header is drawn. The header objects then
                    // keep their absolute coordinates, because they are cleared again at the end
                    // of the loop before any RecalcTop could shift them.
                    printList.Clear();
                    // This is the 48-wide title box. Its lower half is divided at 30 and 39 into
                    // the "List" label, the page number and the total cells.
                    prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(0, 0), new Point(48, 0), new Point(48, 16), new Point(0, 16), new Point(0, 0) });
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The rule at y 8 splits the title box. "Seznam položek" goes in the upper
                    // half at 1.5, 1.5, and "List" goes in the lower half at 1.5, 10.5.
                    prnItem = prn.APiLineH(-1, 0, 48, 8);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The verticals at 30 and 39, from 8 to 16, create the page-number cell (30 to
                    // 39) and the total cell (39 to 48), which the numbering loop fills.
                    prnItem = prn.APiLineV(-1, 30, 8, 16);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiLineV(-1, 39, 8, 16);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Seznam položek", 12, new RectangleF(1.5f, 1.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "List", 12, new RectangleF(1.5f, 10.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The sheet marker "1" is printed only for the H65 = 1 layout.
                    prnItem = prn.APiText(-1, (tcp.H65.IsSet && tcp.H65 == (CeleCislo)1L) ? "1" : "", 12, new RectangleF(22.5f, 10.5f, 0f, 0f), false, true, false, 0, 0, (tcp.H65.IsSet && tcp.H65 == (CeleCislo)1L) ? 1 : 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The office code is shown raw here, without the description used on the form
                    // page.
                    prnItem = prn.APiText(-1, "Celní úřad odeslání: " + tcp.CODP01, 12, new RectangleF(53.5f, 1.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // H01 sits at the top right of the page, which is 184 wide, at 140, -0.5. The
                    // optional barcode below it starts at 137, 4.
                    prnItem = prn.APiText(-1, tcp.H01, 14, new RectangleF(140f, -0.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The barcode is repeated on continuation pages only for the H65 = 1 layout.
                    if (tcp.H65.IsSet && tcp.H65 == (CeleCislo)1L && tcp.H01 != null && tcp.H01 != "")
                    {
                        prnItem = prn.APiEAN(-1, 137, 4, tcp.H01);
                        if (printList != null)
                        {
                            printList.Add(prnItem);
                        }
                    }
                    // "Datum: " is printed even without a date, so the label is always present.
                    prnItem = prn.APiText(-1, tcp.H34.IsSet ? "Datum: " + tcp.H34.ToString(m_Format) : "Datum: ", 12, new RectangleF(53.5f, 9.5f, 0f, 0f), false, true, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // This box (y 20 to 45) holds the column headings. Its bottom at 45 is the
                    // pageTop used for the first item on each page.
                    prnItem = prn.APiPolyLine(-1, 2, new Point[] { new Point(0, 20), new Point(184, 20), new Point(184, 45), new Point(0, 45), new Point(0, 20) });
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The rules at 26, 32 and 39 give the heading box four rows, one for each band
                    // of an entry. Each row holds a heading at the row's top plus 0.5, with its
                    // box number three units lower.
                    prnItem = prn.APiLineH(-1, 0, 184, 26);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiLineH(-1, 0, 184, 32);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiLineH(-1, 0, 184, 39);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The verticals at 26, 53, 78 and 103 stop at 39. The last heading row is
                    // split only at x 86, by the line drawn a few calls below, just as the party
                    // band is split.
                    prnItem = prn.APiLineV(-1, 26, 20, 39);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiLineV(-1, 53, 20, 39);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiLineV(-1, 78, 20, 39);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiLineV(-1, 103, 20, 39);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiLineV(-1, 86, 39, 45);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // First-column headings: item number (32), Režim (1 / 3), country (15) and
                    // consignor (2). They match G01, G03, the G10 text and the GTCR text.
                    prnItem = prn.APiText(-1, "Pořadové číslo položky", 8, new RectangleF(0.5f, 20.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(32)", 8, new RectangleF(0.5f, 23.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Režim", 8, new RectangleF(0.5f, 26.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(1 / 3)", 8, new RectangleF(0.5f, 29.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Země odeslání / vývozu", 8, new RectangleF(0.5f, 32.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(15)", 8, new RectangleF(0.5f, 35.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Odesílatel / vývozce", 8, new RectangleF(0.5f, 39.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(2)", 8, new RectangleF(0.5f, 42.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // Second-column headings from 26.5: marks, Zbožový kód and Země určení. They
                    // match the marks text, G02 and the G11 text.
                    prnItem = prn.APiText(-1, "Značky / čísla", 8, new RectangleF(26.5f, 20.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(31.1)", 8, new RectangleF(26.5f, 23.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Zbožový kód", 8, new RectangleF(26.5f, 26.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(33)", 8, new RectangleF(26.5f, 29.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Země určení", 8, new RectangleF(26.5f, 32.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(17)", 8, new RectangleF(26.5f, 35.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // Third-column headings from 53.5: packages, sensitive-goods code and gross
                    // weight. They match the package text, the GS01 values and G06.
                    prnItem = prn.APiText(-1, "Počet / druh", 8, new RectangleF(53.5f, 20.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(31.2)", 8, new RectangleF(53.5f, 23.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Kód citlivého zboží", 8, new RectangleF(53.5f, 26.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(31.5)", 8, new RectangleF(53.5f, 29.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Hrubá hmotnost (kg)", 8, new RectangleF(53.5f, 32.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(35)", 8, new RectangleF(53.5f, 35.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // Fourth-column headings from 78.5: container number, sensitive-goods quantity
                    // and net weight. They match the containers, the GS02 values and G08.
                    prnItem = prn.APiText(-1, "Číslo kontejneru", 8, new RectangleF(78.5f, 20.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(31.3)", 8, new RectangleF(78.5f, 23.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Množství citlivého zboží", 8, new RectangleF(78.5f, 26.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(31.6)", 8, new RectangleF(78.5f, 29.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Vlastní hmotnost (kg)", 8, new RectangleF(78.5f, 32.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(38)", 8, new RectangleF(78.5f, 35.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // Fifth-column headings from 103.5. They match G04, the previous documents and
                    // the special mentions.
                    prnItem = prn.APiText(-1, "Označení zboží", 8, new RectangleF(103.5f, 20.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(31.4)", 8, new RectangleF(103.5f, 23.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Souhrnná deklarace / Předchozí doklad", 8, new RectangleF(103.5f, 26.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(40)", 8, new RectangleF(103.5f, 29.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "Zvláštní záznamy / Předložené podklady / Osvědčení a povolení", 8, new RectangleF(103.5f, 32.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(44)", 8, new RectangleF(103.5f, 35.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    // The consignee heading sits right of the vertical at 86, above the GTCE text
                    // that is placed from x 87.
                    prnItem = prn.APiText(-1, "Příjemce", 8, new RectangleF(86.5f, 39.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                    prnItem = prn.APiText(-1, "(8)", 8, new RectangleF(86.5f, 42.5f, 0f, 0f), false, false, false, 0, 0, 0);
                    if (printList != null)
                    {
                        printList.Add(prnItem);
                    }
                }
                else
                {
                    // The item fits on the current page, so its objects are only shifted down to
                    // pageTop. The largest returned value becomes the next top.
                    itemHeight = 0f;
                    foreach (IPrnItem item in printList)
                    {
                        itemHeight = Math.Max(itemHeight, item.RecalcTop(pageTop));
                    }
                    // pageTop becomes the largest RecalcTop result. For example, results of 70, 98
                    // and 84 make the next entry start at 98.
                    pageTop = itemHeight;
                    itemHeight = 0f;
                }
                // This clears both the item's objects and any header objects, so nothing is
                // shifted twice by the next item.
                printList.Clear();
            }
            // From here on, nothing is collected. The page numbers are drawn directly onto
            // whichever page is active.
            printList = null;
            // The total is read only after all goods pages have been added, so every page shows
            // the final count.
            int totalPages = prn.PageCount;
            // Numbering starts at 1 on page 0. The printed numbers count from 1, while ActivePage
            // counts from 0.
            int pageNumber = 1;
            // Page 0 is the form page, with its page box at x 102 to 118. Its numbers use a
            // different position and size from the continuation pages.
            prn.ActivePage = 0;
            // Page 0 gets its number at 102, 18 and the total at 110, 18, each 8 wide, on either
            // side of the vertical at 110 in box 3.
            prnItem = prn.APiText(-1, pageNumber.ToString(), 10, new RectangleF(102f, 18f, 8f, 5f), false, true, false, 0, 1, 0);
            if (printList != null)
            {
                printList.Add(prnItem);
            }
            prnItem = prn.APiText(-1, totalPages.ToString(), 10, new RectangleF(110f, 18f, 8f, 5f), false, true, false, 0, 1, 0);
            if (printList != null)
            {
                printList.Add(prnItem);
            }
            pageNumber++;
            // For example, with three pages in total, the loop runs for numbers 2 and 3 and moves
            // ActivePage to 1 and then 2. With only the form page, the loop does not run.
            while (pageNumber <= totalPages)
            {
                // ActivePage is advanced before the texts are drawn, so in each pass the texts go
                // to the page whose index is pageNumber - 1.
                prn.ActivePage++;
                // Positions 30 and 39 fall inside the "List" cells of the continuation header
                // (verticals at 30 and 39). The number and the total land in separate cells.
                prnItem = prn.APiText(-1, pageNumber.ToString(), 13, new RectangleF(30f, 8f, 9f, 8f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                // Both numbers use size 13 here, larger than the size 10 used for the numbers on
                // the form page.
                prnItem = prn.APiText(-1, totalPages.ToString(), 13, new RectangleF(39f, 8f, 9f, 8f), false, true, false, 0, 1, 0);
                if (printList != null)
                {
                    printList.Add(prnItem);
                }
                pageNumber++;
            }
            // This resets the active page after numbering, so later drawing does not land on the
            // last continuation page.
            prn.ActivePage = -1;
        }
    }
}
