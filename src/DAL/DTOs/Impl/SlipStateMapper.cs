/*
 * Converts between the Slipstate entity and SlipStateDTO in both directions, and supplies an
 * expression-tree projection of the same scalar fields. Entity-to-DTO mapping first copies the
 * scalar columns. Then, for each related object whose DTO flag is set and which is present on the
 * entity, it calls that type's mapper with the include paths that start with the relation's name,
 * minus that prefix. Nested includes therefore travel down one level per call. Mapping back to an
 * entity copies scalars only. The instance methods delegate to the static ones, and the projection
 * is built once per instance in the constructor.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
public class SlipStateMapper : IMap<SlipStateDTO, Slipstate>
  {
  /// <summary>
  /// Built once in the constructor and returned as-is by SelectorDTO.
  /// </summary>
  Expression<System.Func<Slipstate, SlipStateDTO>> expression;

  /// <summary>
  /// Copies only the scalar and foreign-key columns and assigns no navigation properties, so
  /// related rows are linked through Id fields such as WaiterId and TableheaderId rather than
  /// through objects.
  /// </summary>
  public static Slipstate StatMapToEntity(SlipStateDTO dto)
    {
    return new Slipstate()
    {
    Id = dto.Id,
    OrganizationId = dto.OrganizationId,
    ParentId = dto.ParentId,
    Version = dto.Version,
    Zcount = dto.Zcount,
    Businessdate = dto.Businessdate,
    Systemnumber = dto.Systemnumber,
    Docnumber = dto.Docnumber,
    DocumentId = dto.DocumentId,
    TerminalId = dto.TerminalId,
    Senddatetime = dto.Senddatetime,
    Printdatetime = dto.Printdatetime,
    Createdatetime = dto.Createdatetime,
    Lastchange = dto.Lastchange,
    State = dto.State,
    WaiterId = dto.WaiterId,
    TableheaderId = dto.TableheaderId,
    MasterwaiterId = dto.MasterwaiterId,
    GlobalacfId = dto.GlobalacfId,
    PrinterId = dto.PrinterId,
    Slipdata = dto.Slipdata,
    Params = dto.Params,
    Billnumber = dto.Billnumber,
    ParentBillnumber = dto.ParentBillnumber,
    };
  }
    public Slipstate MapToEntity(SlipStateDTO dto)
    {
      return StatMapToEntity(dto);
    }

    /// <summary>
    /// This is an expression tree rather than a compiled delegate, so a LINQ query provider can
    /// read the member bindings. It covers scalar fields only and none of the related objects.
    /// </summary>
    public Expression<System.Func<Slipstate, SlipStateDTO>> SelectorDTO
    {
      get
      {
        return expression;
      }
    }

  /// <summary>
  /// The includes list is passed to the DTO constructor, where it decides which related objects the
  /// DTO exposes. It also supplies the nested paths handed to the child mappers below.
  /// </summary>
  public static SlipStateDTO StatMapToDTO(Slipstate entity, List<string> includes)
  {
  var dto = new SlipStateDTO(includes);
  dto.Id = entity.Id;
  dto.OrganizationId = entity.OrganizationId;
  dto.ParentId = entity.ParentId;
  dto.Version = entity.Version;
  dto.Zcount = entity.Zcount;
  dto.Businessdate = entity.Businessdate;
  dto.Systemnumber = entity.Systemnumber;
  dto.Docnumber = entity.Docnumber;
  dto.DocumentId = entity.DocumentId;
  dto.TerminalId = entity.TerminalId;
  dto.Senddatetime = entity.Senddatetime;
  dto.Printdatetime = entity.Printdatetime;
  dto.Createdatetime = entity.Createdatetime;
  dto.Lastchange = entity.Lastchange;
  dto.State = entity.State;
  dto.WaiterId = entity.WaiterId;
  dto.TableheaderId = entity.TableheaderId;
  dto.MasterwaiterId = entity.MasterwaiterId;
  dto.GlobalacfId = entity.GlobalacfId;
  dto.PrinterId = entity.PrinterId;
  dto.Slipdata = entity.Slipdata;
  dto.Params = entity.Params;
  dto.Billnumber = entity.Billnumber;
  dto.ParentBillnumber = entity.ParentBillnumber;

    // A relation is mapped only when its flag is set and the entity actually holds the object; if
    // the entity's Organization is null, the DTO's Organization is not assigned. Example: includes
    // ["Organization", "Organization.X"] yields a child list of ["X"], because Substring(12 + 1)
    // drops "Organization." from the second entry. The bare "Organization" has no dot and is not
    // forwarded.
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
    // Same prefix-stripping step for Tableheader: "Tableheader.X" becomes "X" after 11 + 1
    // characters are removed.
    if (dto.HasTa && entity.Tableheader != null)
    {
    List<string> _includes = new List<string>();
    foreach (string include in includes)
      {
      if (include.StartsWith("Tableheader."))
        {
        var remaining = include.Substring("Tableheader".Length + 1);
        _includes.Add(remaining);
        }
      }
      dto.Tableheader = TableHeaderMapper.StatMapToDTO(entity.Tableheader, _includes);
    }  
    // Same step for Terminal: 8 + 1 characters are removed from each matching path.
    if (dto.HasTe && entity.Terminal != null)
    {
    List<string> _includes = new List<string>();
    foreach (string include in includes)
      {
      if (include.StartsWith("Terminal."))
        {
        var remaining = include.Substring("Terminal".Length + 1);
        _includes.Add(remaining);
        }
      }
      dto.Terminal = TerminalMapper.StatMapToDTO(entity.Terminal, _includes);
    }  
    // Same step for Waiter: 6 + 1 characters are removed from each matching path.
    if (dto.HasWa && entity.Waiter != null)
    {
    List<string> _includes = new List<string>();
    foreach (string include in includes)
      {
      if (include.StartsWith("Waiter."))
        {
        var remaining = include.Substring("Waiter".Length + 1);
        _includes.Add(remaining);
        }
      }
      dto.Waiter = WaiterMapper.StatMapToDTO(entity.Waiter, _includes);
    }  
  return dto;
  }
    /// <summary>
    /// Instance form of StatMapToDTO for callers that go through the IMap interface.
    /// </summary>
    public SlipStateDTO MapToDTO(Slipstate entity, List<string> includes)
    {
      return StatMapToDTO(entity, includes);
    }

    /// <summary>
    /// Builds e =&gt; new SlipStateDTO { Id = e.Id, ..., ParentBillnumber = e.ParentBillnumber } by
    /// hand. Each Bind pairs a DTO setter with the entity getter of the same name. If a property is
    /// renamed or removed on either type, GetMethod returns null and the Expression factory throws
    /// here, at construction. The projected DTO comes from the parameterless constructor, so no
    /// includes are applied to it.
    /// </summary>
    public SlipStateMapper()
      {
      var parameter = Expression.Parameter(typeof(Slipstate), "e");
      expression = (Expression<System.Func<Slipstate, SlipStateDTO>>)Expression.Lambda(Expression.MemberInit(Expression.New(typeof(SlipStateDTO)), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Id"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Id"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_OrganizationId"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_OrganizationId"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_ParentId"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_ParentId"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Version"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Version"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Zcount"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Zcount"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Businessdate"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Businessdate"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Systemnumber"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Systemnumber"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Docnumber"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Docnumber"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_DocumentId"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_DocumentId"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_TerminalId"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_TerminalId"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Senddatetime"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Senddatetime"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Printdatetime"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Printdatetime"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Createdatetime"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Createdatetime"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Lastchange"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Lastchange"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_State"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_State"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_WaiterId"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_WaiterId"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_TableheaderId"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_TableheaderId"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_MasterwaiterId"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_MasterwaiterId"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_GlobalacfId"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_GlobalacfId"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_PrinterId"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_PrinterId"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Slipdata"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Slipdata"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Params"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Params"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_Billnumber"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_Billnumber"))), Expression.Bind(typeof(SlipStateDTO).GetMethod("set_ParentBillnumber"), Expression.Property(parameter, typeof(Slipstate).GetMethod("get_ParentBillnumber")))), parameter);
      }

    }
}
