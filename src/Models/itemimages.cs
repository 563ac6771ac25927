/*
 * Maps rows of the itemimages table, keyed by Id; each row holds two image byte arrays linked to a
 * barcodeId and a seq number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CRM.Models
{
    [Table("itemimages")]
    public class itemimages
    {
        [Key]
        public virtual int Id { get; set; }
        public virtual int barcodeId { get; set; }
        public virtual int seq { get; set; }
        public virtual byte[] image1 { get; set; }
        public virtual byte[] imageSmall1 { get; set; }

    }
}
