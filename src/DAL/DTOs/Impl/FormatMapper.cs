/*
 * Converts Format records between the `Format` entity and `FormatDTO`. `StatMapToEntity` copies
 * the fourteen scalar columns. `StatMapToDTO` copies the same columns and then maps Organization
 * and the document section, but only when the DTO's include flags allow it and the entity has
 * loaded them. Include paths under each relation are trimmed before they go to the related mapper.
 * The constructor builds a scalar-only projection expression, and `SelectorDTO` exposes it.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public   class FormatMapper :  IMap< FormatDTO, Format >
    {

        private Expression< Func< Format, FormatDTO >> expression;
        public  static Format StatMapToEntity( FormatDTO dto )
        {
// Related objects are not copied back, so a `FormatDTO` with a `DocumentSection` still yields an
// entity whose navigation is unset; only `DocumentSectionId` carries the link.
return new global::quaridex.SyrotecModels.Models.Format()
{
Id = dto.Id ,
Version = dto.Version ,
OrganizationId = dto.OrganizationId ,
IsActive = dto.IsActive ,
Number = dto.Number ,
Name = dto.Name ,
Description = dto.Description ,
Image = dto.Image ,
DocumentSectionId = dto.DocumentSectionId ,
Criteria = dto.Criteria ,
Formats = dto.Formats ,
Fontsize = dto.Fontsize ,
Ignoreformat = dto.Ignoreformat ,
Sortnumber = dto.Sortnumber 
};
        }

        public   Format MapToEntity( FormatDTO dto )
        {
return StatMapToEntity( dto );
        }
		
		public  Expression< Func< Format, FormatDTO >> SelectorDTO { get { return expression; } }

		public static FormatDTO StatMapToDTO( Format entity, List<String> includes )
		{
// `FormatDTO(includes)` sets HasOr and HasDo from exact names. Later assignments here overwrite
// every scalar, so that constructor's missing defaults never reach the caller.
FormatDTO formatDTO =  new FormatDTO( includes );
formatDTO.Id = entity.Id;
formatDTO.Version = entity.Version;
formatDTO.OrganizationId = entity.OrganizationId;
formatDTO.IsActive = entity.IsActive;
formatDTO.Number = entity.Number;
formatDTO.Name = entity.Name;
formatDTO.Description = entity.Description;
formatDTO.Image = entity.Image;
formatDTO.DocumentSectionId = entity.DocumentSectionId;
formatDTO.Criteria = entity.Criteria;
formatDTO.Formats = entity.Formats;
formatDTO.Fontsize = entity.Fontsize;
formatDTO.Ignoreformat = entity.Ignoreformat;
formatDTO.Sortnumber = entity.Sortnumber;
// Both the flag and a non-null entity navigation are required. If the entity did not load
// Organization, the DTO's field stays null but its getter still returns without throwing.
if ( formatDTO.HasOr && entity.Organization != null )
{
List<String> organizationIncludes = new List<String>();
foreach( string include in includes )
{
    if ( include.StartsWith("Organization.") ) {
    string wi = include.Substring("Organization".Length + 1);
    organizationIncludes.Add(wi);
    }
}
formatDTO.Organization =  OrganizationMapper.StatMapToDTO( entity.Organization, organizationIncludes ) ;
}
// The entity property is `Documentsection` while the DTO property is `DocumentSection`. The
// include prefix follows the entity spelling, so "Documentsection.Formats" passes "Formats" down.
if ( formatDTO.HasDo && entity.Documentsection != null )
{
List<String> documentsectionIncludes = new List<String>();
foreach( string include in includes )
{
    if ( include.StartsWith("Documentsection.") ) {
    string wi = include.Substring("Documentsection".Length + 1);
    documentsectionIncludes.Add(wi);
    }
}
formatDTO.DocumentSection =  DocumentSectionMapper.StatMapToDTO( entity.Documentsection, documentsectionIncludes ) ;
}

return formatDTO;
}


public   FormatDTO MapToDTO( Format entity, List<String> includes )
{
     return StatMapToDTO( entity, includes );
}

					
		public FormatMapper () {
			
        // The lambda uses `FormatDTO`'s parameterless constructor, so its defaults are written
        // first and then every bound column replaces them. HasOr and HasDo stay false, so reading
        // a navigation on a projected DTO throws.
        var entityMapper = Expression.Parameter(typeof(Format), "e");
expression = Expression.Lambda<Func<Format, FormatDTO>>(
              Expression.MemberInit(Expression.New(typeof(FormatDTO)),
			    Expression.Bind(typeof(FormatDTO).GetMethod("set_Id", new Type[] { typeof(System.Int32) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Id"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Version", new Type[] { typeof(System.Int32?) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Version"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_OrganizationId", new Type[] { typeof(System.Int32) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_OrganizationId"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_IsActive", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_IsActive"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Number", new Type[] { typeof(System.Int32) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Number"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Name", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Name"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Description", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Description"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Image", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Image"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_DocumentSectionId", new Type[] { typeof(System.Int32) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_DocumentSectionId"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Criteria", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Criteria"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Formats", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Formats"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Fontsize", new Type[] { typeof(System.Int32) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Fontsize"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Ignoreformat", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Ignoreformat"))),
                Expression.Bind(typeof(FormatDTO).GetMethod("set_Sortnumber", new Type[] { typeof(System.Int32?) }) , Expression.Property( entityMapper, typeof(Format).GetMethod("get_Sortnumber")))),
              new ParameterExpression[] {entityMapper});		
		}
    }
}
