/*
 * Produces one label page per AISD item of a DovozSD on a PrnEngine. AddPrintObjects registers the
 * engine with PrintHelper and calls AddDovozSD. For each item, AddDovozSD adds a 194 × 266 page
 * with fixed captions, the AOSD01 value as text and as an EAN barcode, the item number AISD01, the
 * G44 text and a client string from the item's first GP entry. AddDovozSD can also collect the
 * created items in a list, but AddPrintObjects passes null, so nothing is collected.
 */
using System;
using Common = ZallaDor.Common;
using Dovoz = ZallaDor.Ncts.Klient.Dovoz;
using System.Collections;
using System.Drawing;

namespace ZallaDor.Ncts.Print
{
  internal class GenPrintObjsDovozSD
  {
    private const int lblFontSize = 8;
    private const int lblMediumFontSize = 9;
    private const int lblBigFontSize = 11;

    private Dovoz.DovozSD dovozSD;
    private Klient.Ciselniky ciselniky;

    public GenPrintObjsDovozSD(Dovoz.DovozSD dovozSD, Klient.Ciselniky ciselniky)
    {
      this.dovozSD = dovozSD;
      this.ciselniky = ciselniky;
    }

    private void AddDovozSD(ref PrnEngine prn, ref ArrayList _arr)
    {
      IPrnItem tmpPI = null;

      foreach (Dovoz.AISD aisd in dovozSD.AISD)
      {
        String idklienta = "";        
        // With no GP entries the client string stays empty; otherwise it joins GP01, GP03, GP04
        // and GP05 with single spaces, e.g. A, B, C, D gives "A B C D".
        if (aisd.GP.Count > 0)
        {
            Dovoz.GP gp = (Dovoz.GP)aisd.GP[0];
            idklienta = gp.GP01 + " " + gp.GP03 + " " + gp.GP04 + " " + gp.GP05;
        }

        prn.AddPage(194, 266);
        tmpPI = prn.APiText(-1, "MRN:", 10, new RectangleF(0, 0, 0, 0));		if (_arr != null) _arr.Add(tmpPI);     
        tmpPI = prn.APiText(-1, "Položka:", 8, new RectangleF(0, 141.98f, 0, 0));		if (_arr != null) _arr.Add(tmpPI);     
        tmpPI = prn.APiText(-1, "Zásilka:", 8, new RectangleF(0, 177.97f, 0, 0));		if (_arr != null) _arr.Add(tmpPI);     
        tmpPI = prn.APiText(-1, "Nákl. ks.:", 8, new RectangleF(0, 159.98f, 0, 0));		if (_arr != null) _arr.Add(tmpPI);     
        tmpPI = prn.APiText(-1, dovozSD.AOSD01, 10, new RectangleF(27.99f, 0, 0, 0));		if (_arr != null) _arr.Add(tmpPI);     
        tmpPI = prn.APiEAN(-1, 0, 32, dovozSD.AOSD01);																		if (_arr != null) _arr.Add(tmpPI);
        tmpPI = prn.APiText(-1, aisd.AISD01.ToString(), 8, new RectangleF(61.98f, 141.98f, 0, 0));		if (_arr != null) _arr.Add(tmpPI);     
        tmpPI = prn.APiText(-1, aisd.G44, 8, new RectangleF(37.99f, 177.97f, 0, 0));		if (_arr != null) _arr.Add(tmpPI);     
        tmpPI = prn.APiText(-1, idklienta, 8, new RectangleF(37.99f, 158.98f, 0, 0));		if (_arr != null) _arr.Add(tmpPI);     

      }



    }



    public void AddPrintObjects(PrnEngine prn, Graphics grph)
    {
      ArrayList _aPI = null;
      PrintHelper.PrnEngine = prn;

      AddDovozSD(ref prn, ref _aPI);
    }


  }
}
