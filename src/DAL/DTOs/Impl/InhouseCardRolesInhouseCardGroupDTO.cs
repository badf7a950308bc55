/*
 * Represents one row of the link table between in-house card roles and in-house card groups. A row
 * is identified by a role id and a group id, each paired with an organization id. It has no id,
 * name or number, so its compare helpers all return null. The include-list constructor enables up
 * to four references, and each getter throws unless its flag was set.
 */
using quaridex.SyrotecModels.Models;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
public class InhouseCardRolesInhouseCardGroupDTO : IDTO
{
    public bool HasOr {get; private set; }
    public bool HasOrg {get; private set; }
    public bool HasGr {get; private set; }
    public bool HasRo {get; private set; }

    public InhouseCardRolesInhouseCardGroupDTO()
    {
        HasOr = false;
        HasOrg = false;
        HasGr = false;
        HasRo = false;
    }
    /// <summary>
    /// For two references the include name differs from the property name: "Inhousecardgroup"
    /// enables Group and "Inhousecardrole" enables Role. "Organization1" and "Organization2" enable
    /// the properties of the same names.
    /// </summary>
    public InhouseCardRolesInhouseCardGroupDTO(List<string> includes)
    {
        // preset of references
        foreach (var i in includes)
        {
            switch (i)
            {
                case "Organization1" : HasOr = true; break;
                case "Organization2" : HasOrg = true; break;
                case "Inhousecardgroup" : HasGr = true; break;
                case "Inhousecardrole" : HasRo = true; break;
            }
        }
    }

    public int RoleId { get; set; }
    public int Organization1Id { get; set; }
    public int GroupId { get; set; }
    public int Organization2Id { get; set; }
    // compatability GetXXXOrNullForCompare for all eq class
    public long? GetIdOrNullForCompare()
    {
        return null;
    }
    public string GetNameOrNullForCompare()
    {
        return null;
    }
    public long? GetNumberOrNullForCompare()
    {
        return null;
    }
    // generate SQL related
    public string GetTableName()
    {
        return "Inhousecardroles_inhousecardgroups";
    }
    public string GetColumns()
    {
        return "role_id, organization1_id, group_id, organization2_id";
    }
    /// <summary>
    /// All four columns are ints, so no quoting or escaping is needed and null never appears.
    /// Example: RoleId 3, Organization1Id 1, GroupId 4 and Organization2Id 1 give 3, 1, 4, 1.
    /// </summary>
    public string GetValues()
    {
        return ""+
            RoleId + ", " +
            Organization1Id + ", " +
            GroupId + ", " +
            Organization2Id;
    }
public virtual OrganizationDTO Organization1
    { // organization1
        get
        {
            if (false==HasOr)
                throw new SyrotecClassNotEagerLoadedException();
            return this.organization1;
        }
        set
        {
            this.organization1 = value;
        }
    }
private OrganizationDTO organization1;
public virtual OrganizationDTO Organization2
    { // organization2
        get
        {
            if (false==HasOrg)
                throw new SyrotecClassNotEagerLoadedException();
            return this.organization2;
        }
        set
        {
            this.organization2 = value;
        }
    }
private OrganizationDTO organization2;
/// <summary>
/// Guarded by HasGr, which only the include "Inhousecardgroup" sets; on a DTO from the
/// parameterless constructor this getter always throws.
/// </summary>
public virtual InhouseCardGroupDTO Group
    { // inhousecardgroup
        get
        {
            if (false==HasGr)
                throw new SyrotecClassNotEagerLoadedException();
            return this.inhousecardgroup;
        }
        set
        {
            this.inhousecardgroup = value;
        }
    }
private InhouseCardGroupDTO inhousecardgroup;
public virtual InhouseCardRoleDTO Role
    { // inhousecardrole
        get
        {
            if (false==HasRo)
                throw new SyrotecClassNotEagerLoadedException();
            return this.inhousecardrole;
        }
        set
        {
            this.inhousecardrole = value;
        }
    }
private InhouseCardRoleDTO inhousecardrole;
}
}
