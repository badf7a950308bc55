/*
 * Converts floating guest check number records between the `Floatingguestchecknumber` entity and
 * `FloatingGuestCheckNumberDTO`, in both directions. `StatMapToEntity` copies only the scalar
 * columns. `StatMapToDTO` also copies the scalar columns and then fills related objects, but only
 * those the DTO's Has flags allow. It passes each related mapper the include paths that sit under
 * that relation, with the prefix removed. The instance methods hand off to the static ones. The
 * constructor builds a scalar-only projection expression once, and `SelectorDTO` exposes it.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public   class FloatingGuestCheckNumberMapper :  IMap< FloatingGuestCheckNumberDTO, Floatingguestchecknumber >
    {

        /// <summary>
        /// Built once in the constructor and never reassigned, so every read of `SelectorDTO`
        /// returns the same tree.
        /// </summary>
        private Expression< Func< Floatingguestchecknumber, FloatingGuestCheckNumberDTO >> expression;
        public  static Floatingguestchecknumber StatMapToEntity( FloatingGuestCheckNumberDTO dto )
        {
// Copies the eight scalar columns only. Organization, table headers and archives are left at the
// entity's defaults, whatever the DTO holds.
return new global::quaridex.SyrotecModels.Models.Floatingguestchecknumber()
{
Id = dto.Id ,
Version = dto.Version ,
OrganizationId = dto.OrganizationId ,
IsActive = dto.IsActive ,
Number = dto.Number ,
Name = dto.Name ,
Description = dto.Description ,
Image = dto.Image 
};
        }

        public   Floatingguestchecknumber MapToEntity( FloatingGuestCheckNumberDTO dto )
        {
return StatMapToEntity( dto );
        }
		
		public  Expression< Func< Floatingguestchecknumber, FloatingGuestCheckNumberDTO >> SelectorDTO { get { return expression; } }

		public static FloatingGuestCheckNumberDTO StatMapToDTO( Floatingguestchecknumber entity, List<String> includes )
		{
// The includes go to the DTO constructor, which sets the HasOr, HasTa and HasTab flags that the
// branches below test.
FloatingGuestCheckNumberDTO floatingguestchecknumberDTO =  new FloatingGuestCheckNumberDTO( includes );
floatingguestchecknumberDTO.Id = entity.Id;
floatingguestchecknumberDTO.Version = entity.Version;
floatingguestchecknumberDTO.OrganizationId = entity.OrganizationId;
floatingguestchecknumberDTO.IsActive = entity.IsActive;
floatingguestchecknumberDTO.Number = entity.Number;
floatingguestchecknumberDTO.Name = entity.Name;
floatingguestchecknumberDTO.Description = entity.Description;
floatingguestchecknumberDTO.Image = entity.Image;
// Organization is mapped only when its flag is set and the entity actually loaded it; otherwise
// the DTO's value stays unset.
if ( floatingguestchecknumberDTO.HasOr && entity.Organization != null )
{
List<String> organizationIncludes = new List<String>();
foreach( string include in includes )
{
    // The trailing dot is required, so a bare "Organization" entry is not passed down.
    // "Organization.Users", for example, is trimmed by length + 1 to "Users" for the nested
    // mapper.
    if ( include.StartsWith("Organization.") ) {
    string wi = include.Substring("Organization".Length + 1);
    organizationIncludes.Add(wi);
    }
}
floatingguestchecknumberDTO.Organization =  OrganizationMapper.StatMapToDTO( entity.Organization, organizationIncludes ) ;
}
// Unlike Organization, this branch does not test the entity collection for null before iterating
// it.
if ( floatingguestchecknumberDTO.HasTa )
{
List<String> tableheadersIncludes = new List<String>();
foreach( string include in includes )
{
    if ( include.StartsWith("Tableheaders.") ) {
    string wi = include.Substring("Tableheaders".Length + 1);
    tableheadersIncludes.Add(wi);
    }
}
{
// Each header is mapped with the same trimmed include list, so nested includes apply alike to
// every element.
List<TableHeaderDTO> tableheaderDTOs = new List<TableHeaderDTO>();
foreach (var tableheader in entity.Tableheaders)
{
    tableheaderDTOs.Add(TableHeaderMapper.StatMapToDTO(tableheader, tableheadersIncludes));
}
floatingguestchecknumberDTO.Tableheaders = tableheaderDTOs;
}
}
if ( floatingguestchecknumberDTO.HasTab )
{
List<String> tableheaderarchivesIncludes = new List<String>();
foreach( string include in includes )
{
    if ( include.StartsWith("Tableheaderarchives.") ) {
    // "Tableheaderarchives.X" becomes "X". Entries starting with "Tableheaders." do not match this
    // longer prefix, so the two lists stay separate.
    string wi = include.Substring("Tableheaderarchives".Length + 1);
    tableheaderarchivesIncludes.Add(wi);
    }
}
{
List<TableHeaderArchiveDTO> tableheaderarchiveDTOs = new List<TableHeaderArchiveDTO>();
foreach (var tableheaderarchive in entity.Tableheaderarchives)
{
    tableheaderarchiveDTOs.Add(TableHeaderArchiveMapper.StatMapToDTO(tableheaderarchive, tableheaderarchivesIncludes));
}
floatingguestchecknumberDTO.Tableheaderarchives = tableheaderarchiveDTOs;
}
}
return floatingguestchecknumberDTO;
}


public   FloatingGuestCheckNumberDTO MapToDTO( Floatingguestchecknumber entity, List<String> includes )
{
     return StatMapToDTO( entity, includes );
}

					
		public FloatingGuestCheckNumberMapper () {
			
        // The projection is written by hand as a `MemberInit` over the DTO's parameterless
        // constructor, so no include flags are set and no navigation is bound. Each accessor is
        // looked up by name and type. If a property is renamed or changes type, `GetMethod`
        // returns null and building the expression throws when the mapper is constructed.
        var entityMapper = Expression.Parameter(typeof(Floatingguestchecknumber), "e");
expression = Expression.Lambda<Func<Floatingguestchecknumber, FloatingGuestCheckNumberDTO>>(
              Expression.MemberInit(Expression.New(typeof(FloatingGuestCheckNumberDTO)),
			    Expression.Bind(typeof(FloatingGuestCheckNumberDTO).GetMethod("set_Id", new Type[] { typeof(System.Int32) }) , Expression.Property( entityMapper, typeof(Floatingguestchecknumber).GetMethod("get_Id"))),
                Expression.Bind(typeof(FloatingGuestCheckNumberDTO).GetMethod("set_Version", new Type[] { typeof(System.Int32?) }) , Expression.Property( entityMapper, typeof(Floatingguestchecknumber).GetMethod("get_Version"))),
                Expression.Bind(typeof(FloatingGuestCheckNumberDTO).GetMethod("set_OrganizationId", new Type[] { typeof(System.Int32) }) , Expression.Property( entityMapper, typeof(Floatingguestchecknumber).GetMethod("get_OrganizationId"))),
                Expression.Bind(typeof(FloatingGuestCheckNumberDTO).GetMethod("set_IsActive", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Floatingguestchecknumber).GetMethod("get_IsActive"))),
                Expression.Bind(typeof(FloatingGuestCheckNumberDTO).GetMethod("set_Number", new Type[] { typeof(System.Int32) }) , Expression.Property( entityMapper, typeof(Floatingguestchecknumber).GetMethod("get_Number"))),
                Expression.Bind(typeof(FloatingGuestCheckNumberDTO).GetMethod("set_Name", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Floatingguestchecknumber).GetMethod("get_Name"))),
                Expression.Bind(typeof(FloatingGuestCheckNumberDTO).GetMethod("set_Description", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Floatingguestchecknumber).GetMethod("get_Description"))),
                Expression.Bind(typeof(FloatingGuestCheckNumberDTO).GetMethod("set_Image", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(Floatingguestchecknumber).GetMethod("get_Image")))),
              new ParameterExpression[] {entityMapper});		
		}
    }
}
