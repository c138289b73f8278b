using System;
using System.ComponentModel.DataAnnotations;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// One setting of the database (for example DatabazeVerze, CiselnikyVerze): the value Hodnota
    /// stored under the key Klic.
    /// </summary>
    public class Nastaveni
    {
        [Key]
        public string Klic { get; set; }
        public string Hodnota { get; set; }
    }
}
