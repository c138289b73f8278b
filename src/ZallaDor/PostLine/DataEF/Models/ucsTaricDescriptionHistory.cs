/*
 * Entity pairing a TARIC code with a description, plus an optional change time, user id and
 * document type id. Id is the key by Entity Framework naming convention.
 */
using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class ucsTaricDescriptionHistory
    {
        public int Id { get; set; }
        public string TaricCode { get; set; }
        public string Description { get; set; }
        public DateTime? LastChange { get; set; }
        public int? UserId { get; set; }
        public int? DocumentTypeId { get; set; }
    }
}
