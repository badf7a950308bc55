/*
 * Plain data record for a connection strategy: an integer key, a nullable version, an active flag
 * held as text, a connectivity text, a nullable timeout and free-form configuration text.
 */
using System;

namespace quaridex.SyrotecMasterModels.Models
{
    public class Connectionstrategy
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Connectivity { get; set; }
        /// <summary>
        /// Nullable, so an unset timeout stays distinct from a timeout of zero.
        /// </summary>
        public int? Timeout { get; set; }
        public string ConfigData { get; set; }
    }
}
