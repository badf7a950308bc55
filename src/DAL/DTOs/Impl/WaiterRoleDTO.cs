/*
 * Holds one waiter role row as plain data: nine scalar columns, plus an organization and a waiter
 * collection that can be read only when they were requested. The list constructor turns include
 * names into flags, and each relation getter checks its flag before it returns the backing field.
 * GetTableName, GetColumns and GetValues give a table name, a column list and literal values, all
 * in the same column order.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class WaiterRoleDTO : IDTO
    {
        private OrganizationDTO _Organization;
        private ICollection<WaiterDTO> _Waiters;

        /// <summary>
        /// With no includes, both relation flags are off, so reading either relation throws.
        /// Version starts at 0 and IsActive at "Y".
        /// </summary>
        public WaiterRoleDTO()
        {
            this.Version = 0;
            this.IsActive = "Y";
            this.HasOr = false;
            this.HasWa = false;
        }

        /// <summary>
        /// Names must match exactly, including case. Unknown names are ignored and repeated names
        /// are harmless. Version and IsActive stay null here, and a null list throws in the
        /// foreach.
        /// </summary>
        public WaiterRoleDTO(List<string> includes)
        {
            foreach(string include in includes) 
            {
                switch(include) 
                {
                    case "Organization":
                        this.HasOr = true;
                        break;

                    case "Waiters":
                        this.HasWa = true;
                        break;

                }
            }
        }

        public bool HasOr { get; private set; }
        public bool HasWa { get; private set; }
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Parameters { get; set; }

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
            return "Waiterroles";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, parameters";
        }

        /// <summary>
        /// Numbers are written bare, strings are escaped and wrapped in single quotes, and nulls
        /// become the word null. Example: Id 3, Version null, OrganizationId 7, IsActive "Y",
        /// Number 2, Name "Bar's" and the rest null give 3, null, 7, 'Y', 2, 'Bar''s', null, null,
        /// null.
        /// </summary>
        public string GetValues()
        {
            return this.Id + ", " + (this.Version != null ? "" + this.Version : "null") + ", " + this.OrganizationId + ", " + (this.IsActive == null ? "null" : "'" + EscapeSql(this.IsActive) + "'") + ", " + this.Number + ", " + (this.Name == null ? "null" : "'" + EscapeSql(this.Name) + "'") + ", " + (this.Description == null ? "null" : "'" + EscapeSql(this.Description) + "'") + ", " + (this.Image == null ? "null" : "'" + EscapeSql(this.Image) + "'") + ", " + (this.Parameters == null ? "null" : "'" + EscapeSql(this.Parameters) + "'");
        }

        /// <summary>
        /// Doubles every backslash and every single quote, so it's becomes it''s. A null value
        /// would throw, and GetValues checks for null before calling this.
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
                // null.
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
    }
}
