/*
 * Maps one row of the DDovozCP_WriteOffRequestOperation table, which belongs to a DDovozCP record.
 * The row carries an MRN and another follow-up document reference, and its write-off items sit in
 * a child list that the constructor creates empty.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_WriteOffRequestOperation")]
    public class WriteOffRequestOperation
    {
        /// <summary>
        /// The Guid key is generated on insert, so callers do not set it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        /// <summary>
        /// MRN
        /// </summary>
        [DisplayName("MRN")]
        public string MRN { get; set; }
        /// <summary>
        /// Označení jiného následného dokladu
        /// </summary>
        [DisplayName("Označení jiného následného dokladu")]
        public string otherDocumentReferenceNumber { get; set; }
        /// <summary>
        /// Položka odpisu
        /// </summary>
        [DisplayName("Položka odpisu")]
        public List<WriteOffRequestItem> WriteOffRequestItem { get; set; }

        /// <summary>
        /// Serves EF as a parameterless constructor and also prepares the item list.
        /// </summary>
        public WriteOffRequestOperation()
        {
            // Creating the list up front means items can be added to a new operation straight
            // away.
            this.WriteOffRequestItem = new List<WriteOffRequestItem>();
        }

        /// <summary>
        /// EF derives the foreign key for this root link by convention, as none is declared.
        /// </summary>
        public DDovozCP DDovozCP { get; set; }
    }
}
