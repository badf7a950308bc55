/*
 * Organization-owned message record with action, subject, object, parameter and message-id
 * strings, a global id and a push time.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Pushmessage
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public string Action { get; set; }
        public string Subject { get; set; }
        public string Object { get; set; }
        public string Params { get; set; }
        public int GlobalAcf { get; set; }
        /// <summary>
        /// A long, not a DateTime; nothing here converts it, so readers and writers must agree on
        /// its unit.
        /// </summary>
        public long Pushdatetime { get; set; }
        public string MessageId { get; set; }

        public virtual Organization Organization { get; set; }
    }
}
