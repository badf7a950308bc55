/*
 * Converts between the Inhousecardrole entity and InhouseCardRoleDTO, and exposes an expression
 * tree that projects entities into DTOs. Mapping to the entity copies only the thirteen scalar
 * columns. Mapping to the DTO copies the same columns and then handles each navigation enabled by
 * the include list. For each one it filters the dotted includes under that name, strips the prefix
 * and calls the related mapper, so one include list drives loading several levels deep. The static
 * methods do the work, and the instance ones forward to them for IMap.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
public class InhouseCardRoleMapper: IMap<InhouseCardRoleDTO,Inhousecardrole>
{

    /// <summary>
    /// Related objects are not copied; relations survive only as the key columns OrganizationId,
    /// CappitiveSupplyId and PricelevelId.
    /// </summary>
    static public Inhousecardrole StatMapToEntity(InhouseCardRoleDTO dto)
    {
        Inhousecardrole entity = new Inhousecardrole();
            entity.Id = dto.Id;
            entity.Version = dto.Version;
            entity.OrganizationId = dto.OrganizationId;
            entity.IsActive = dto.IsActive;
            entity.Balance = dto.Balance;
            entity.CappitiveSupplyId = dto.CappitiveSupplyId;
            entity.RoleType = dto.RoleType;
            entity.PricelevelId = dto.PricelevelId;
            entity.Number = dto.Number;
            entity.Name = dto.Name;
            entity.Description = dto.Description;
            entity.Image = dto.Image;
            entity.VatLevel = dto.VatLevel;
        return entity;
    }

    public Inhousecardrole MapToEntity(InhouseCardRoleDTO dto)
    {
        return StatMapToEntity(dto);
    }

    /// <summary>
    /// Returns the same expression instance each time, assembled in the constructor.
    /// </summary>
    public Expression<Func<Inhousecardrole, InhouseCardRoleDTO>> SelectorDTO
    {
        get
        {
            return this.expression;
        }
    }

    /// <summary>
    /// Nested include example: with ["Organization", "Pricelevel", "Pricelevel.Foo"], Organization
    /// is mapped with an empty child list and Pricelevel with the child list ["Foo"].
    /// </summary>
    static public InhouseCardRoleDTO StatMapToDTO(Inhousecardrole entity, List<string> includes)
    {
        // The flags set here from includes decide which of the blocks below run.
        InhouseCardRoleDTO dto = new InhouseCardRoleDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Balance = entity.Balance;
            dto.CappitiveSupplyId = entity.CappitiveSupplyId;
            dto.RoleType = entity.RoleType;
            dto.PricelevelId = entity.PricelevelId;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.VatLevel = entity.VatLevel;
        {
        // A single reference is mapped only when its flag is set and the entity's reference is
        // non-null; otherwise the DTO field stays null.
        if (dto.HasOr && entity.Organization != null)
        {
        List<string> includesChild = new List<string>();
        foreach (string item in includes)
            if (item.StartsWith("Organization."))
            {
                string subItem = item.Substring("Organization".Length+1);
                includesChild.Add(subItem);
            }
            dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, includesChild);
        }
        }
        {
        // The entity side is Financetype while the DTO side is CappitiveSupply. Child includes
        // come from entries starting with "Financetype.", not "CappitiveSupply.".
        if (dto.HasCa && entity.Financetype != null)
        {
        List<string> includesChild = new List<string>();
        foreach (string item in includes)
            if (item.StartsWith("Financetype."))
            {
                string subItem = item.Substring("Financetype".Length+1);
                includesChild.Add(subItem);
            }
            dto.CappitiveSupply = FinanceTypeMapper.StatMapToDTO(entity.Financetype, includesChild);
        }
        }
        {
        if (dto.HasPr && entity.Pricelevel != null)
        {
        List<string> includesChild = new List<string>();
        foreach (string item in includes)
            if (item.StartsWith("Pricelevel."))
            {
                // Length+1 skips the name and its dot, so "Pricelevel.X" yields "X".
                string subItem = item.Substring("Pricelevel".Length+1);
                includesChild.Add(subItem);
            }
            dto.Pricelevel = PriceLevelMapper.StatMapToDTO(entity.Pricelevel, includesChild);
        }
        }
        {
        if (dto.HasIn)
        {
        List<string> includesChild = new List<string>();
        foreach (string item in includes)
            if (item.StartsWith("InhousecardrolesInhousecardgroups."))
            {
                string subItem = item.Substring("InhousecardrolesInhousecardgroups".Length+1);
                includesChild.Add(subItem);
            }
            List<InhouseCardRolesInhouseCardGroupDTO> list6 = new List<InhouseCardRolesInhouseCardGroupDTO>();
            // Enumerated without a null check, so the entity's collection must be present whenever
            // this include is requested.
            foreach (InhousecardrolesInhousecardgroup listItem6 in entity.InhousecardrolesInhousecardgroups)
            {
                list6.Add(InhouseCardRolesInhouseCardGroupMapper.StatMapToDTO(listItem6, includesChild));
            }
            dto.InhousecardrolesInhousecardgroups = list6;
        }
        }
        return dto;
    }

    public InhouseCardRoleDTO MapToDTO(Inhousecardrole entity, List<string> includes)
    {
        return StatMapToDTO(entity, includes);
    }
    public InhouseCardRoleMapper()
    { // ctor
        // Expression for SelectorDTO
        var p0 = Expression.Parameter(typeof(Inhousecardrole), "e");
        // Builds the equivalent of e => new InhouseCardRoleDTO { Id = e.Id, ..., VatLevel =
        // e.VatLevel }, bound through the set_ and get_ accessor methods. The bindings overwrite
        // the constructor's presets, such as RoleType "NOTSET". Projected DTOs come from the
        // parameterless constructor, so all their navigation getters throw.
        var b0 = Expression.MemberInit(
            Expression.New(typeof(InhouseCardRoleDTO)),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_Id"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_Id"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_Version"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_Version"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_OrganizationId"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_OrganizationId"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_IsActive"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_IsActive"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_Balance"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_Balance"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_CappitiveSupplyId"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_CappitiveSupplyId"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_RoleType"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_RoleType"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_PricelevelId"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_PricelevelId"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_Number"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_Number"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_Name"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_Name"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_Description"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_Description"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_Image"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_Image"))),
            Expression.Bind(typeof(InhouseCardRoleDTO).GetMethod("set_VatLevel"), Expression.Property(p0, typeof(Inhousecardrole).GetMethod("get_VatLevel"))));
        expression = Expression.Lambda<Func<Inhousecardrole, InhouseCardRoleDTO>>(b0, p0);
    }
    private Expression<Func<Inhousecardrole, InhouseCardRoleDTO>> expression;
}
}
