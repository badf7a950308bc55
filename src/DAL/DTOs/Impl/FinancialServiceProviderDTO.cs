/*
 * Carries one financial service provider's columns plus optional related data, and can render
 * itself as a table name, column list and value list for a SQL statement. Which related objects
 * can be read is fixed at construction. The include-list constructor sets one flag per exact name,
 * and each navigation getter throws SyrotecClassNotEagerLoadedException while its flag is false.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class FinancialServiceProviderDTO : IDTO
    {
        private OrganizationDTO _Organization;
        private ICollection<FinanceExtendedInfoDTO> _Financeextendedinfos;
        private ICollection<FinancialServiceProviderAssociationDTO> _Financialserviceproviderassociations;
        private ICollection<VouchersLocalDTO> _Voucherslocals;
        private ICollection<ElPaySlipDTO> _Elpayslips;


        /// <summary>
        /// Only the constructors set these flags; they guard the navigation getters below.
        /// </summary>
        public bool HasOr { get; private set; }
        public bool HasFi { get; private set; }
        public bool HasFin { get; private set; }
        public bool HasVo { get; private set; }
        public bool HasEl { get; private set; }


        /// <summary>
        /// Used when no includes are known, such as by an expression projection; every navigation
        /// getter on an instance built this way throws.
        /// </summary>
        public FinancialServiceProviderDTO()
        {
            Version = 0;
            IsActive = "Y";
            HasOr = false;
            HasFi = false;
            HasFin = false;
            HasVo = false;
            HasEl = false;
        }

        /// <summary>
        /// Only exact top-level names switch a flag on; dotted paths such as "Organization.X" and
        /// unknown names fall through the switch, and duplicates are harmless. This constructor
        /// leaves Version and IsActive null, not 0 and "Y". A null list throws on the foreach.
        /// </summary>
        public FinancialServiceProviderDTO(List<String> includes)
        {
            foreach (String inc in includes)
            {
                switch (inc)
                {
                    case "Organization": HasOr = true; break;
                    case "Financeextendedinfoes": HasFi = true; break;
                    case "Financialserviceproviderassociations": HasFin = true; break;
                    case "Voucherslocals": HasVo = true; break;
                    case "Elpayslips": HasEl = true; break;
                }
            }
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Type { get; set; }
        public string Params { get; set; }

        /// <summary>
        /// Id and Number are non-nullable ints, so these two never return null; only the name
        /// comparer can.
        /// </summary>
        public long? GetIdOrNullForCompare() { return Id; }
        public string GetNameOrNullForCompare() { return Name; }
        public long? GetNumberOrNullForCompare() { return Number; }

        public string GetTableName()
        {
            return "Financialserviceproviders";
        }
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, type, params";
        }
        /// <summary>
        /// Values follow the order of GetColumns: numbers are written bare, null properties as the
        /// word null, and strings in single quotes after Escape. For Id 5, Version null,
        /// OrganizationId 2, IsActive "Y", Number 7, Name "O'Neil" and the rest null, the result is
        /// "5, null, 2, 'Y', 7, 'O''Neil', null, null, null, null".
        /// </summary>
        public string GetValues()
        {
            return "" + Id + ", " + (Version == null ? ("null") : ("" + Version)) + ", " + OrganizationId + ", " + (IsActive == null ? ("null") : ("'" + Escape(IsActive) + "'")) + ", " + Number + ", " + (Name == null ? ("null") : ("'" + Escape(Name) + "'")) + ", " + (Description == null ? ("null") : ("'" + Escape(Description) + "'")) + ", " + (Image == null ? ("null") : ("'" + Escape(Image) + "'")) + ", " + (Type == null ? ("null") : ("'" + Escape(Type) + "'")) + ", " + (Params == null ? ("null") : ("'" + Escape(Params) + "'"));
        }

        /// <summary>
        /// Doubles every backslash and then every single quote, so a\b'c becomes a\\b''c.
        /// </summary>
        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }



        /// <summary>
        /// The setter ignores the flag, so a value assigned while the flag is false still cannot be
        /// read back.
        /// </summary>
        public virtual OrganizationDTO Organization {
            get { if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); } return _Organization; }
            set { _Organization = value; }
        }
        public virtual ICollection<FinanceExtendedInfoDTO> Financeextendedinfos {
            get { if (!HasFi) { throw new SyrotecClassNotEagerLoadedException(); } return _Financeextendedinfos; }
            set { _Financeextendedinfos = value; }
        }
        public virtual ICollection<FinancialServiceProviderAssociationDTO> Financialserviceproviderassociations {
            get { if (!HasFin) { throw new SyrotecClassNotEagerLoadedException(); } return _Financialserviceproviderassociations; }
            set { _Financialserviceproviderassociations = value; }
        }
        public virtual ICollection<VouchersLocalDTO> Voucherslocals {
            get { if (!HasVo) { throw new SyrotecClassNotEagerLoadedException(); } return _Voucherslocals; }
            set { _Voucherslocals = value; }
        }
        public virtual ICollection<ElPaySlipDTO> Elpayslips {
            get { if (!HasEl) { throw new SyrotecClassNotEagerLoadedException(); } return _Elpayslips; }
            set { _Elpayslips = value; }
        }
    }
}
