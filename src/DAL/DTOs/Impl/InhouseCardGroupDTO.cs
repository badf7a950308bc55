/*
 * Carries one in-house card group row between the data layer and callers. Its scalar columns are
 * plain properties, and four related records sit behind include flags. The flags are fixed at
 * construction from a list of include names and are the only gate on the navigation getters, so
 * whoever builds the object must pass the same list used to load the entity. GetTableName,
 * GetColumns and GetValues supply the table name, a column list and a value list in matching order
 * for SQL text.
 */
using quaridex.SyrotecModels.Models;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
public class InhouseCardGroupDTO : IDTO
{
    /// <summary>
    /// Each Has flag can only be set inside this class, in practice by the include-list
    /// constructor, and decides whether the matching navigation getter returns or throws.
    /// </summary>
    public bool HasOr {get; private set; }
    public bool HasIn {get; private set; }
    public bool HasDe {get; private set; }
    public bool HasInh {get; private set; }

    public InhouseCardGroupDTO()
    {
        Version = 0;
        IsActive = "Y";
        HasOr = false;
        HasIn = false;
        HasDe = false;
        HasInh = false;
    }
    /// <summary>
    /// Only exact, case-sensitive matches set a flag; dotted paths such as "Organization.Foo" and
    /// unknown names are ignored here. Unlike the parameterless constructor, this one does not
    /// preset Version and IsActive, so they stay null until assigned. A null list throws on the
    /// foreach.
    /// </summary>
    public InhouseCardGroupDTO(List<string> includes)
    {
        // preset of references
        foreach (var i in includes)
        {
            switch (i)
            {
                case "Organization" : HasOr = true; break;
                case "Inhousecards" : HasIn = true; break;
                case "Debitors" : HasDe = true; break;
                case "InhousecardrolesInhousecardgroups" : HasInh = true; break;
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
        return "Inhousecardgroups";
    }
    public string GetColumns()
    {
        return "id, version, organization_id, is_active, number, name, description, image";
    }
    /// <summary>
    /// Values come out in the same order as GetColumns: null becomes the bare word null, strings
    /// are escaped and single-quoted, and numbers are written as they are. Example: Id 5, Version
    /// null, OrganizationId 2, IsActive "Y", Number 7, Name "A", Description and Image null give 5,
    /// null, 2, 'Y', 7, 'A', null, null.
    /// </summary>
    public string GetValues()
    {
        return ""+
            Id + ", " +
            (Version==null ? "null" : Version.ToString()) + ", " +
            OrganizationId + ", " +
            (IsActive==null ? "null" : "'"+MySqlHelper.EscapeString(IsActive)+"'") + ", " +
            Number + ", " +
            (Name==null ? "null" : "'"+MySqlHelper.EscapeString(Name)+"'") + ", " +
            (Description==null ? "null" : "'"+MySqlHelper.EscapeString(Description)+"'") + ", " +
            (Image==null ? "null" : "'"+MySqlHelper.EscapeString(Image)+"'");
    }
public virtual OrganizationDTO Organization
    { // organization
        get
        {
            // Throws when the object was not built with "Organization" in its includes. The setter
            // has no such check, so while the flag is off a value can be stored but not read back.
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
public virtual System.Collections.Generic.ICollection<InhouseCardDTO> Inhousecards
    { // inhousecards
        get
        {
            if (false==HasIn)
                throw new SyrotecClassNotEagerLoadedException();
            return this.inhousecards;
        }
        set
        {
            this.inhousecards = value;
        }
    }
private System.Collections.Generic.ICollection<InhouseCardDTO> inhousecards;
public virtual System.Collections.Generic.ICollection<DebitorDTO> Debitors
    { // debitors
        get
        {
            if (false==HasDe)
                throw new SyrotecClassNotEagerLoadedException();
            return this.debitors;
        }
        set
        {
            this.debitors = value;
        }
    }
private System.Collections.Generic.ICollection<DebitorDTO> debitors;
public virtual System.Collections.Generic.ICollection<InhouseCardRolesInhouseCardGroupDTO> InhousecardrolesInhousecardgroups
    { // inhousecardrolesInhousecardgroups
        get
        {
            if (false==HasInh)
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
