/*
 * Holds Pin, Tan and Type strings tied to one terminal and one organization; the integer ids and
 * the references are set independently.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Terminalpin
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int TerminalId { get; set; }
        public int OrganizationId { get; set; }
        public string Pin { get; set; }
        public string Tan { get; set; }
        public string Type { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Terminal Terminal { get; set; }
    }
}
