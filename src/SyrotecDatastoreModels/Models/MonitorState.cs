/*
 * State record whose two semicolon-separated WorkflowTo strings can be split into arrays that
 * exist only in memory.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace quaridex.SyrotecDatastoreModels.Models
{
    public class MonitorState
    {
        public string Statename { get; set; }
        public int Statenumber { get; set; }
        public string Statepic { get; set; }
        public string WorkflowTo { get; set; }
        public string StatepicSchank { get; set; }
        public string WorkflowToSchank { get; set; }

        /// <summary>
        /// NotMapped keeps these arrays out of the database mapping, so they stay null until
        /// create_workflow_arrs runs.
        /// </summary>
        [NotMapped]
        public string[] workflow_to_arr { get; set; }
        [NotMapped]
        public string[] workflow_to_arr_schank { get; set; }

        /// <summary>
        /// Both source strings must be non-null, and empty parts are kept, so "a;;b" yields three
        /// entries, one of them empty.
        /// </summary>
        public void create_workflow_arrs() {
            workflow_to_arr = WorkflowTo.Split(';');
            workflow_to_arr_schank = WorkflowToSchank.Split(';');
        }
    }
}
