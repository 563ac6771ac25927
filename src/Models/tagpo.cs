/*
 * Maps rows of the tagpo table, keyed by the integer tagpoId, with text code, subcat and note
 * columns. It also has a non-nullable isuse flag and nullable columns for the creating and
 * updating user ids and their times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CRM.Models
{
    [Table("tagpo")]
    public class tagpo
    {
        [Key]
        public virtual int tagpoId { get; set; }
        public virtual string tagpocode { get; set; }
        public virtual string tagpod { get; set; }
        public virtual string subcat { get; set; }
        public virtual string note { get; set; }
        public virtual string note1 { get; set; }
        public virtual bool isuse { get; set; }
        public virtual int? createdby { get; set; }
        public virtual DateTime? created { get; set; }
        public virtual int? updatedby { get; set; }
        public virtual DateTime? updated { get; set; }

    }
}
