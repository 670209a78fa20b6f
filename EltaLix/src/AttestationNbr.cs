/*
 * Entity row pairing an agency id with a count and an optional date.
 */
namespace EltaLix
{
    using System;
    
    public partial class AttestationNbr
    {
        public long ID { get; set; }
        public string AgencyId { get; set; }
        public Nullable<System.DateTime> CurrentDate { get; set; }
        public long Count { get; set; }
    }
}
