namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// States the batch sends of BaseModulController accept besides "entered" for N337 documents. The
    /// only state of that name in the document state enums is DovozCPStav.Zpracovano, so it stands here.
    /// </summary>
    public enum StavyZPV
    {
        Zpracovano = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.Zpracovano
    }
}
