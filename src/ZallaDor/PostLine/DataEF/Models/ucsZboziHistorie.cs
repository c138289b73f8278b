/*
 * Entity keyed by Id through Entity Framework Core's naming convention. It holds the HsKod string,
 * six additional-code strings, a nullable Datum and three V_ strings, with no attributes or logic.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class ucsZboziHistorie
    {
      
        public int Id { get; set; }
        public string HsKod { get; set; }
        public string PrvniEuPridavnyKod { get; set; }
        public string DruhyEuPridavnyKod { get; set; }
        public string PrvniNarodniPridavnyKod { get; set; }
        public string DruhyNarodniPridavnyKod { get; set; }
        public string TretiNarodniPridavnyKod { get; set; }
        public string DalsiNarodniPridavnyKod { get; set; }
        public DateTime? Datum { get; set; }
        public string V_T { get; set; }
        public string V_V { get; set; }
        public string V_D { get; set; }


    }
}
