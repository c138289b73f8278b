/*
 * Handles an incoming guarantee message by running fixed hooks in order: it logs receipt and loads
 * data, then tests the state, then updates the data and creates the user message. The two typed
 * properties read and write one shared doklad field, either as a ZarukyDotaz or as a ZarukyRegKod.
 * Only the type stored last can be read back without a cast error.
 */
namespace ZallaDor.Ncts.Klient
{
  using System;
  using ZallaDor.Ncts.Klient.Zaruky;

  /// <summary>
  /// Zpřístupňuje základní metody pro zpracování zprávy typu GRC Zaruky.
  /// </summary>
  public class ZpravaZGrcZaruky : ZprávaZGřc
  {
    /// <summary>
    /// The cast throws InvalidCastException when doklad currently holds a ZarukyRegKod or any other
    /// type.
    /// </summary>
    public ZarukyDotaz ZarukyDotazData
    {
      get { return (ZarukyDotaz)this.doklad; }
      set { this.doklad = value; }
    }

    public ZarukyRegKod ZarukyRegKodData
    {
      get { return (ZarukyRegKod)this.doklad; }
      set { this.doklad = value; }
    }

    /// <summary>
    /// Načte data dokladu ZarukyDotaz z databáze podle zadaného MRN.
    /// </summary>
    /// <param name="mrn">MRN</param>
    protected ZarukyDotaz NačtiZarukyDotazSMrn(String mrn)
    {
      // A lookup result of -1 means no record exists, and the method returns null instead of
      // loading.
      var uid = this.páťa.db.NajdiZarukyDotazSMrn(mrn);
      if(uid == -1) { return null; }
      return this.páťa.db.NactiZarukyDotaz(uid, this.páťa.Číselníky);
    }

    protected ZarukyRegKod NačtiZarukyRegKodSMrn(String mrn)
    {
      var uid = this.páťa.db.NajdiZarukyRegKodSMrn(mrn);
      if(uid == -1) { return null; }
      return this.páťa.db.NactiZarukyRegKod(uid, this.páťa.Číselníky);
    }

    public override void ZpracujZprávu()
    {
      // An exception from logging or loading is logged here, and processing still goes on to
      // OtestujStav.
      try
      {
        this.ZalogujPřijetíZprávy();
        this.NačtiZaruky();
      }
      catch(Exception ex)
      {
        this.ZalogujVýjimkuPřiZpracování(ex);
      }

      try
      {
        this.OtestujStav();
      }
      catch
      {
        this.chybaPoradi = true;
        return;
      }

      try
      {
        this.UpravZaruky();
        this.ZalogujAVytvořZprávu();
      }
      catch(Exception ex)
      {
        this.ZalogujVýjimkuPřiZpracování(ex);
      }
    }

    /// <summary>
    /// Subclasses must override this hook and the other two that throw; OtestujStav may stay as it
    /// is, and by default it accepts any state.
    /// </summary>
    protected virtual void NačtiZaruky()
    {
      throw new ApplicationException(String.Format("Metoda NačtiZaruky nebyla pro zprávu typu {0} implementována.", this.NázevTypuZprávy));
    }

    protected virtual void OtestujStav()
    {
    }

    protected virtual void UpravZaruky()
    {
      throw new ApplicationException(String.Format("Metoda UpravZaruky nebyla pro zprávu typu {0} implementována.", this.NázevTypuZprávy));
    }

    protected virtual void ZalogujAVytvořZprávu()
    {
      throw new ApplicationException(String.Format("Metoda ZalogujAVytvořZprávu nebyla pro zprávu typu {0} implementována.", this.NázevTypuZprávy));
    }
  }
}
