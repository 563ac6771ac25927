/*
 * Maps rows of the enveloptype table to objects keyed by the integer envtypeId. It has text
 * columns envtypecode, envtyped, filename, envmargin and remark, plus nullable columns for the
 * creating and updating user ids and their times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CRM.Models
{
    [Table("enveloptype")]
    public class enveloptype
    {
        [Key]
        public virtual int envtypeId { get; set; }
        public virtual string envtypecode { get; set; }
        public virtual string envtyped { get; set; }
        public virtual string filename { get; set; }
        public virtual string envmargin { get; set; }
        public virtual string remark { get; set; }
        public virtual Nullable<int> createdby { get; set; }
        public virtual Nullable<DateTime> created { get; set; }
        public virtual Nullable<int> updatedby { get; set; }
        public virtual Nullable<DateTime> updated { get; set; }

    }
}
