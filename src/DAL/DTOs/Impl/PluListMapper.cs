/*
 * Converts between the Plulist entity and PluListDTO. Going to the entity, only scalar columns are
 * copied. Going to the DTO, the include list decides whether the organization and the PLU numbers
 * are mapped. Each relation gets the include paths under its own prefix, and the PLU numbers
 * recurse into PluNumberMapper, which can map its parent list back through this class if
 * "Plunumbers.Plulist" was requested. The constructor builds a projection of the eight scalar
 * columns for SelectorDTO.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
	public class PluListMapper : IMap<PluListDTO, Plulist>
	{

  private Expression<Func<Plulist, PluListDTO>> expression;
  
  public static Plulist StatMapToEntity(PluListDTO dto)
  {
   // Neither Organization nor Plunumbers is copied to the entity.
   return new Plulist{ Id=dto.Id, Version=dto.Version, OrganizationId=dto.OrganizationId, IsActive=dto.IsActive, Number=dto.Number, Name=dto.Name, Description=dto.Description, Image=dto.Image};
  }
  public Plulist MapToEntity(PluListDTO dto)
  {
   return StatMapToEntity(dto);
  }
  public Expression<Func<Plulist, PluListDTO>> SelectorDTO
  {
   get { return expression;}
  }
  public static PluListDTO StatMapToDTO(Plulist entity, List<String> includes)
  { 
	// The DTO is built from the same includes that drive the branches below, so its HasOr and
	// HasPl flags match what gets filled.
	PluListDTO dto = new PluListDTO(includes); 
  dto.Id=entity.Id; 
  dto.Version=entity.Version; 
  dto.OrganizationId=entity.OrganizationId; 
  dto.IsActive=entity.IsActive; 
  dto.Number=entity.Number; 
  dto.Name=entity.Name; 
  dto.Description=entity.Description; 
  dto.Image=entity.Image; 
		// Prefix stripping example: "Organization.A" becomes "A" for OrganizationMapper.
		if(dto.HasOr && entity.Organization!=null) {
			var nl = new List<string>();
			foreach(String o in includes) {
				if(o.StartsWith("Organization.")) {
					var str = o.Substring("Organization".Length+1);
					nl.Add(str);
				}
			}
			dto.Organization=OrganizationMapper.StatMapToDTO(entity.Organization, nl);
		}
		// There is no null check on the entity side here, unlike the organization branch. If no
		// "Plunumbers." paths exist, nl is empty and each child gets only its scalar columns.
		if(dto.HasPl) {
			var nl = new List<string>();
			foreach(String o in includes) {
				if(o.StartsWith("Plunumbers.")) {
					var str = o.Substring("Plunumbers".Length+1);
					nl.Add(str);
				}
			}
			// Children are added in the entity collection's enumeration order, and every child
			// receives the same nl list.
			var nl2 = new List<PluNumberDTO>();
			foreach(Plunumber pl in entity.Plunumbers) {
				nl2.Add(PluNumberMapper.StatMapToDTO(pl, nl));
			}
			dto.Plunumbers=nl2;
		}
		return dto;
  }
  public PluListDTO MapToDTO(Plulist entity, List<String> includes)
  {
	return StatMapToDTO(entity, includes);
  }



  public PluListMapper()
  {
   var dto = Expression.Parameter(typeof(Plulist), "e");
   // The projection creates the DTO with its parameterless constructor and then binds the eight
   // scalar columns. The Version 0 and IsActive "Y" defaults are overwritten, while HasOr and
   // HasPl stay false, so reading Organization or Plunumbers on a projected DTO throws.
   expression = Expression.Lambda<Func<Plulist, PluListDTO>>(Expression.MemberInit(Expression.New(typeof(PluListDTO)), new MemberBinding[] {
                                                  Expression.Bind( typeof(PluListDTO).GetMethod("set_Id", new[] {typeof(int)}),
											  Expression.Property(dto, typeof(Plulist).GetMethod("get_Id")))
											, Expression.Bind( typeof(PluListDTO).GetMethod("set_Version", new[] {typeof(Nullable<int>)}),
											  Expression.Property(dto, typeof(Plulist).GetMethod("get_Version")))
											, Expression.Bind( typeof(PluListDTO).GetMethod("set_OrganizationId", new[] {typeof(int)}),
											  Expression.Property(dto, typeof(Plulist).GetMethod("get_OrganizationId")))
											, Expression.Bind( typeof(PluListDTO).GetMethod("set_IsActive", new[] {typeof(string)}),
											  Expression.Property(dto, typeof(Plulist).GetMethod("get_IsActive")))
											, Expression.Bind( typeof(PluListDTO).GetMethod("set_Number", new[] {typeof(int)}),
											  Expression.Property(dto, typeof(Plulist).GetMethod("get_Number")))
											, Expression.Bind( typeof(PluListDTO).GetMethod("set_Name", new[] {typeof(string)}),
											  Expression.Property(dto, typeof(Plulist).GetMethod("get_Name")))
											, Expression.Bind( typeof(PluListDTO).GetMethod("set_Description", new[] {typeof(string)}),
											  Expression.Property(dto, typeof(Plulist).GetMethod("get_Description")))
											, Expression.Bind( typeof(PluListDTO).GetMethod("set_Image", new[] {typeof(string)}),
											  Expression.Property(dto, typeof(Plulist).GetMethod("get_Image")))
                           }), dto);
  }
 }
}
