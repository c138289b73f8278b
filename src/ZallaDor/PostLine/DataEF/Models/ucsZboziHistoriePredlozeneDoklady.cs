/*
 * Entity keyed by Id by convention. It repeats the HsKod, Datum and V_T/V_V/V_D fields of
 * ucsZboziHistorie and adds Druh, Oznaceni and a non-nullable integer Kategorie that defaults to
 * 0.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class ucsZboziHistoriePredlozeneDoklady
    {

        public int Id { get; set; }
        public string HsKod { get; set; }
        public string Druh { get; set; }
        public string Oznaceni { get; set; }
        public int Kategorie { get; set; }
        public DateTime? Datum { get; set; }
        public string V_T { get; set; }
        public string V_V { get; set; }
        public string V_D { get; set; }
    }
}
