/*
 * Converts between the Plunumber entity and PluNumberDTO. The entity direction copies all twelve
 * scalar columns. The DTO direction also maps up to three relations: the organization, the sales
 * article and the parent PLU list. Each relation is mapped only when its include key is present
 * and the entity's navigation is not null, and it gets the include paths under its own prefix.
 * Mapping the parent list calls PluListMapper, which can come back here for the list's children,
 * so the depth is bounded only by how deep the include paths go. The constructor builds the scalar
 * projection used by SelectorDTO.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
	public class PluNumberMapper : IMap<PluNumberDTO, Plunumber>
	{

  private Expression<Func<Plunumber, PluNumberDTO>> expression;
  
  public static Plunumber StatMapToEntity(PluNumberDTO dto)
  {
   // Relations are not copied. Alphacode is passed by reference, so the entity and the DTO share
   // one byte array.
   return new Plunumber{ Id=dto.Id, Version=dto.Version, OrganizationId=dto.OrganizationId, IsActive=dto.IsActive, Number=dto.Number, Description=dto.Description, Image=dto.Image, ArticleId=dto.ArticleId, List=dto.List, Pricelevel=dto.Pricelevel, Alphacode=dto.Alphacode, Price=dto.Price};
  }
  public Plunumber MapToEntity(PluNumberDTO dto)
  {
   return StatMapToEntity(dto);
  }
  public Expression<Func<Plunumber, PluNumberDTO>> SelectorDTO
  {
   get { return expression;}
  }
  public static PluNumberDTO StatMapToDTO(Plunumber entity, List<String> includes)
  { 
	// The DTO's flags come from these includes, matching the three branches below.
	PluNumberDTO dto = new PluNumberDTO(includes); 
  dto.Id=entity.Id; 
  dto.Version=entity.Version; 
  dto.OrganizationId=entity.OrganizationId; 
  dto.IsActive=entity.IsActive; 
  dto.Number=entity.Number; 
  dto.Description=entity.Description; 
  dto.Image=entity.Image; 
  dto.ArticleId=entity.ArticleId; 
  dto.List=entity.List; 
  dto.Pricelevel=entity.Pricelevel; 
  // This assigns the array reference, not a copy, so changing its bytes through the DTO also
  // changes the entity's array.
  dto.Alphacode=entity.Alphacode; 
  dto.Price=entity.Price; 
		// A requested but missing organization leaves Organization null rather than throwing,
		// because HasOr is still true.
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
		// The include key "Salesarticle" fills the DTO property Article. For example,
		// "Salesarticle.Organization" passes "Organization" to SalesArticleMapper.
		if(dto.HasAr && entity.Salesarticle!=null) {
			var nl = new List<string>();
			foreach(String o in includes) {
				if(o.StartsWith("Salesarticle.")) {
					var str = o.Substring("Salesarticle".Length+1);
					nl.Add(str);
				}
			}
			dto.Article=SalesArticleMapper.StatMapToDTO(entity.Salesarticle, nl);
		}
		// For example, the includes "Plulist" and "Plulist.Plunumbers" map the parent list
		// together with all of its numbers. Each of those numbers receives an empty include list,
		// so the recursion stops there.
		if(dto.HasLi && entity.Plulist!=null) {
			var nl = new List<string>();
			foreach(String o in includes) {
				if(o.StartsWith("Plulist.")) {
					var str = o.Substring("Plulist".Length+1);
					nl.Add(str);
				}
			}
			dto.ListFK=PluListMapper.StatMapToDTO(entity.Plulist, nl);
		}
		return dto;
  }
  public PluNumberDTO MapToDTO(Plunumber entity, List<String> includes)
  {
	return StatMapToDTO(entity, includes);
  }



  public PluNumberMapper()
  {
   var dto = Expression.Parameter(typeof(Plunumber), "e");
   // Twelve scalar bindings on a DTO made by the parameterless constructor. HasOr, HasAr and HasLi
   // stay false, so the relation getters throw on projected DTOs.
   expression = Expression.Lambda<Func<Plunumber, PluNumberDTO>>(Expression.MemberInit(Expression.New(typeof(PluNumberDTO)), new MemberBinding[] {
                                                  Expression.Bind( typeof(PluNumberDTO).GetMethod("set_Id", new[] {typeof(int)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_Id")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_Version", new[] {typeof(Nullable<int>)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_Version")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_OrganizationId", new[] {typeof(int)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_OrganizationId")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_IsActive", new[] {typeof(string)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_IsActive")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_Number", new[] {typeof(int)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_Number")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_Description", new[] {typeof(string)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_Description")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_Image", new[] {typeof(string)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_Image")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_ArticleId", new[] {typeof(Nullable<int>)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_ArticleId")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_List", new[] {typeof(Nullable<int>)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_List")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_Pricelevel", new[] {typeof(Nullable<int>)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_Pricelevel")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_Alphacode", new[] {typeof(byte[])}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_Alphacode")))
											, Expression.Bind( typeof(PluNumberDTO).GetMethod("set_Price", new[] {typeof(Nullable<long>)}),
											  Expression.Property(dto, typeof(Plunumber).GetMethod("get_Price")))
                           }), dto);
  }
 }
}
