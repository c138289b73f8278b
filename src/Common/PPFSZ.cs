using System;
using System.Data;

namespace Common
{
    /// <summary>
    /// Data pro přehled PPFSZ, jak je vrací aplikační server (PripravDataProPPFSZ): buď jen počet
    /// záznamů (Count, Data zůstává null), nebo tabulka "PPFSZ" s jedním řádkem na doklad.
    /// Putuje přes Remoting hodnotou, proto je serializovatelná.
    /// </summary>
    [Serializable]
    public class PPFSZ
    {
        public int Count { get; set; }
        public DataTable Data { get; set; }
    }
}
