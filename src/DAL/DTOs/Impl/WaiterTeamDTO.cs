/*
 * Holds one waiter team row as plain data: eight scalar columns, one organization and ten related
 * collections, each readable only when requested. The list constructor maps include names to
 * eleven flags, and each relation getter checks its own flag before it returns the backing field.
 * GetTableName, GetColumns and GetValues give a table name, a column list and literal values in
 * matching order. Unlike the waiter role, there is no Parameters column.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class WaiterTeamDTO : IDTO
    {
        /// <summary>
        /// Backing fields for the eleven relations. Each one is reachable only through its getter,
        /// which checks the matching Has flag first, while the setters write without any check.
        /// </summary>
        private OrganizationDTO _Organization;
        private ICollection<TableDataArchiveDTO> _Tabledataarchives;
        private ICollection<WaiterDTO> _Waiters;
        private ICollection<TableHeaderDTO> _Tableheaders;
        private ICollection<VatChangeJournalDTO> _Vatchangejournals;
        private ICollection<SplitJournalDTO> _Splitjournals;
        private ICollection<TableDataDTO> _Tabledatas;
        private ICollection<WaiterTeamInstanceDTO> _Waiterteaminstances;
        private ICollection<TableHeaderArchiveDTO> _Tableheaderarchives;
        private ICollection<DocumentRunningNumberDTO> _Documentrunningnumbers;
        private ICollection<DocumentRunningNumbersArchiveDTO> _Documentrunningnumbersarchives;

        /// <summary>
        /// With no includes, every relation flag is off, so reading any relation throws. Version
        /// starts at 0 and IsActive at "Y".
        /// </summary>
        public WaiterTeamDTO()
        {
            this.Version = 0;
            this.IsActive = "Y";
            this.HasOr = false;
            this.HasTa = false;
            this.HasWa = false;
            this.HasTab = false;
            this.HasVa = false;
            this.HasSp = false;
            this.HasTabl = false;
            this.HasWai = false;
            this.HasTable = false;
            this.HasDo = false;
            this.HasDoc = false;
        }

        /// <summary>
        /// Names must match exactly, including case. Unknown names are ignored and repeats are
        /// harmless. The flag names do not follow the relation names: "Tableheaders" sets HasTab,
        /// "Tabledatas" sets HasTabl, "Tableheaderarchives" sets HasTable, "Waiterteaminstances"
        /// sets HasWai, and the two document number names set HasDo and HasDoc. Version and
        /// IsActive stay null here, and a null list throws in the foreach.
        /// </summary>
        public WaiterTeamDTO(List<string> includes)
        {
            foreach(string include in includes) 
            {
                switch(include) 
                {
                    case "Organization":
                        this.HasOr = true;
                        break;

                    case "Tabledataarchives":
                        this.HasTa = true;
                        break;

                    case "Waiters":
                        this.HasWa = true;
                        break;

                    case "Tableheaders":
                        this.HasTab = true;
                        break;

                    case "Vatchangejournals":
                        this.HasVa = true;
                        break;

                    case "Splitjournals":
                        this.HasSp = true;
                        break;

                    case "Tabledatas":
                        this.HasTabl = true;
                        break;

                    case "Waiterteaminstances":
                        this.HasWai = true;
                        break;

                    case "Tableheaderarchives":
                        this.HasTable = true;
                        break;

                    case "Documentrunningnumbers":
                        this.HasDo = true;
                        break;

                    case "Documentrunningnumbersarchives":
                        this.HasDoc = true;
                        break;

                }
            }
        }

        /// <summary>
        /// The setters are private, so only the two constructors set these flags. After
        /// construction, the set of readable relations is fixed.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasTa { get; private set; }
        public bool HasWa { get; private set; }
        public bool HasTab { get; private set; }
        public bool HasVa { get; private set; }
        public bool HasSp { get; private set; }
        public bool HasTabl { get; private set; }
        public bool HasWai { get; private set; }
        public bool HasTable { get; private set; }
        public bool HasDo { get; private set; }
        public bool HasDoc { get; private set; }
        /// <summary>
        /// These eight scalars are the ones that GetColumns, GetValues, the mapper's copies and its
        /// projection all handle, so adding a column means changing each of them.
        /// </summary>
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }

        /// <summary>
        /// Id and Number are non-nullable ints, so these widened results are never null. Only the
        /// name helper can return null.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return (long?)this.Id;
        }

        public string GetNameOrNullForCompare()
        {
            return this.Name;
        }

        public long? GetNumberOrNullForCompare()
        {
            return (long?)this.Number;
        }

        public string GetTableName()
        {
            return "Waiterteams";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image";
        }

        /// <summary>
        /// Numbers are written bare, strings are escaped and single-quoted, and nulls become the
        /// word null. Example: Id 5, Version 1, OrganizationId 7, IsActive "N", Number 4, Name
        /// "A\B", Description and Image null give 5, 1, 7, 'N', 4, 'A\\B', null, null.
        /// </summary>
        public string GetValues()
        {
            return this.Id + ", " + (this.Version != null ? "" + this.Version : "null") + ", " + this.OrganizationId + ", " + (this.IsActive == null ? "null" : "'" + EscapeSql(this.IsActive) + "'") + ", " + this.Number + ", " + (this.Name == null ? "null" : "'" + EscapeSql(this.Name) + "'") + ", " + (this.Description == null ? "null" : "'" + EscapeSql(this.Description) + "'") + ", " + (this.Image == null ? "null" : "'" + EscapeSql(this.Image) + "'");
        }

        /// <summary>
        /// Doubles every backslash and every single quote. A null value would throw, and GetValues
        /// checks for null before calling this.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        public virtual OrganizationDTO Organization 
        {
            get 
            {
                // Only the flag decides the outcome. With the flag off, this throws even after the
                // setter stored a value. With it on, a field that was never assigned comes back
                // null, as happens when the entity had no organization.
                if(!this.HasOr)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Organization;
            }
            set
            {
                this._Organization = value;
            }
        }
        public virtual ICollection<TableDataArchiveDTO> Tabledataarchives 
        {
            get 
            {
                if(!this.HasTa)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Tabledataarchives;
            }
            set
            {
                this._Tabledataarchives = value;
            }
        }
        public virtual ICollection<WaiterDTO> Waiters 
        {
            get 
            {
                if(!this.HasWa)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Waiters;
            }
            set
            {
                this._Waiters = value;
            }
        }
        public virtual ICollection<TableHeaderDTO> Tableheaders 
        {
            get 
            {
                // Guarded by HasTab, which only "Tableheaders" sets. Requesting
                // "Tableheaderarchives" sets HasTable instead and leaves this getter throwing.
                if(!this.HasTab)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Tableheaders;
            }
            set
            {
                this._Tableheaders = value;
            }
        }
        public virtual ICollection<VatChangeJournalDTO> Vatchangejournals 
        {
            get 
            {
                if(!this.HasVa)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Vatchangejournals;
            }
            set
            {
                this._Vatchangejournals = value;
            }
        }
        public virtual ICollection<SplitJournalDTO> Splitjournals 
        {
            get 
            {
                if(!this.HasSp)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Splitjournals;
            }
            set
            {
                this._Splitjournals = value;
            }
        }
        public virtual ICollection<TableDataDTO> Tabledatas 
        {
            get 
            {
                // Guarded by HasTabl, which "Tabledatas" sets. "Tabledataarchives" sets HasTa and
                // does not open this getter.
                if(!this.HasTabl)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Tabledatas;
            }
            set
            {
                this._Tabledatas = value;
            }
        }
        public virtual ICollection<WaiterTeamInstanceDTO> Waiterteaminstances 
        {
            get 
            {
                if(!this.HasWai)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Waiterteaminstances;
            }
            set
            {
                this._Waiterteaminstances = value;
            }
        }
        public virtual ICollection<TableHeaderArchiveDTO> Tableheaderarchives 
        {
            get 
            {
                // Guarded by HasTable, the flag for "Tableheaderarchives", not for "Tableheaders".
                if(!this.HasTable)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Tableheaderarchives;
            }
            set
            {
                this._Tableheaderarchives = value;
            }
        }
        public virtual ICollection<DocumentRunningNumberDTO> Documentrunningnumbers 
        {
            get 
            {
                if(!this.HasDo)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Documentrunningnumbers;
            }
            set
            {
                this._Documentrunningnumbers = value;
            }
        }
        public virtual ICollection<DocumentRunningNumbersArchiveDTO> Documentrunningnumbersarchives 
        {
            get 
            {
                // Guarded by HasDoc, not HasDo. Requesting only "Documentrunningnumbers" leaves
                // this getter throwing.
                if(!this.HasDoc)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return this._Documentrunningnumbersarchives;
            }
            set
            {
                this._Documentrunningnumbersarchives = value;
            }
        }
    }
}
