/*
 * Converts monitor state entries between JSON and MonitorStateDTO. A state has a number, two
 * picture fields and two workflow targets. It has no numeric id: the state name is the key,
 * returned by GetNameForCheck and left unchanged by OverrideDTOFromJSON.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class monitor_state_json : ICompareDTO<MonitorStateDTO>
    {
        public string stateName { get; set; }
        public int stateNumber { get; set; }
        /// <summary>
        /// Sent as stateEpic in JSON and stored as Statepic; stateEpicSchank likewise maps to
        /// StatepicSchank.
        /// </summary>
        public string stateEpic { get; set; }
        public string stateEpicSchank { get; set; }
        public string workflowTo { get; set; }
        public string workflowToSchank { get; set; }
        public monitor_state_json() { }

        public monitor_state_json(MonitorStateDTO item)
        {
            this.stateName = item.Statename;
            this.stateNumber = item.Statenumber;
            this.stateEpic = item.Statepic;
            this.stateEpicSchank = item.StatepicSchank;
            this.workflowTo = item.WorkflowTo;
            this.workflowToSchank = item.WorkflowToSchank;
        }

        public MonitorStateDTO GetNewDTOFromJSON()
        {
            MonitorStateDTO dto = new MonitorStateDTO
            {
                Statename = this.stateName,
                Statenumber = this.stateNumber,
                Statepic = this.stateEpic,
                StatepicSchank = this.stateEpicSchank,
                WorkflowTo = this.workflowTo,
                WorkflowToSchank = this.workflowToSchank,
            };

            return dto;
        }

        /// <summary>
        /// Statename is not copied, since it identifies the state; every other field is
        /// overwritten.
        /// </summary>
        public void OverrideDTOFromJSON(MonitorStateDTO org)
        {
            org.Statenumber = this.stateNumber;
            org.Statepic = this.stateEpic;
            org.StatepicSchank = this.stateEpicSchank;
            org.WorkflowTo = this.workflowTo;
            org.WorkflowToSchank = this.workflowToSchank;
        }

        /// <summary>
        /// Returns null because the state has no id of its own.
        /// </summary>
        public long? GetID()
        {
            return null;
        }

        public string GetNameForCheck()
        {
            return stateName;
        }

        /// <summary>
        /// stateNumber is not offered for checks; only the name is.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return null;
        }
    }

}
