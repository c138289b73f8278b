namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Názvy typů zpráv, které handlery zapisují do NázevTypuZprávy a do záznamu zprávy pro adresáta.
    /// </summary>
    public enum eNázevTypuZprávy
    {
        C_I_DZPNH,
        C_I_REGNH,
        C_R_CDNH,
        C_R_KONNH,
        C_R_KONZD,
        C_R_POPRZD,
        C_R_PRIZD,
        C_R_PRONH,
        C_R_PROZD,
        C_R_PSTOZD,
        CZ416A,
        CZ480A,
        CZ484A,
        CZ487A,
        CZ489A,
        CZE13A,
        CZE19A,
        CZE28A,
        CZE29A,
        CZE60A,
    }
}
