/*
 * Converts between the Sortorder entity and SortOrderDTO, and supplies an expression-tree
 * projection of its scalar fields. Entity-to-DTO mapping copies the ten scalar columns, then fills
 * each requested relation. The single Organization goes through OrganizationMapper, and each of
 * the four collections is built by mapping every child into a new list with that child type's
 * mapper. For every relation, include paths beginning with its name are passed on with the prefix
 * removed, so each nesting level consumes one path segment.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
public class SortOrderMapper : IMap<SortOrderDTO, Sortorder>
  {
  Expression<System.Func<Sortorder, SortOrderDTO>> expression;

  /// <summary>
  /// Scalars only; neither the Organization nor any of the four collections is carried back to the
  /// entity.
  /// </summary>
  public static Sortorder StatMapToEntity(SortOrderDTO dto)
    {
    return new Sortorder()
    {
    Id = dto.Id,
    Version = dto.Version,
    OrganizationId = dto.OrganizationId,
    IsActive = dto.IsActive,
    Number = dto.Number,
    Name = dto.Name,
    Description = dto.Description,
    Image = dto.Image,
    ManualPrinting = dto.ManualPrinting,
    Code = dto.Code,
    };
  }
    public Sortorder MapToEntity(SortOrderDTO dto)
    {
      return StatMapToEntity(dto);
    }

    public Expression<System.Func<Sortorder, SortOrderDTO>> SelectorDTO
    {
      get
      {
        return expression;
      }
    }

  /// <summary>
  /// The includes list goes to the DTO constructor first, so the Has flags checked below come from
  /// exact names in that list.
  /// </summary>
  public static SortOrderDTO StatMapToDTO(Sortorder entity, List<string> includes)
  {
  var dto = new SortOrderDTO(includes);
  dto.Id = entity.Id;
  dto.Version = entity.Version;
  dto.OrganizationId = entity.OrganizationId;
  dto.IsActive = entity.IsActive;
  dto.Number = entity.Number;
  dto.Name = entity.Name;
  dto.Description = entity.Description;
  dto.Image = entity.Image;
  dto.ManualPrinting = entity.ManualPrinting;
  dto.Code = entity.Code;

    if (dto.HasOr && entity.Organization != null)
    {
    List<string> _includes = new List<string>();
    foreach (string include in includes)
      {
      if (include.StartsWith("Organization."))
        {
        var remaining = include.Substring("Organization".Length + 1);
        _includes.Add(remaining);
        }
      }
      dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, _includes);
    }  
    // Unlike the Organization branch, the collection branches check only the flag and then iterate
    // the entity's collection, so that collection must be non-null whenever its include is
    // requested. Example: includes ["Tabledataarchives", "Tabledataarchives.X.Y"] gives each
    // archive mapper ["X.Y"], after 17 + 1 characters are removed.
    if (dto.HasTa)
    {
    List<string> _includes = new List<string>();
    foreach (string include in includes)
      {
      if (include.StartsWith("Tabledataarchives."))
        {
        var remaining = include.Substring("Tabledataarchives".Length + 1);
        _includes.Add(remaining);
        }
      }
      // A fresh list is built on each call, so the DTO does not share the entity's collection
      // instance. An empty entity collection yields an empty list, not null.
      List<TableDataArchiveDTO> targetList;
      targetList = new List<TableDataArchiveDTO>();
      foreach(var sourceNested in entity.Tabledataarchives)
        {
        targetList.Add(TableDataArchiveMapper.StatMapToDTO(sourceNested, _includes)); 
        }
      dto.Tabledataarchives = targetList;
    }  
    // Same pattern for Salesarticles, with 13 + 1 characters stripped. The one stripped include
    // list is reused for every child, so all children load the same nested relations.
    if (dto.HasSa)
    {
    List<string> _includes = new List<string>();
    foreach (string include in includes)
      {
      if (include.StartsWith("Salesarticles."))
        {
        var remaining = include.Substring("Salesarticles".Length + 1);
        _includes.Add(remaining);
        }
      }
      List<SalesArticleDTO> targetList;
      targetList = new List<SalesArticleDTO>();
      foreach(var sourceNested in entity.Salesarticles)
        {
        targetList.Add(SalesArticleMapper.StatMapToDTO(sourceNested, _includes)); 
        }
      dto.Salesarticles = targetList;
    }  
    // Same pattern for Tabledatas, with 10 + 1 characters stripped.
    if (dto.HasTab)
    {
    List<string> _includes = new List<string>();
    foreach (string include in includes)
      {
      if (include.StartsWith("Tabledatas."))
        {
        var remaining = include.Substring("Tabledatas".Length + 1);
        _includes.Add(remaining);
        }
      }
      List<TableDataDTO> targetList;
      targetList = new List<TableDataDTO>();
      foreach(var sourceNested in entity.Tabledatas)
        {
        targetList.Add(TableDataMapper.StatMapToDTO(sourceNested, _includes)); 
        }
      dto.Tabledatas = targetList;
    }  
    // Same pattern for Sortordersequences, with 18 + 1 characters stripped.
    if (dto.HasSo)
    {
    List<string> _includes = new List<string>();
    foreach (string include in includes)
      {
      if (include.StartsWith("Sortordersequences."))
        {
        var remaining = include.Substring("Sortordersequences".Length + 1);
        _includes.Add(remaining);
        }
      }
      List<SortOrderSequenceDTO> targetList;
      targetList = new List<SortOrderSequenceDTO>();
      foreach(var sourceNested in entity.Sortordersequences)
        {
        targetList.Add(SortOrderSequenceMapper.StatMapToDTO(sourceNested, _includes)); 
        }
      dto.Sortordersequences = targetList;
    }  
  return dto;
  }
    public SortOrderDTO MapToDTO(Sortorder entity, List<string> includes)
    {
      return StatMapToDTO(entity, includes);
    }

    /// <summary>
    /// Builds e =&gt; new SortOrderDTO { Id = e.Id, ..., Code = e.Code }. Because the parameterless
    /// constructor runs first, projected DTOs have every Has flag false and their navigation
    /// getters throw. Its Version, IsActive and ManualPrinting defaults are overwritten by the
    /// bindings.
    /// </summary>
    public SortOrderMapper()
      {
      var parameter = Expression.Parameter(typeof(Sortorder), "e");
      expression = (Expression<System.Func<Sortorder, SortOrderDTO>>)Expression.Lambda(Expression.MemberInit(Expression.New(typeof(SortOrderDTO)), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_Id"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_Id"))), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_Version"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_Version"))), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_OrganizationId"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_OrganizationId"))), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_IsActive"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_IsActive"))), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_Number"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_Number"))), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_Name"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_Name"))), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_Description"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_Description"))), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_Image"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_Image"))), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_ManualPrinting"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_ManualPrinting"))), Expression.Bind(typeof(SortOrderDTO).GetMethod("set_Code"), Expression.Property(parameter, typeof(Sortorder).GetMethod("get_Code")))), parameter);
      }

    }
}
