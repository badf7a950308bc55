/*
 * Names a subject that permissions apply to, by name, class name and integer type, and gathers the
 * service actions recorded for it.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecMasterModels.Models
{
    public class Permissionsubject
    {
        /// <summary>
        /// An empty HashSet is created here so actions can be added immediately without a null
        /// check.
        /// </summary>
        public Permissionsubject()
        {
            Servicepermissionsubjectactions = new HashSet<Servicepermissionsubjectaction>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Classname { get; set; }
        public int Type { get; set; }

        public virtual ICollection<Servicepermissionsubjectaction> Servicepermissionsubjectactions { get; set; }
    }
}
