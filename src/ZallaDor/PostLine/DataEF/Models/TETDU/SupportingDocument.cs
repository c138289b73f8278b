/*
 * Stores one supporting document as a row in TETDU_SupportingDocument, with a database-generated
 * Guid key. The row holds the document type, reference number, line item number and complementary
 * text.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    [Table(name: "TETDU_SupportingDocument")]
    public class SupportingDocument
    {
        /// <inheritdoc cref="SupportingDocument"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Druh
        /// </summary>
        [DisplayName("Druh")]
        public string type { get; set; }

        /// <summary>
        /// Referenční číslo
        /// </summary>
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Pořadové číslo řádku dokumentu
        /// </summary>
        [DisplayName("Pořadové číslo řádku dokumentu")]
        public int? documentLineItemNumber { get; set; }

        /// <summary>
        /// Doplňkové informace
        /// </summary>
        [DisplayName("Doplňkové informace")]
        public string complementOfInformation { get; set; }



        // Reference dat:
        public ConsignmentItem ConsignmentItem { get; set; }
        /// <summary>
        /// Three parent references let the same entity be listed under a goods item, a house
        /// consignment or the TETDU. ConsignmentItem and HouseConsignment each hold a
        /// SupportingDocument list that pairs with the matching reference here.
        /// </summary>
        public HouseConsignment HouseConsignment { get; set; }
        public TETDU TETDU { get; set; }

    }
}
