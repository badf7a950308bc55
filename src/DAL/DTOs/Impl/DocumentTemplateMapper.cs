/*
 * Converts between the Documenttemplate entity and DocumentTemplateDTO in three ways. It makes a
 * scalar-only copy to the entity, a recursive copy to the DTO driven by a list of include paths,
 * and a prebuilt expression tree that copies the same scalar columns for use as a query
 * projection. Include paths are dot-separated: the first segment picks a navigation here, and the
 * rest is handed to OrganizationMapper or DocumentMapper for the next level. The static methods
 * hold the logic, and the instance methods only forward to them so the class can serve as an IMap.
 */
using quaridex.SyrotecModels.Models;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class DocumentTemplateMapper : IMap<DocumentTemplateDTO, Documenttemplate>
    {
        /// <summary>
        /// Built once by the constructor and returned unchanged by SelectorDTO.
        /// </summary>
        Expression<System.Func<Documenttemplate, DocumentTemplateDTO>> expression;

        /// <summary>
        /// Copies only the scalar columns. The DTO's Organization and Documents are not read, so
        /// this method sets no related objects on the new entity.
        /// </summary>
        public static Documenttemplate StatMapToEntity(DocumentTemplateDTO dto) {
            return new Documenttemplate()
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                PageWidth = dto.PageWidth,
                PageHeight = dto.PageHeight,
                MarginTop = dto.MarginTop,
                MarginRight = dto.MarginRight,
                MarginBottom = dto.MarginBottom,
                MarginLeft = dto.MarginLeft,
                PrintFirstPageHeader = dto.PrintFirstPageHeader,
                PrintLastPageFooter = dto.PrintLastPageFooter,
                Parameters = dto.Parameters
            };
        }

        public Documenttemplate MapToEntity(DocumentTemplateDTO dto) {
            return StatMapToEntity(dto);
        }

        public Expression<System.Func<Documenttemplate, DocumentTemplateDTO>> SelectorDTO
        {
            get { return expression; }
        }

        /// <summary>
        /// includes must not be null, because the DTO constructor enumerates it. Example: with
        /// "Organization", "Organization.Country" and "Documents", both HasOr and HasDo are set.
        /// OrganizationMapper then receives only "Country", and each document is mapped with an
        /// empty list.
        /// </summary>
        public static DocumentTemplateDTO StatMapToDTO(Documenttemplate entity, List<string> includes )
        {
            DocumentTemplateDTO dto = new DocumentTemplateDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.IsActive = entity.IsActive;
            dto.Number = entity.Number;
            dto.Name = entity.Name;
            dto.Description = entity.Description;
            dto.Image = entity.Image;
            dto.PageWidth = entity.PageWidth;
            dto.PageHeight = entity.PageHeight;
            dto.MarginTop = entity.MarginTop;
            dto.MarginRight = entity.MarginRight;
            dto.MarginBottom = entity.MarginBottom;
            dto.MarginLeft = entity.MarginLeft;
            dto.PrintFirstPageHeader = entity.PrintFirstPageHeader;
            dto.PrintLastPageFooter = entity.PrintLastPageFooter;
            dto.Parameters = entity.Parameters;
            // When the entity has no loaded organization, the DTO keeps a null Organization but
            // HasOr stays true. The getter then returns null rather than throwing.
            if (dto.HasOr && entity.Organization != null)
            {
                List<string> orgs = new List<string>();
                foreach (string s in includes)
                {
                    if (s.StartsWith("Organization."))
                    {
                        // Removes the first segment and its dot, so "Organization.Country.Region"
                        // yields "Country.Region".
                        string organization = s.Substring("Organization".Length + 1);
                        orgs.Add(organization);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, orgs);
            }
            // Every document is mapped with the same remaining paths. The result is always a new
            // List, so an empty entity collection gives an empty list rather than null.
            if (dto.HasDo)
            {
                List<string> docs = new List<string>();
                foreach (string s in includes)
                {
                    if (s.StartsWith("Documents."))
                    {
                        string document = s.Substring("Documents".Length + 1);
                        docs.Add(document);
                    }
                }
                List<DocumentDTO> list = new List<DocumentDTO>();
                foreach (Document c in entity.Documents)
                {
                    list.Add(DocumentMapper.StatMapToDTO(c, docs));
                }
                dto.Documents = list;
            }
            return dto;
        }

        public DocumentTemplateDTO MapToDTO(Documenttemplate entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Builds e =&gt; new DocumentTemplateDTO { Id = e.Id, Version = e.Version, …, Parameters =
        /// e.Parameters }. Each DTO setter is found by its accessor name and bound to the entity
        /// getter of the same name. The parameterless constructor runs first, and every bound
        /// column overwrites its defaults. Navigations are not bound and their flags stay false, so
        /// reading Organization or Documents on a projected DTO throws. If a property is renamed,
        /// GetMethod returns null and construction fails.
        /// </summary>
        public DocumentTemplateMapper()
        {
            ParameterExpression e = Expression.Parameter(typeof(Documenttemplate), "e");
            expression = Expression.Lambda<System.Func<Documenttemplate, DocumentTemplateDTO>>(Expression.MemberInit(Expression.New(typeof(DocumentTemplateDTO)), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_Id", new[] { typeof(int) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_Id", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_Version", new[] { typeof(int?) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_Version", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_OrganizationId", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_IsActive", new[] { typeof(string) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_IsActive", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_Number", new[] { typeof(int) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_Number", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_Name", new[] { typeof(string) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_Name", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_Description", new[] { typeof(string) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_Description", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_Image", new[] { typeof(string) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_Image", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_PageWidth", new[] { typeof(int) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_PageWidth", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_PageHeight", new[] { typeof(int) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_PageHeight", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_MarginTop", new[] { typeof(int) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_MarginTop", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_MarginRight", new[] { typeof(int) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_MarginRight", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_MarginBottom", new[] { typeof(int) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_MarginBottom", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_MarginLeft", new[] { typeof(int) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_MarginLeft", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_PrintFirstPageHeader", new[] { typeof(string) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_PrintFirstPageHeader", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_PrintLastPageFooter", new[] { typeof(string) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_PrintLastPageFooter", new System.Type[] {}))), Expression.Bind(typeof(DocumentTemplateDTO).GetMethod("set_Parameters", new[] { typeof(string) }), Expression.Property(e, typeof(Documenttemplate).GetMethod("get_Parameters", new System.Type[] {})))), new[] { e });
        }
    }}
