/*
 * Carries one row linking a document section to a format, with its organization and parent section
 * loaded on request. As with the section DTO, include names fixed at construction decide which
 * navigation getters may be read. The mapper converts in both directions and recurses into the
 * section mapper for the parent after stripping the "Documentsection." prefix. The row has no Id
 * of its own and is described only by its three key columns.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
	public class DocumentSectionFormatDTO : IDTO
	{

		private OrganizationDTO _Organization;
		private DocumentSectionDTO _DocumentSection;

		/// <summary>
		/// HasDo answers to the include "Documentsection" with a lower-case s, not to the property
		/// name DocumentSection. The match is case-sensitive, so "DocumentSection" sets nothing.
		/// </summary>
		public bool HasOr { get; private set; }

		public bool HasDo { get; private set; }

		public DocumentSectionFormatDTO()
		{

			this.HasOr = false;

			this.HasDo = false;

		}

		/// <summary>
		/// Unknown names and dotted paths are ignored, so listing "Documentsection.Formats" without
		/// "Documentsection" leaves the parent unloaded.
		/// </summary>
		public DocumentSectionFormatDTO(List<string> includes)
		{
			foreach (var include in includes)
			{
				switch (include)
				{

					case "Organization":
						this.HasOr = true;
						break;

					case "Documentsection":
						this.HasDo = true;
						break;
				}
			}
		}

		public int OrganizationId { get; set; }

		public int DocumentSectionId { get; set; }

		public int FormatId { get; set; }

		/// <summary>
		/// With no Id column, the identity, name and number comparisons all give null.
		/// </summary>
		public long? GetIdOrNullForCompare()
		{
			return null;
		}
		public string GetNameOrNullForCompare()
		{
			return null;
		}

		public Nullable<long> GetNumberOrNullForCompare()
		{
			return null;
		}

		public string GetTableName()
		{
			return "Documentsectionformats";
		}

		public string GetColumns()
		{
			return "organization_id, document_section_id, format_id";
		}

		/// <summary>
		/// The order matches GetColumns; organization 1, section 7 and format 4 give "1, 7, 4".
		/// </summary>
		public string GetValues()
		{
			return this.OrganizationId.ToString() + ", " + this.DocumentSectionId.ToString() + ", " + this.FormatId.ToString();
		}
		public virtual OrganizationDTO Organization
		{
			get
			{
				if (!HasOr)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return this._Organization;
			}
			set
			{
				this._Organization = value;
			}
		}

		public virtual DocumentSectionDTO DocumentSection
		{
			get
			{
				if (!HasDo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return this._DocumentSection;
			}
			set
			{
				this._DocumentSection = value;
			}
		}
	}


	public class DocumentSectionFormatMapper : IMap<DocumentSectionFormatDTO, Documentsectionformat>
	{

		/// <summary>
		/// Only the three keys are copied; the organization and section references on the entity
		/// stay unset.
		/// </summary>
		public static Documentsectionformat StatMapToEntity(DocumentSectionFormatDTO dto)
		{
			return new Documentsectionformat
			{
				OrganizationId = dto.OrganizationId,
				DocumentSectionId = dto.DocumentSectionId,
				FormatId = dto.FormatId,
			};
		}

		private System.Linq.Expressions.Expression<Func<Documentsectionformat, DocumentSectionFormatDTO>> expression;
		public Documentsectionformat MapToEntity(DocumentSectionFormatDTO dto)
		{
			return StatMapToEntity(dto);
		}

		public System.Linq.Expressions.Expression<Func<Documentsectionformat, DocumentSectionFormatDTO>> SelectorDTO
		{
			get
			{
				return expression;
			}
		}

		public static DocumentSectionFormatDTO StatMapToDTO(Documentsectionformat entity, List<string> includes)
		{
			var toReturn = new DocumentSectionFormatDTO(includes);
			toReturn.OrganizationId = entity.OrganizationId;
			toReturn.DocumentSectionId = entity.DocumentSectionId;
			toReturn.FormatId = entity.FormatId;
			// A requested relation that is null on the entity is skipped, so its getter returns
			// null rather than throwing.
			if(toReturn.HasOr && entity.Organization != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					if (key.StartsWith("Organization."))
					{
						var subKey = key.Substring("Organization".Length + 1);
						relationships.Add(subKey);
					}
				}
				toReturn.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, relationships);
			}
			}
			if(toReturn.HasDo && entity.Documentsection != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					// "Documentsection.Formats" loses 16 characters ("Documentsection" is 15 plus
					// the dot) and becomes "Formats". The section mapper then uses that to fill
					// its format list.
					if (key.StartsWith("Documentsection."))
					{
						var subKey = key.Substring("Documentsection".Length + 1);
						relationships.Add(subKey);
					}
				}
				// DocumentSectionMapper can map its Documentsectionformats back through this
				// class. Each hop shortens the paths, so the recursion stops once no prefixed
				// paths remain.
				toReturn.DocumentSection = DocumentSectionMapper.StatMapToDTO(entity.Documentsection, relationships);
			}
			}
			return toReturn;
		}

		public DocumentSectionFormatDTO MapToDTO(Documentsectionformat entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}

		/// <summary>
		/// Projects only the three keys into a DTO made by the parameterless constructor, so both
		/// navigation getters on projected objects throw. Accessor names are looked up by string
		/// and must match the property names.
		/// </summary>
		public DocumentSectionFormatMapper()
		{
			var dto = System.Linq.Expressions.Expression.Parameter(typeof(Documentsectionformat), "e");
			expression = System.Linq.Expressions.Expression.Lambda<Func<Documentsectionformat, DocumentSectionFormatDTO>>(
				System.Linq.Expressions.Expression.MemberInit(
					System.Linq.Expressions.Expression.New(typeof(DocumentSectionFormatDTO)),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentSectionFormatDTO).GetMethod("set_OrganizationId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentsectionformat).GetMethod("get_OrganizationId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentSectionFormatDTO).GetMethod("set_DocumentSectionId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentsectionformat).GetMethod("get_DocumentSectionId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentSectionFormatDTO).GetMethod("set_FormatId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentsectionformat).GetMethod("get_FormatId")))), dto);
		}
	}
}
