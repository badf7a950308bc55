/*
 * Holds a CEpan string together with nullable SStatus, TCreateTime and SChangeFlag values.
 */
using System;

namespace quaridex.SyrotecDatastoreModels.Models
{
    public class Subblist
    {
        public string CEpan { get; set; }
        public int? SStatus { get; set; }
        public DateTime? TCreateTime { get; set; }
        public int? SChangeFlag { get; set; }
    }
}
