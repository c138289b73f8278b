/*
 * Entity for table DovozPN_houseConsignment, a sub-consignment owned by a consignment. It carries
 * an ordinal, a list of previous documents and its transport document flattened into two string
 * columns.
 */
using ZallaDor.PostLine.DataTypes.Dovoz.PN;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_houseConsignment")]

    public class houseConsignment
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }


        /// <summary>
        /// Nullable and not constrained here, so this is the only stored ordering of sibling rows;
        /// EF does not keep collection order on load.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Per the display name, one previousDocument entry is repeated for each presented goods
        /// item when only some items are submitted. The entries link back through
        /// previousDocument.houseConsignment.
        /// </summary>
        [DisplayName("PŘEDCHOZÍ DOKLAD - Obsahuje-li dílčí zásilka zbožové položky a nejsou-li předkládány všechny položky dané dílčí zásilky, pak musí být skupina „Přechozí doklad“ zopakována pro každou předloženou položku zboží, jejíž číslo položky bude uvedeno v elementu „Číslo zbožové položky“.")]
        public List<previousDocument> previousDocument { get; set; }

        /// <summary>
        /// The transport document is not a separate entity: its type and reference number live as
        /// two columns on this table.
        /// </summary>
        [DisplayName("Druh (PŘEPRAVNÍ DOKLAD - Uvede se přepravní doklad (transportDocument) předložené dílčí zásilky (houseConsignmentu).)")]
        public string transportDocument_type { get; set; }

        [DisplayName("Referenční číslo (PŘEPRAVNÍ DOKLAD - Uvede se přepravní doklad (transportDocument) předložené dílčí zásilky (houseConsignmentu).)")]
        public string transportDocument_referenceNumber { get; set; }

        /// <summary>
        /// Parent consignment; EF keys it through a shadow foreign key column.
        /// </summary>
        public consignment consignment { get; set; }

        public houseConsignment()
        {
            // The list is created empty in the constructor, so new objects can be added to without
            // a null check. EF fills it further only when the relation is loaded.
            previousDocument = new List<DataEF.Models.DovozPN.previousDocument>();
            
        }
    }
}
