using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// Named by the contexts in DbSet&lt;KLIST&gt; only; no query or form reads its columns, so it
    /// carries just its key.
    /// </summary>
    public class KLIST
    {
        public int Id { get; set; }
    }
}
