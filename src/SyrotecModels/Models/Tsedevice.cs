/*
 * Describes one TSE device by type, serial number, signature algorithm, log time format and
 * certificate, all held as strings. Its backup logs and transactions are kept in two collections
 * started empty by the constructor. It carries OrganizationId but no Organization reference.
 */
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Tsedevice
    {
        public Tsedevice()
        {
            Tsebackuplogs = new HashSet<Tsebackuplog>();
            Tsetransactions = new HashSet<Tsetransaction>();
        }

        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public string TseType { get; set; }
        public string Serialnumber { get; set; }
        public string SignatureAlgorithm { get; set; }
        public string LogTimeFormat { get; set; }
        public string Certificate { get; set; }

        public virtual ICollection<Tsebackuplog> Tsebackuplogs { get; set; }
        public virtual ICollection<Tsetransaction> Tsetransactions { get; set; }
    }
}
