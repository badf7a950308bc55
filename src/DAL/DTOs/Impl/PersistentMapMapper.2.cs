/*
 * Converts between the Persistentmap entity and PersistentMapDTO in both directions.
 * StatMapToEntity copies the four scalar columns back to a new entity. StatMapToDTO copies them
 * forward and, when the include list names Organization, maps the related organization through
 * OrganizationMapper using the nested include paths. The constructor builds one projection
 * expression that SelectorDTO hands out, and the instance methods forward to the static ones.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
	public class PersistentMapMapper : IMap<PersistentMapDTO, Persistentmap>
	{

  /// <summary>
  /// Set once in the constructor and never reassigned, so every SelectorDTO read returns the same
  /// expression tree.
  /// </summary>
  private Expression<Func<Persistentmap, PersistentMapDTO>> expression;
  
  public static Persistentmap StatMapToEntity(PersistentMapDTO dto)
  {
   // Only scalar columns are copied; the DTO's Organization is not carried over to the entity.
   return new Persistentmap{ Id=dto.Id, Version=dto.Version, OrganizationId=dto.OrganizationId, Map=dto.Map};
  }
  public Persistentmap MapToEntity(PersistentMapDTO dto)
  {
   return StatMapToEntity(dto);
  }
  public Expression<Func<Persistentmap, PersistentMapDTO>> SelectorDTO
  {
   get { return expression;}
  }
  public static PersistentMapDTO StatMapToDTO(Persistentmap entity, List<String> includes)
  { 
	PersistentMapDTO dto = new PersistentMapDTO(includes); 
  dto.Id=entity.Id; 
  dto.Version=entity.Version; 
  dto.OrganizationId=entity.OrganizationId; 
  dto.Map=entity.Map; 
		// The organization is mapped only when it was requested and the entity actually has one,
		// so Organization can still read as null on a DTO whose HasOr is true.
		if(dto.HasOr && entity.Organization!=null) {
			var nl = new List<string>();
			foreach(String o in includes) {
				if(o.StartsWith("Organization.")) {
					// Strips the prefix and its dot: "Organization.A.B" becomes "A.B" for the
					// nested mapper, while the bare "Organization" entry and unrelated paths are
					// dropped.
					var str = o.Substring("Organization".Length+1);
					nl.Add(str);
				}
			}
			dto.Organization=OrganizationMapper.StatMapToDTO(entity.Organization, nl);
		}
		return dto;
  }
  public PersistentMapDTO MapToDTO(Persistentmap entity, List<String> includes)
  {
	return StatMapToDTO(entity, includes);
  }



  public PersistentMapMapper()
  {
   var dto = Expression.Parameter(typeof(Persistentmap), "e");
   // Each binding looks up a DTO setter and an entity getter by name and parameter type. If a
   // property is renamed or retyped, GetMethod returns null and building the lambda fails in this
   // constructor.
   expression = Expression.Lambda<Func<Persistentmap, PersistentMapDTO>>(Expression.MemberInit(Expression.New(typeof(PersistentMapDTO)), new MemberBinding[] {
                                                  Expression.Bind( typeof(PersistentMapDTO).GetMethod("set_Id", new[] {typeof(int)}),
											  Expression.Property(dto, typeof(Persistentmap).GetMethod("get_Id")))
											, Expression.Bind( typeof(PersistentMapDTO).GetMethod("set_Version", new[] {typeof(Nullable<int>)}),
											  Expression.Property(dto, typeof(Persistentmap).GetMethod("get_Version")))
											, Expression.Bind( typeof(PersistentMapDTO).GetMethod("set_OrganizationId", new[] {typeof(int)}),
											  Expression.Property(dto, typeof(Persistentmap).GetMethod("get_OrganizationId")))
											, Expression.Bind( typeof(PersistentMapDTO).GetMethod("set_Map", new[] {typeof(string)}),
											  Expression.Property(dto, typeof(Persistentmap).GetMethod("get_Map")))
                           }), dto);
  }
 }
}
