using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Common
{
    /// <summary>
    /// Stavy tranzitu v2 (TcpV, TcpP), jak je obslužné třídy zpráv zapisují číslem do Metadata_Stav.
    /// Čísla jsou čísla stavů TcpVydaneStav a TcpPrijateStav, podle nichž se stav zobrazuje.
    /// </summary>
    public enum StavTCP
    {
        TcpVydaný__PodanaDeklarace = (int)TcpVydaneStav.Odeslano,
        TcpVydaný__PřijatoPropuštění = (int)TcpVydaneStav.Propusteno,
        TcpVydaný__Registrováno = (int)TcpVydaneStav.Registrovano,
        TcpVydaný__ŠeKrozhodnutíNC = (int)TcpVydaneStav.Setreni,

        TcpPřijatý__Propuštěno = (int)TcpPrijateStav.Navrzeno,
        TcpPřijatý__RozhodnutíoPovoleníVykládky = (int)TcpPrijateStav.PovolenoVylozeni,
        TcpPřijatý__ChybaDokladuNaKteréjeUzavreto = (int)TcpPrijateStav.Kontrola,
        TcpPřijatý__ChybyVOvěřeníDokladůNaPoložce = (int)TcpPrijateStav.Vylozeno,
        TcpPřijatý__PříjemceZadalEvidujíciHodnoty = (int)TcpPrijateStav.Ukonceno,
        TcpPřijatý__SeNutnýmaúkonyCzaskladnění = (int)TcpPrijateStav.SeNutnýmaúkonyCzaskladnění
    }
}
