namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Stavy dovozu DU (v2), které obslužná třída odpovědi E_TSD_RSP (CZ303C) čte a zapisuje do Metadata_Stav.
    /// DovozDUStav je nezná, proto mají čísla za jeho rozsahem.
    /// </summary>
    public enum StavDU
    {
        CekaNaRSP = 100,
        ZalozenaCject = 101
    }

    /// <summary>
    /// Stavy přijatého tranzitu (TcpP v2), které obslužná třída E_TSD_WRT (CZ390C) čte a zapisuje do Metadata_Stav:
    /// odepsaný je stav TcpPrijateStav.Odepsano, předložení ENS OA TcpPrijateStav nezná (číslo za jeho rozsahem).
    /// </summary>
    public enum TcpPStav
    {
        PředlozeníENSOA = 300,
        Odepsan = ZallaDor.Ncts.Klient.Tcp.TcpPrijateStav.Odepsano
    }

    /// <summary>
    /// Stavy vývozu v2, které import CZ529C (ServerImportExternal) zapisuje do Metadata_Stav, pod čísly VyvozStav:
    /// rozpracovaný je Porizovano, čekající na výstup Propusteno, ukončený Uzavreno.
    /// </summary>
    public enum VVyvozStav
    {
        Rozpracovano = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Porizovano,
        CekaNaVystup = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Propusteno,
        Ukončeno = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Uzavreno
    }

    /// <summary>
    /// Stav dovozu CP (v2), ve kterém serverový import (ServerImport.VyvozVystupDokumenty.cs) posílá doklad k posouzení; DDovozCPStav
    /// jej nezná, proto má číslo za jeho rozsahem.
    /// </summary>
    public enum DovozStav
    {
        PosouzeniCF = 200
    }
}

namespace ZallaDor.Ncts.Common.Zpravy
{
    /// <summary>
    /// Stav dovozu ZNH v2, který obslužná třída oznámení WELNORO (CZ774C) zapisuje do Metadata_Stav; DDovozZNHStav
    /// jej nezná, proto má číslo za jeho rozsahem.
    /// </summary>
    public enum Status
    {
        WELNORODeclRelease = 100
    }
}

namespace ZallaDor.Ncts.Klient.Manifest
{
    /// <summary>
    /// Informace o exportu, kterou obslužná třída E_EXS_ACK (CC628C) předává s uložením dokladu (Queries.SaveChanges).
    /// </summary>
    public enum InfoExportu
    {
        OdeslaniPotvrzeniPrijetiVyvozu = 1
    }
}
