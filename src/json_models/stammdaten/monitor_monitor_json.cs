/*
 * Converts monitor settings between JSON and MonitorMonitorDTO field by field: refresh and print
 * values, display flags, IP, sorting, group and name. Unlike most models here, no OrganizationId
 * is set. The monitor id is the key: GetID returns it and OverrideDTOFromJSON leaves it untouched,
 * while the name and number checks return null.
 */
using Grapevine;
using quaridex.DAL.dtos.impl;
using NLog;

namespace quaridex.json_models.stammdaten
{
    public class monitor_monitor_json : ICompareDTO<MonitorMonitorDTO>
    {
        public int monitorId { get; set; }
        public int monitorLastRefresh { get; set; }
        public int monitorPrintAt { get; set; }
        public int monitorShowUpTo { get; set; }
        public int monitorSno { get; set; }
        /// <summary>
        /// sbyte holds only -128 to 127, so a JSON number outside that range cannot be stored in
        /// this or the next three flags.
        /// </summary>
        public sbyte monitorShowSideBar { get; set; }
        public sbyte monitorShowTender { get; set; }
        public sbyte monitorWorkFlow { get; set; }
        public sbyte monitorHaupt { get; set; }
        /// <summary>
        /// Kept as a plain string; no address format is checked here.
        /// </summary>
        public string monitorIp { get; set; }
        public string monitorSorting { get; set; }
        public string monitorShowName { get; set; }
        public string monitorGruppe { get; set; }
        public string monitorName { get; set; }
        public monitor_monitor_json() { }

        public monitor_monitor_json(MonitorMonitorDTO item)
        {
            this.monitorId = item.Monitorid;
            this.monitorLastRefresh = item.Monitorlastrefresh;
            this.monitorPrintAt = item.Monitorprintat;
            this.monitorShowUpTo = item.Monitorshowupto;
            this.monitorSno = item.Monitorsno;
            this.monitorShowSideBar = item.Monitorshowsidebar;
            this.monitorShowTender = item.Monitorshowtender;
            this.monitorWorkFlow = item.Monitorworkflow;
            this.monitorHaupt = item.Monitorhaupt;
            this.monitorIp = item.Monitorip;
            this.monitorSorting = item.Monitorsorting;
            this.monitorShowName = item.Monitorshowname;
            this.monitorGruppe = item.Monitorgruppe;
            this.monitorName = item.Monitorname;
        }

        public MonitorMonitorDTO GetNewDTOFromJSON()
        {
            // monitorId becomes Monitorid directly, and no organization number is added.
            MonitorMonitorDTO dto = new MonitorMonitorDTO
            {
                Monitorid = this.monitorId,
                Monitorlastrefresh = this.monitorLastRefresh,
                Monitorprintat = this.monitorPrintAt,
                Monitorshowupto = this.monitorShowUpTo,
                Monitorsno = this.monitorSno,
                Monitorshowsidebar = this.monitorShowSideBar,
                Monitorshowtender = this.monitorShowTender,
                Monitorworkflow = this.monitorWorkFlow,
                Monitorhaupt = this.monitorHaupt,
                Monitorip = this.monitorIp,
                Monitorsorting = this.monitorSorting,
                Monitorshowname = this.monitorShowName,
                Monitorgruppe = this.monitorGruppe,
                Monitorname = this.monitorName,
            };

            return dto;
        }

        /// <summary>
        /// Monitorid is the one property not written, so the target keeps its key while all
        /// settings are replaced.
        /// </summary>
        public void OverrideDTOFromJSON(MonitorMonitorDTO org)
        {
            org.Monitorlastrefresh = this.monitorLastRefresh;
            org.Monitorprintat = this.monitorPrintAt;
            org.Monitorshowupto = this.monitorShowUpTo;
            org.Monitorsno = this.monitorSno;
            org.Monitorshowsidebar = this.monitorShowSideBar;
            org.Monitorshowtender = this.monitorShowTender;
            org.Monitorworkflow = this.monitorWorkFlow;
            org.Monitorhaupt = this.monitorHaupt;
            org.Monitorip = this.monitorIp;
            org.Monitorsorting = this.monitorSorting;
            org.Monitorshowname = this.monitorShowName;
            org.Monitorgruppe = this.monitorGruppe;
            org.Monitorname = this.monitorName;
        }
        /// <summary>
        /// monitorId widens to long, so this is never null; an absent id reads as 0.
        /// </summary>
        public long? GetID()
        {
            return this.monitorId;
        }

        /// <summary>
        /// Returns null; a monitor is matched only by its id.
        /// </summary>
        public string GetNameForCheck()
        {
            return null;
        }

        public long? GetNumberForCheck()
        {
            return null;
        }
    }

}
