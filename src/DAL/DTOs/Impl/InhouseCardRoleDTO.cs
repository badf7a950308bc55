/*
 * Carries one in-house card role row: its scalar columns, including balance, role type, price
 * level and VAT level, plus four related records. Each related record can be read only when its
 * include was requested at construction. The include-list constructor sets the flags and the
 * navigation getters check them. GetTableName, GetColumns and GetValues supply the table name, a
 * column list and a value list in matching order for SQL text.
 */
using quaridex.SyrotecModels.Models;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
public class InhouseCardRoleDTO : IDTO
{
    public bool HasOr {get; private set; }
    public bool HasCa {get; private set; }
    public bool HasPr {get; private set; }
    public bool HasIn {get; private set; }

    /// <summary>
    /// Preset values for a DTO made without includes. The include-list constructor does not apply
    /// them, so there Version, Balance and VatLevel start as null, and IsActive and RoleType as
    /// null too.
    /// </summary>
    public InhouseCardRoleDTO()
    {
        Version = 0;
        IsActive = "Y";
        RoleType = "NOTSET";
        Balance = 0;
        VatLevel = 0;
        HasOr = false;
        HasCa = false;
        HasPr = false;
        HasIn = false;
    }
    /// <summary>
    /// The include name "Financetype" sets HasCa, which guards the CappitiveSupply property;
    /// "CappitiveSupply" itself is not recognised as an include.
    /// </summary>
    public InhouseCardRoleDTO(List<string> includes)
    {
        // preset of references
        foreach (var i in includes)
        {
            switch (i)
            {
                case "Organization" : HasOr = true; break;
                case "Financetype" : HasCa = true; break;
                case "Pricelevel" : HasPr = true; break;
                case "InhousecardrolesInhousecardgroups" : HasIn = true; break;
            }
        }
    }

    public int Id { get; set; }
    public int? Version { get; set; }
    public int OrganizationId { get; set; }
    public string IsActive { get; set; }
    public long? Balance { get; set; }
    public int? CappitiveSupplyId { get; set; }
    public string RoleType { get; set; }
    public int? PricelevelId { get; set; }
    public int Number { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Image { get; set; }
    public int? VatLevel { get; set; }
    // compatability GetXXXOrNullForCompare for all eq class
    public long? GetIdOrNullForCompare()
    {
        return Id;
    }
    public string GetNameOrNullForCompare()
    {
        return Name;
    }
    public long? GetNumberOrNullForCompare()
    {
        return Number;
    }
    // generate SQL related
    public string GetTableName()
    {
        return "Inhousecardroles";
    }
    public string GetColumns()
    {
        return "id, version, organization_id, is_active, balance, cappitive_supply_id, role_type, pricelevel_id, number, name, description, image, vat_level";
    }
    /// <summary>
    /// Writes thirteen values in GetColumns order. Nullable numbers print null when empty; strings
    /// are escaped and quoted. Example: Balance null, CappitiveSupplyId 3 and RoleType "NOTSET"
    /// fill the fifth to seventh positions as null, 3, 'NOTSET'.
    /// </summary>
    public string GetValues()
    {
        return ""+
            Id + ", " +
            (Version==null ? "null" : Version.ToString()) + ", " +
            OrganizationId + ", " +
            (IsActive==null ? "null" : "'"+MySqlHelper.EscapeString(IsActive)+"'") + ", " +
            (Balance==null ? "null" : Balance.ToString()) + ", " +
            (CappitiveSupplyId==null ? "null" : CappitiveSupplyId.ToString()) + ", " +
            (RoleType==null ? "null" : "'"+MySqlHelper.EscapeString(RoleType)+"'") + ", " +
            (PricelevelId==null ? "null" : PricelevelId.ToString()) + ", " +
            Number + ", " +
            (Name==null ? "null" : "'"+MySqlHelper.EscapeString(Name)+"'") + ", " +
            (Description==null ? "null" : "'"+MySqlHelper.EscapeString(Description)+"'") + ", " +
            (Image==null ? "null" : "'"+MySqlHelper.EscapeString(Image)+"'") + ", " +
            (VatLevel==null ? "null" : VatLevel.ToString());
    }
public virtual OrganizationDTO Organization
    { // organization
        get
        {
            if (false==HasOr)
                throw new SyrotecClassNotEagerLoadedException();
            return this.organization;
        }
        set
        {
            this.organization = value;
        }
    }
private OrganizationDTO organization;
/// <summary>
/// Backed by the field named financetype and enabled by the include "Financetype"; the mapper fills
/// it from the entity's Financetype reference.
/// </summary>
public virtual FinanceTypeDTO CappitiveSupply
    { // financetype
        get
        {
            if (false==HasCa)
                throw new SyrotecClassNotEagerLoadedException();
            return this.financetype;
        }
        set
        {
            this.financetype = value;
        }
    }
private FinanceTypeDTO financetype;
public virtual PriceLevelDTO Pricelevel
    { // pricelevel
        get
        {
            if (false==HasPr)
                throw new SyrotecClassNotEagerLoadedException();
            return this.pricelevel;
        }
        set
        {
            this.pricelevel = value;
        }
    }
private PriceLevelDTO pricelevel;
/// <summary>
/// Throws unless "InhousecardrolesInhousecardgroups" was among the includes. Once allowed, it still
/// returns null if nothing assigned it.
/// </summary>
public virtual System.Collections.Generic.ICollection<InhouseCardRolesInhouseCardGroupDTO> InhousecardrolesInhousecardgroups
    { // inhousecardrolesInhousecardgroups
        get
        {
            if (false==HasIn)
                throw new SyrotecClassNotEagerLoadedException();
            return this.inhousecardrolesInhousecardgroups;
        }
        set
        {
            this.inhousecardrolesInhousecardgroups = value;
        }
    }
private System.Collections.Generic.ICollection<InhouseCardRolesInhouseCardGroupDTO> inhousecardrolesInhousecardgroups;
}
}
