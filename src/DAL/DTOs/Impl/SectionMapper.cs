/*
 * Converts between the Section entity and SectionDTO in three ways: a copy into a new entity, a
 * copy into a new DTO, and a prebuilt expression tree that does the scalar copy. Only the DTO path
 * can also pull in the related organization and document sections. It maps each of these only when
 * the DTO's flag for it is set. It then strips the leading segment from matching include paths and
 * hands the rest to the related mapper, so nesting follows the dotted path one level per call. The
 * instance methods forward to the static ones, and the constructor builds the expression once per
 * mapper.
 */
namespace quaridex.DAL.dtos.impl
{
using System;
using System.Collections.Generic;
    
    public class SectionMapper : IMap<SectionDTO, global::quaridex.SyrotecModels.Models.Section>
    {
    /// <summary>
    /// Lambda of the form e =&gt; new SectionDTO { Id = e.Id, ... } over the twelve scalar
    /// properties, built in the constructor; being an expression tree rather than a delegate, it
    /// can be given to a LINQ query provider's Select.
    /// </summary>
    private System.Linq.Expressions.Expression<Func<global::quaridex.SyrotecModels.Models.Section, SectionDTO>> expression;
    /// <summary>
    /// Copies the same twelve scalar values the selector copies; Organization and Documentsections
    /// are not set, so the entity carries OrganizationId but no Organization object.
    /// </summary>
    public static global::quaridex.SyrotecModels.Models.Section StatMapToEntity(SectionDTO dto)
    {
        return new global::quaridex.SyrotecModels.Models.Section(){Id = dto.Id, Version = dto.Version, OrganizationId = dto.OrganizationId, IsActive = dto.IsActive, Number = dto.Number, Name = dto.Name, Description = dto.Description, Image = dto.Image, Fields = dto.Fields, DocumentType = dto.DocumentType, SectionGeneratorName = dto.SectionGeneratorName, IsPageBreakAllowed = dto.IsPageBreakAllowed};
    }
    /// <summary>
    /// Instance form needed by IMap; the static form is the one mappers use when calling each
    /// other, as below.
    /// </summary>
    public global::quaridex.SyrotecModels.Models.Section MapToEntity(SectionDTO dto)
    {
        return StatMapToEntity(dto);
    }
    
    public System.Linq.Expressions.Expression<Func<global::quaridex.SyrotecModels.Models.Section,SectionDTO>> SelectorDTO
    {
        get
        {
            return this.expression;
        }
    }
    /// <summary>
    /// includes is walked in full for each navigation that gets mapped, so it must be non-null
    /// whenever either flag is set.
    /// </summary>
    public static SectionDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Section entity, List<string> includes)
    {
        SectionDTO dto = new SectionDTO(includes);
    
        
        
        
        
        
        dto.Id = entity.Id;
        
        
        
        dto.Version = entity.Version;
        
        
        
        dto.OrganizationId = entity.OrganizationId;
        
        
        
        dto.IsActive = entity.IsActive;
        
        
        
        dto.Number = entity.Number;
        
        
        
        dto.Name = entity.Name;
        
        
        
        dto.Description = entity.Description;
        
        
        
        dto.Image = entity.Image;
        
        
        
        dto.Fields = entity.Fields;
        
        
        
        dto.DocumentType = entity.DocumentType;
        
        
        
        dto.SectionGeneratorName = entity.SectionGeneratorName;
        
        
        
        dto.IsPageBreakAllowed = entity.IsPageBreakAllowed;
        
        

        // References
        if (dto.HasOr && entity.Organization != null){
            // Example: includes Organization and Organization.Pricelevel give organizationList
            // [Pricelevel], since the 13 characters of the prefix and its dot are cut off; a bare
            // Organization entry has no dot and is not passed down.
            var organizationList = new List<string>();
            foreach (var item in includes)
            {
                if (item.StartsWith("Organization."))
                    {
                        var subPath = item.Substring(("Organization").Length + 1);
                        organizationList.Add(subPath);
                    }
            }

            // Mapped only when the flag is set and the entity's Organization is loaded; otherwise
            // dto.Organization stays unset.
            dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, organizationList);
        }
        // Backreferences
        if (dto.HasDo)
        {
            var documentsectionList = new List<string>();
            foreach (var item in includes)
            {
                if (item.StartsWith("Documentsections."))
                    {
                        // Removes 17 characters, the 16-letter name plus its dot, so
                        // Documentsections.Document becomes Document.
                        var subPath = item.Substring(("Documentsections").Length + 1);
                        documentsectionList.Add(subPath);
                    }
            }
            {
                var list = new List<DocumentSectionDTO>();
                // Unlike Organization, this collection is not checked for null, so it must be
                // loaded whenever the flag is set; an empty one yields an empty list, and every
                // child gets the same trimmed include list.
                foreach (global::quaridex.SyrotecModels.Models.Documentsection item in entity.Documentsections)
                {
                    list.Add(DocumentSectionMapper.StatMapToDTO(item, documentsectionList));
                }
                dto.Documentsections = list;
            }
        }
        
    
        return dto;
    }
    public SectionDTO MapToDTO(global::quaridex.SyrotecModels.Models.Section entity, List<string> includes)
    {
        return StatMapToDTO(entity, includes);
    }
    public SectionMapper()
        {
		var e = System.Linq.Expressions.Expression.Parameter(typeof(global::quaridex.SyrotecModels.Models.Section),"e");
                    // Each accessor is looked up by its compiled name, set_X on SectionDTO and
                    // get_X on Section; if a property is renamed or removed, GetMethod returns
                    // null and building the expression throws, so constructing the mapper fails.
                    // Expression.New requires SectionDTO to have a public parameterless
                    // constructor.
                    this.expression = System.Linq.Expressions.Expression.Lambda<Func<global::quaridex.SyrotecModels.Models.Section,SectionDTO>>(System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(SectionDTO)),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_Id"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_Id"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_Version"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_Version"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_OrganizationId"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_OrganizationId"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_IsActive"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_IsActive"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_Number"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_Number"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_Name"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_Name"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_Description"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_Description"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_Image"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_Image"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_Fields"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_Fields"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_DocumentType"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_DocumentType"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_SectionGeneratorName"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_SectionGeneratorName"))),
    System.Linq.Expressions.Expression.Bind(typeof(SectionDTO).GetMethod("set_IsPageBreakAllowed"),System.Linq.Expressions.Expression.Property(e,typeof(global::quaridex.SyrotecModels.Models.Section).GetMethod("get_IsPageBreakAllowed")))),e);
        }        
        
    }
}
