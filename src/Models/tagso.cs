/*
 * Maps rows of the tagso table, keyed by the integer tagsoId, with text code, subcat and note
 * columns. It also has a non-nullable isuse flag, and its Nullable<int> and Nullable<DateTime>
 * audit columns hold the creating and updating user ids and times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CRM.Models
{
    [Table("tagso")]
    public class tagso
    {
        [Key]
        public virtual int tagsoId { get; set; }
        public virtual string tagsocode { get; set; }
        public virtual string tagsod { get; set; }
        public virtual string subcat { get; set; }
        public virtual string note { get; set; }
        public virtual string note1 { get; set; }
        public virtual bool isuse { get; set; }
        public virtual Nullable<int> createdby { get; set; }
        public virtual Nullable<DateTime> created { get; set; }
        public virtual Nullable<int> updatedby { get; set; }
        public virtual Nullable<DateTime> updated { get; set; }
    }
}
