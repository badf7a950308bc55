/*
 * Carries one document-section row between the data layer and callers, along with whichever
 * related organization, document, section, format links and formats were asked for. The include
 * names passed in decide which navigation properties may be read, and reading one that was not
 * requested throws instead of returning null. The mapper copies the scalar columns in both
 * directions. It maps requested relations recursively by stripping the leading name from dotted
 * include paths. It also builds an expression-tree selector that projects only the scalar columns
 * and leaves every navigation flag off.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
	public class DocumentSectionDTO : IDTO
	{

		private OrganizationDTO _Organization;
		private DocumentDTO _Document;
		private SectionDTO _Section;
		private ICollection<DocumentSectionFormatDTO> _Documentsectionformats;
		private ICollection<FormatDTO> _Formats;

		/// <summary>
		/// Each Has flag guards the navigation property with the matching include name. Only the
		/// includes constructor sets the flags, so assigning a navigation property later does not
		/// make its getter readable.
		/// </summary>
		public bool HasOr { get; private set; }

		public bool HasDo { get; private set; }

		public bool HasSe { get; private set; }

		public bool HasDoc { get; private set; }

		public bool HasFo { get; private set; }

		/// <summary>
		/// All flags are false, so every navigation getter throws; the projection built by the
		/// mapper creates objects through this constructor.
		/// </summary>
		public DocumentSectionDTO()
		{

			this.HasOr = false;

			this.HasDo = false;

			this.HasSe = false;

			this.HasDoc = false;

			this.HasFo = false;

		}

		/// <summary>
		/// Only exact top-level names set a flag, and the match is case-sensitive. A dotted path
		/// such as "Organization.Users" on its own sets nothing, so the parent name must also be
		/// listed for nested loading. Unknown names and duplicates are ignored.
		/// </summary>
		public DocumentSectionDTO(List<string> includes)
		{
			foreach (var include in includes)
			{
				switch (include)
				{

					case "Organization":
						this.HasOr = true;
						break;

					case "Document":
						this.HasDo = true;
						break;

					case "Section":
						this.HasSe = true;
						break;

					case "Documentsectionformats":
						this.HasDoc = true;
						break;

					case "Formats":
						this.HasFo = true;
						break;
				}
			}
		}

		public int Id { get; set; }

		public int OrganizationId { get; set; }

		public int DocumentId { get; set; }

		public int SectionId { get; set; }

		public int Sectionsortnumber { get; set; }

		/// <summary>
		/// Id is widened to long; name and number comparisons have no source on this type and give
		/// null.
		/// </summary>
		public long? GetIdOrNullForCompare()
		{
			return Id;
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
			return "Documentsections";
		}

		public string GetColumns()
		{
			return "id, organization_id, document_id, section_id, sectionsortnumber";
		}

		/// <summary>
		/// Values come in the same order as GetColumns, joined by ", " with no quoting. For
		/// example, Id 5, organization 1, document 2, section 3 and sort number 0 give "5, 1, 2, 3,
		/// 0".
		/// </summary>
		public string GetValues()
		{
			return this.Id.ToString() + ", " + this.OrganizationId.ToString() + ", " + this.DocumentId.ToString() + ", " + this.SectionId.ToString() + ", " + this.Sectionsortnumber.ToString();
		}
		public virtual OrganizationDTO Organization
		{
			get
			{
				// If the flag is set but the mapper found the relation null on the entity, the
				// field stays null and the getter returns null without throwing.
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

		public virtual DocumentDTO Document
		{
			get
			{
				if (!HasDo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return this._Document;
			}
			set
			{
				this._Document = value;
			}
		}

		public virtual SectionDTO Section
		{
			get
			{
				if (!HasSe)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return this._Section;
			}
			set
			{
				this._Section = value;
			}
		}

		public virtual ICollection<DocumentSectionFormatDTO> Documentsectionformats
		{
			get
			{
				if (!HasDoc)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return this._Documentsectionformats;
			}
			set
			{
				this._Documentsectionformats = value;
			}
		}

		public virtual ICollection<FormatDTO> Formats
		{
			get
			{
				if (!HasFo)
				{
					throw new AmadeusClassNotEagerLoadedException();
				}
				return this._Formats;
			}
			set
			{
				this._Formats = value;
			}
		}
	}


	public class DocumentSectionMapper : IMap<DocumentSectionDTO, Documentsection>
	{

		/// <summary>
		/// Copies only the five scalar columns, so navigation properties on the new entity stay
		/// unset whatever the DTO holds.
		/// </summary>
		public static Documentsection StatMapToEntity(DocumentSectionDTO dto)
		{
			return new Documentsection
			{
				Id = dto.Id,
				OrganizationId = dto.OrganizationId,
				DocumentId = dto.DocumentId,
				SectionId = dto.SectionId,
				Sectionsortnumber = dto.Sectionsortnumber,
			};
		}

		/// <summary>
		/// Built once in the constructor and handed out unchanged by SelectorDTO.
		/// </summary>
		private System.Linq.Expressions.Expression<Func<Documentsection, DocumentSectionDTO>> expression;
		public Documentsection MapToEntity(DocumentSectionDTO dto)
		{
			return StatMapToEntity(dto);
		}

		public System.Linq.Expressions.Expression<Func<Documentsection, DocumentSectionDTO>> SelectorDTO
		{
			get
			{
				return expression;
			}
		}

		public static DocumentSectionDTO StatMapToDTO(Documentsection entity, List<string> includes)
		{
			// The same include list drives both the DTO flags and the nested mapping below.
			var toReturn = new DocumentSectionDTO(includes);
			toReturn.Id = entity.Id;
			toReturn.OrganizationId = entity.OrganizationId;
			toReturn.DocumentId = entity.DocumentId;
			toReturn.SectionId = entity.SectionId;
			toReturn.Sectionsortnumber = entity.Sectionsortnumber;
			// A requested single relation that is null on the entity is skipped, which leaves the
			// field null.
			if(toReturn.HasOr && entity.Organization != null) { 
		{ 
				var relationships = new List<string>();
				// Collects the remainders of paths that start with "Organization.". For example,
				// "Organization.Users" loses its first 13 characters ("Organization" is 12 plus
				// the dot), leaving "Users". The organization mapper then treats that as a
				// top-level include.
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
			if(toReturn.HasDo && entity.Document != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					if (key.StartsWith("Document."))
					{
						var subKey = key.Substring("Document".Length + 1);
						relationships.Add(subKey);
					}
				}
				toReturn.Document = DocumentMapper.StatMapToDTO(entity.Document, relationships);
			}
			}
			if(toReturn.HasSe && entity.Section != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					if (key.StartsWith("Section."))
					{
						var subKey = key.Substring("Section".Length + 1);
						relationships.Add(subKey);
					}
				}
				toReturn.Section = SectionMapper.StatMapToDTO(entity.Section, relationships);
			}
			}
			// Unlike the single relations, the collection is enumerated with no null check, so
			// entity.Documentsectionformats must be non-null whenever "Documentsectionformats" is
			// requested. The DTO gets a new list rather than the entity's collection.
			if (toReturn.HasDoc) {
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					if (key.StartsWith("Documentsectionformats."))
					{
						var subKey = key.Substring("Documentsectionformats".Length + 1);
						relationships.Add(subKey);
					}
				}
				var toList = new List<DocumentSectionFormatDTO>();
				foreach (var e in entity.Documentsectionformats)
				{
					// Every element gets the same shortened include list. A path such as
					// "Documentsectionformats.Documentsection" maps each link's parent section
					// back through this mapper, and the recursion ends because each level removes
					// one prefix.
					toList.Add(DocumentSectionFormatMapper.StatMapToDTO(e, relationships));
				}
				toReturn.Documentsectionformats = toList;
}
			}
			// Follows the same pattern as the format links above, using the "Formats." prefix and
			// needing entity.Formats to be non-null when requested.
			if (toReturn.HasFo) {
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					if (key.StartsWith("Formats."))
					{
						var subKey = key.Substring("Formats".Length + 1);
						relationships.Add(subKey);
					}
				}
				var toList = new List<FormatDTO>();
				foreach (var e in entity.Formats)
				{
					toList.Add(FormatMapper.StatMapToDTO(e, relationships));
				}
				toReturn.Formats = toList;
}
			}
			return toReturn;
		}

		public DocumentSectionDTO MapToDTO(Documentsection entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}

		/// <summary>
		/// Builds e =&gt; new DocumentSectionDTO { Id = e.Id, ... } as an expression tree, so it
		/// can be passed to Queryable.Select and translated by a query provider instead of mapping
		/// in memory. Accessors are found by name through reflection, so renaming a property
		/// without changing its string makes GetMethod return null and Bind throw here. Objects
		/// projected this way have every Has flag false.
		/// </summary>
		public DocumentSectionMapper()
		{
			var dto = System.Linq.Expressions.Expression.Parameter(typeof(Documentsection), "e");
			expression = System.Linq.Expressions.Expression.Lambda<Func<Documentsection, DocumentSectionDTO>>(
				System.Linq.Expressions.Expression.MemberInit(
					System.Linq.Expressions.Expression.New(typeof(DocumentSectionDTO)),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentSectionDTO).GetMethod("set_Id"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentsection).GetMethod("get_Id"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentSectionDTO).GetMethod("set_OrganizationId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentsection).GetMethod("get_OrganizationId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentSectionDTO).GetMethod("set_DocumentId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentsection).GetMethod("get_DocumentId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentSectionDTO).GetMethod("set_SectionId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentsection).GetMethod("get_SectionId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentSectionDTO).GetMethod("set_Sectionsortnumber"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentsection).GetMethod("get_Sectionsortnumber")))), dto);
		}
	}
}
