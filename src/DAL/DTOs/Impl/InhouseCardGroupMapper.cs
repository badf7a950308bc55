/*
 * Converts between the Inhousecardgroup entity and InhouseCardGroupDTO in both directions, and
 * provides an expression tree that projects entities straight into DTOs. Mapping to the entity
 * copies only the eight scalar columns. Mapping to the DTO copies the same columns and then walks
 * the include list. Each top-level name switches on a navigation through the DTO constructor, and
 * each dotted name loses its first segment and is handed to the child mapper, so nested includes
 * recurse level by level. The instance methods only forward to the static ones so the class
 * satisfies IMap.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
public class InhouseCardGroupMapper: IMap<InhouseCardGroupDTO,Inhousecardgroup>
{

    /// <summary>
    /// Navigation properties are not copied, so the returned entity carries only foreign keys such
    /// as OrganizationId, not related objects.
    /// </summary>
    static public Inhousecardgroup StatMapToEntity(InhouseCardGroupDTO dto)
    {
        Inhousecardgroup entity = new Inhousecardgroup();
            entity.Id = dto.Id;
            entity.Version = dto.Version;
            entity.OrganizationId = dto.OrganizationId;
            entity.IsActive = dto.IsActive;
            entity.Number = dto.Number;
            entity.Name = dto.Name;
            entity.Description = dto.Description;
            entity.Image = dto.Image;
        return entity;
    }

    public Inhousecardgroup MapToEntity(InhouseCardGroupDTO dto)
    {
        return StatMapToEntity(dto);
    }

    /// <summary>
    /// Built once in the constructor; every call returns that same instance.
    /// </summary>
    public Expression<Func<Inhousecardgroup, InhouseCardGroupDTO>> SelectorDTO
    {
        get
        {
            return this.expression;
        }
    }

    /// <summary>
    /// includes must be non-null, because it is passed to the DTO constructor and enumerated again
    /// for each enabled navigation.
    /// </summary>
    static public InhouseCardGroupDTO StatMapToDTO(Inhousecardgroup entity, List<string> includes)
    {
        // Building from includes sets the Has flags first, and the blocks below test them.
        InhouseCardGroupDTO dto = new InhouseCardGroupDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
        {
        // If the flag is set but entity.Organization is null, dto.Organization stays null, and its
        // getter then returns null rather than throwing.
        if (dto.HasOr && entity.Organization != null)
        {
        List<string> includesChild = new List<string>();
        foreach (string item in includes)
            if (item.StartsWith("Organization."))
            {
                // Strips the prefix and its dot, so "Organization.Foo.Bar" becomes "Foo.Bar",
                // which the child mapper reads one level down.
                string subItem = item.Substring("Organization".Length+1);
                includesChild.Add(subItem);
            }
            dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, includesChild);
        }
        }
        {
        if (dto.HasIn)
        {
        List<string> includesChild = new List<string>();
        foreach (string item in includes)
            if (item.StartsWith("Inhousecards."))
            {
                string subItem = item.Substring("Inhousecards".Length+1);
                includesChild.Add(subItem);
            }
            List<InhouseCardDTO> list10 = new List<InhouseCardDTO>();
            // The entity collection is enumerated directly, so it must be loaded and non-null
            // whenever "Inhousecards" is requested. Each card is mapped with the stripped child
            // includes.
            foreach (Inhousecard listItem10 in entity.Inhousecards)
            {
                list10.Add(InhouseCardMapper.StatMapToDTO(listItem10, includesChild));
            }
            dto.Inhousecards = list10;
        }
        }
        {
        if (dto.HasDe)
        {
        List<string> includesChild = new List<string>();
        foreach (string item in includes)
            if (item.StartsWith("Debitors."))
            {
                string subItem = item.Substring("Debitors".Length+1);
                includesChild.Add(subItem);
            }
            List<DebitorDTO> list11 = new List<DebitorDTO>();
            // Same pattern for Debitors, with child includes taken from entries starting with
            // "Debitors.".
            foreach (Debitor listItem11 in entity.Debitors)
            {
                list11.Add(DebitorMapper.StatMapToDTO(listItem11, includesChild));
            }
            dto.Debitors = list11;
        }
        }
        {
        if (dto.HasInh)
        {
        List<string> includesChild = new List<string>();
        foreach (string item in includes)
            if (item.StartsWith("InhousecardrolesInhousecardgroups."))
            {
                string subItem = item.Substring("InhousecardrolesInhousecardgroups".Length+1);
                includesChild.Add(subItem);
            }
            List<InhouseCardRolesInhouseCardGroupDTO> list12 = new List<InhouseCardRolesInhouseCardGroupDTO>();
            // Each join row goes through its own mapper with the includes found under
            // "InhousecardrolesInhousecardgroups."; this collection, too, is enumerated without a
            // null check.
            foreach (InhousecardrolesInhousecardgroup listItem12 in entity.InhousecardrolesInhousecardgroups)
            {
                list12.Add(InhouseCardRolesInhouseCardGroupMapper.StatMapToDTO(listItem12, includesChild));
            }
            dto.InhousecardrolesInhousecardgroups = list12;
        }
        }
        return dto;
    }

    public InhouseCardGroupDTO MapToDTO(Inhousecardgroup entity, List<string> includes)
    {
        return StatMapToDTO(entity, includes);
    }
    public InhouseCardGroupMapper()
    { // ctor
        // Expression for SelectorDTO
        var p0 = Expression.Parameter(typeof(Inhousecardgroup), "e");
        // Builds e => new InhouseCardGroupDTO { Id = e.Id, ... } by reflecting on the property
        // accessors. The parameterless constructor is used, so all Has flags are false and reading
        // any navigation on a projected DTO throws. Renaming a property on either type makes
        // GetMethod return null, and building the expression then fails at runtime.
        var b0 = Expression.MemberInit(
            Expression.New(typeof(InhouseCardGroupDTO)),
            Expression.Bind(typeof(InhouseCardGroupDTO).GetMethod("set_Id"), Expression.Property(p0, typeof(Inhousecardgroup).GetMethod("get_Id"))),
            Expression.Bind(typeof(InhouseCardGroupDTO).GetMethod("set_Version"), Expression.Property(p0, typeof(Inhousecardgroup).GetMethod("get_Version"))),
            Expression.Bind(typeof(InhouseCardGroupDTO).GetMethod("set_OrganizationId"), Expression.Property(p0, typeof(Inhousecardgroup).GetMethod("get_OrganizationId"))),
            Expression.Bind(typeof(InhouseCardGroupDTO).GetMethod("set_IsActive"), Expression.Property(p0, typeof(Inhousecardgroup).GetMethod("get_IsActive"))),
            Expression.Bind(typeof(InhouseCardGroupDTO).GetMethod("set_Number"), Expression.Property(p0, typeof(Inhousecardgroup).GetMethod("get_Number"))),
            Expression.Bind(typeof(InhouseCardGroupDTO).GetMethod("set_Name"), Expression.Property(p0, typeof(Inhousecardgroup).GetMethod("get_Name"))),
            Expression.Bind(typeof(InhouseCardGroupDTO).GetMethod("set_Description"), Expression.Property(p0, typeof(Inhousecardgroup).GetMethod("get_Description"))),
            Expression.Bind(typeof(InhouseCardGroupDTO).GetMethod("set_Image"), Expression.Property(p0, typeof(Inhousecardgroup).GetMethod("get_Image"))));
        expression = Expression.Lambda<Func<Inhousecardgroup, InhouseCardGroupDTO>>(b0, p0);
    }
    private Expression<Func<Inhousecardgroup, InhouseCardGroupDTO>> expression;
}
}
