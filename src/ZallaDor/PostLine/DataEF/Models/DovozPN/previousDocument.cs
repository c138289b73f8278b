/*
 * Entity for table DovozPN_previousDocument: a reference to an earlier document with its type,
 * number, item numbers, gross mass, guarantee amount and packaging list. It can hang off a
 * consignment, house consignment, goods item or house-level consignment, and the four navigations
 * hold which one. The constructor starts packaging as an empty list that
 * packaging.previousDocument points back into.
 */
using DataTypes.Database;
using ZallaDor.PostLine.DataEF.Models.SDv1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_previousDocument")]

    public class previousDocument
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string type { get; set; }

        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// This is the item number repeated per presented goods item of a consignment, as the
        /// display name states. goodsItemIdentifier below is a separate nullable column.
        /// </summary>
        [DisplayName("Číslo zbožové položky - Obsahuje-li souhrnná zásilka zbožové položky a nejsou-li předkládány všechny položky dané souhrnné zásilky, pak musí být skupina „Přechozí doklad“ (Consignment/PreviousDocument) zopakována pro každou předloženou položku zboží, jejíž číslo položky bude uvedeno v elementu „Číslo zbožové položky“.")]
        public int? goodsItemNumber { get; set; }

        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemIdentifier { get; set; }

        [DisplayName("Hrubá hmotnost")]
        public decimal? grossMass { get; set; }
        /// <summary>
        /// Nullable amount of the guarantee that is written off against this document.
        /// </summary>
        [DisplayName("Odpisovaná výše zajištění")]
        public decimal? guaranteeAmount { get; set; }

        /// <summary>
        /// One-to-many: each packaging row refers back here through packaging.previousDocument.
        /// </summary>
        [DisplayName("BALENÍ")]
        public List<packaging> packaging { get; set; }

        /// <summary>
        /// Four optional parent navigations, each with its own shadow foreign key column; nothing
        /// here enforces that only one is filled.
        /// </summary>
        public consignment consignment { get; set; }
        public houseConsignment houseConsignment { get; set; }
        public goodsItem goodsItem { get; set; }
        public consignmentHouseLevel consignmentHouseLevel { get; set; }

        public previousDocument()
        {
            // Empty at construction so callers can Add packaging immediately; EF adds loaded rows
            // to this same list.
            packaging = new List<DataEF.Models.DovozPN.packaging>();
            
        }
        
    }
}
