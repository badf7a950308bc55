/*
 * Converts between the Virtualdocument entity and VirtualDocumentDTO in both directions. Mapping
 * to the entity copies eleven scalar fields and nothing else. Mapping to the DTO copies the same
 * fields, then fills each navigation whose flag the DTO raised from the include list. Each such
 * navigation is handed to that type's own mapper, along with the include paths under that
 * navigation with their first segment removed, so nesting is resolved one level per call. The
 * constructor also builds a scalar-only projection as an expression tree, exposed through
 * SelectorDTO. The instance methods delegate to the static ones.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.DAL.dtos;
using quaridex.SyrotecModels.Models;


namespace quaridex.DAL.dtos.impl
{
	public class VirtualDocumentMapper : IMap<VirtualDocumentDTO,global::quaridex.SyrotecModels.Models.Virtualdocument >
	{
		/// <summary>
		/// Built once in the constructor and only read afterwards through SelectorDTO, so one
		/// mapper instance can hand the same tree to every query.
		/// </summary>
		Expression<Func<global::quaridex.SyrotecModels.Models.Virtualdocument,VirtualDocumentDTO>> expression;
		/// <summary>
		/// Assigns only the eleven scalar properties; no navigation property of the new entity is
		/// set from the DTO, whatever the DTO holds.
		/// </summary>
		public static global::quaridex.SyrotecModels.Models.Virtualdocument StatMapToEntity(VirtualDocumentDTO dto)
		{
			return new global::quaridex.SyrotecModels.Models.Virtualdocument 
			{
				Id = dto.Id,
				Version = dto.Version,
				OrganizationId = dto.OrganizationId,
				Number = dto.Number,
				Name = dto.Name,
				Description = dto.Description,
				IsActive = dto.IsActive,
				Image = dto.Image,
				DocumentType = dto.DocumentType,
				MappingLocation = dto.MappingLocation,
				Params = dto.Params
			};
		}
		public global::quaridex.SyrotecModels.Models.Virtualdocument MapToEntity(VirtualDocumentDTO dto)
		{
			return StatMapToEntity(dto);
		}
		public Expression<Func<global::quaridex.SyrotecModels.Models.Virtualdocument,VirtualDocumentDTO>> SelectorDTO
		{
		      get  
			{  
				return expression;
    			} 
		}
		/// <summary>
		/// Copies the scalars first, then runs one block per navigation, twelve in all. Each block
		/// runs only when its flag on the DTO is set, collects the sub-paths for that navigation,
		/// and maps every related entity through its mapper. Those mappers receive the sub-paths as
		/// their own includes, so a path like "Financetypes.A.B" reaches the finance type mapper as
		/// "A.B".
		/// </summary>
		public static VirtualDocumentDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Virtualdocument entity, List<string> includes)
		{
			// The Has* flags are computed by the DTO's constructor from this same list, and every
			// block below reads them, so the DTO must be created from includes before any
			// branching.
			VirtualDocumentDTO dto = new VirtualDocumentDTO(includes);
			dto.Id = entity.Id;
			dto.Version = entity.Version;
			dto.OrganizationId = entity.OrganizationId;
			dto.Number = entity.Number;
			dto.Name = entity.Name;
			dto.Description = entity.Description;
			dto.IsActive = entity.IsActive;
			dto.Image = entity.Image;
			dto.DocumentType = entity.DocumentType;
			dto.MappingLocation = entity.MappingLocation;
			dto.Params = entity.Params;
			// Organization is a single reference, so it is mapped only when the entity actually
			// carries one; otherwise dto.Organization is never assigned.
			if (dto.HasOr && entity.Organization != null)
			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					// The prefix includes the trailing dot, so a bare "Organization" entry adds
					// nothing deeper, and a longer name that merely begins with the same letters
					// is not matched.
					if (include.StartsWith("Organization."))
					{
						// Skips the name plus its dot: for "Organization.Country", Length is 12,
						// so Substring(13) yields "Country".
						string subInclude = include.Substring("Organization".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
				dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, deeperIncludes);
      			}
			// Each category in the collection is mapped with the same deeper list, so every
			// element gets identical nested includes; an empty collection yields an empty list
			// rather than null.
			if (dto.HasCa)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("CategoryVirtualdocumentNavigations."))
					{
						string subInclude = include.Substring("CategoryVirtualdocumentNavigations".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                // A new list is built rather than reusing the entity's collection, so the
		                // DTO holds its own CategoryDTO instances.
		                List<CategoryDTO> _CategorysVbon2 = new List<CategoryDTO>();
                		foreach (Category _Category in entity.CategoryVirtualdocumentNavigations)
				{
  					_CategorysVbon2.Add(CategoryMapper.StatMapToDTO(_Category, deeperIncludes));
				}
				dto.CategorysVbon2 = _CategorysVbon2;
		       }
			// Same pattern for finance types: "Financetypes.X" becomes "X" for each
			// FinanceTypeMapper call.
			if (dto.HasFi)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("Financetypes."))
					{
						string subInclude = include.Substring("Financetypes".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<FinanceTypeDTO> _Financetypes = new List<FinanceTypeDTO>();
                		foreach (Financetype _Financetype in entity.Financetypes)
				{
  					_Financetypes.Add(FinanceTypeMapper.StatMapToDTO(_Financetype, deeperIncludes));
				}
				dto.Financetypes = _Financetypes;
		       }
			// Navigation names and DTO properties are paired by hand and their numbering does not
			// line up (SalesarticlepriceVirtualdocument2 fills SalesarticlepricesVbon4, for
			// example), so each pairing must be kept as written when editing a block.
			if (dto.HasSa)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("SalesarticlepriceVirtualdocumentNavigations."))
					{
						string subInclude = include.Substring("SalesarticlepriceVirtualdocumentNavigations".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<SalesArticlePriceDTO> _SalesarticlepricesVbon2 = new List<SalesArticlePriceDTO>();
                		foreach (Salesarticleprice _Salesarticleprice in entity.SalesarticlepriceVirtualdocumentNavigations)
				{
  					_SalesarticlepricesVbon2.Add(SalesArticlePriceMapper.StatMapToDTO(_Salesarticleprice, deeperIncludes));
				}
				dto.SalesarticlepricesVbon2 = _SalesarticlepricesVbon2;
		       }
			// Sub-path prefix and source collection in this block both use
			// SalesarticlepriceVirtualdocument2; changing one without the other would feed the
			// wrong paths.
			if (dto.HasSal)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("SalesarticlepriceVirtualdocument2."))
					{
						string subInclude = include.Substring("SalesarticlepriceVirtualdocument2".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<SalesArticlePriceDTO> _SalesarticlepricesVbon4 = new List<SalesArticlePriceDTO>();
                		foreach (Salesarticleprice _Salesarticleprice in entity.SalesarticlepriceVirtualdocument2)
				{
  					_SalesarticlepricesVbon4.Add(SalesArticlePriceMapper.StatMapToDTO(_Salesarticleprice, deeperIncludes));
				}
				dto.SalesarticlepricesVbon4 = _SalesarticlepricesVbon4;
		       }
			// Results go to SalesarticlepricesVbon3, not a property numbered 1.
			if (dto.HasSale)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("SalesarticlepriceVirtualdocument1."))
					{
						string subInclude = include.Substring("SalesarticlepriceVirtualdocument1".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<SalesArticlePriceDTO> _SalesarticlepricesVbon3 = new List<SalesArticlePriceDTO>();
                		foreach (Salesarticleprice _Salesarticleprice in entity.SalesarticlepriceVirtualdocument1)
				{
  					_SalesarticlepricesVbon3.Add(SalesArticlePriceMapper.StatMapToDTO(_Salesarticleprice, deeperIncludes));
				}
				dto.SalesarticlepricesVbon3 = _SalesarticlepricesVbon3;
		       }
			// Writes CategorysVbon4 from CategoryVirtualdocument2 with paths prefixed
			// "CategoryVirtualdocument2.".
			if (dto.HasCat)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("CategoryVirtualdocument2."))
					{
						string subInclude = include.Substring("CategoryVirtualdocument2".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<CategoryDTO> _CategorysVbon4 = new List<CategoryDTO>();
                		foreach (Category _Category in entity.CategoryVirtualdocument2)
				{
  					_CategorysVbon4.Add(CategoryMapper.StatMapToDTO(_Category, deeperIncludes));
				}
				dto.CategorysVbon4 = _CategorysVbon4;
		       }
			// The trailing dot keeps "CategoryVirtualdocument3." from matching the other numbered
			// category prefixes.
			if (dto.HasCate)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("CategoryVirtualdocument3."))
					{
						string subInclude = include.Substring("CategoryVirtualdocument3".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<CategoryDTO> _CategorysVbon5 = new List<CategoryDTO>();
                		foreach (Category _Category in entity.CategoryVirtualdocument3)
				{
  					_CategorysVbon5.Add(CategoryMapper.StatMapToDTO(_Category, deeperIncludes));
				}
				dto.CategorysVbon5 = _CategorysVbon5;
		       }
			// "CategoryVirtualdocuments." and "CategoryVirtualdocument1." differ right after
			// "document", so the dot-terminated prefixes never overlap.
			if (dto.HasCateg)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("CategoryVirtualdocuments."))
					{
						string subInclude = include.Substring("CategoryVirtualdocuments".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<CategoryDTO> _CategorysVbon1 = new List<CategoryDTO>();
                		foreach (Category _Category in entity.CategoryVirtualdocuments)
				{
  					_CategorysVbon1.Add(CategoryMapper.StatMapToDTO(_Category, deeperIncludes));
				}
				dto.CategorysVbon1 = _CategorysVbon1;
		       }
			// Fills CategorysVbon3 from CategoryVirtualdocument1.
			if (dto.HasCatego)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("CategoryVirtualdocument1."))
					{
						string subInclude = include.Substring("CategoryVirtualdocument1".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<CategoryDTO> _CategorysVbon3 = new List<CategoryDTO>();
                		foreach (Category _Category in entity.CategoryVirtualdocument1)
				{
  					_CategorysVbon3.Add(CategoryMapper.StatMapToDTO(_Category, deeperIncludes));
				}
				dto.CategorysVbon3 = _CategorysVbon3;
		       }
			// Fills SalesarticlepricesVbon5 from SalesarticlepriceVirtualdocument3.
			if (dto.HasSales)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("SalesarticlepriceVirtualdocument3."))
					{
						string subInclude = include.Substring("SalesarticlepriceVirtualdocument3".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<SalesArticlePriceDTO> _SalesarticlepricesVbon5 = new List<SalesArticlePriceDTO>();
                		foreach (Salesarticleprice _Salesarticleprice in entity.SalesarticlepriceVirtualdocument3)
				{
  					_SalesarticlepricesVbon5.Add(SalesArticlePriceMapper.StatMapToDTO(_Salesarticleprice, deeperIncludes));
				}
				dto.SalesarticlepricesVbon5 = _SalesarticlepricesVbon5;
		       }
			// Last block; the sales article price list built here goes to SalesarticlepricesVbon1.
			if (dto.HasSalesa)
      			{
				List<string> deeperIncludes = new List<string>();
				foreach (string include in includes)
				{
					if (include.StartsWith("SalesarticlepriceVirtualdocuments."))
					{
						string subInclude = include.Substring("SalesarticlepriceVirtualdocuments".Length + 1);
						deeperIncludes.Add(subInclude);
					}
				}
		                List<SalesArticlePriceDTO> _SalesarticlepricesVbon1 = new List<SalesArticlePriceDTO>();
                		foreach (Salesarticleprice _Salesarticleprice in entity.SalesarticlepriceVirtualdocuments)
				{
  					_SalesarticlepricesVbon1.Add(SalesArticlePriceMapper.StatMapToDTO(_Salesarticleprice, deeperIncludes));
				}
				dto.SalesarticlepricesVbon1 = _SalesarticlepricesVbon1;
		       }
             		// Navigations whose flag was not set are left unassigned on the returned DTO.
             		return dto;
      		}
      		/// <summary>
      		/// Instance form of StatMapToDTO, for callers that hold the mapper through the IMap
      		/// interface.
      		/// </summary>
      		public VirtualDocumentDTO MapToDTO(global::quaridex.SyrotecModels.Models.Virtualdocument entity, List<string> includes)
		{
			return StatMapToDTO(entity,includes);
		}
		/// <summary>
		/// Builds the lambda e =&gt; new VirtualDocumentDTO { Id = e.Id, ... } by hand.
		/// Expression.New with only a type needs a parameterless VirtualDocumentDTO constructor,
		/// and that constructor (not the include one) is what runs. As a result, DTOs produced
		/// through SelectorDTO have no includes and no navigations filled.
		/// </summary>
		public VirtualDocumentMapper()
		{
ParameterExpression entityParam = Expression.Parameter(typeof(global::quaridex.SyrotecModels.Models.Virtualdocument), "e");
// The eleven bindings match the scalar fields of StatMapToDTO; a field added there must be bound
// here too, or projected DTOs will lack it.
expression = Expression.Lambda<Func<global::quaridex.SyrotecModels.Models.Virtualdocument,VirtualDocumentDTO>>(
  Expression.MemberInit(Expression.New(typeof(VirtualDocumentDTO)),
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_Id"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_Id"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_Version"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_Version"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_OrganizationId"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_OrganizationId"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_Number"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_Number"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_Name"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_Name"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_Description"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_Description"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_IsActive"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_IsActive"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_Image"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_Image"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_DocumentType"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_DocumentType"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_MappingLocation"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_MappingLocation"))), 
	Expression.Bind(typeof(VirtualDocumentDTO).GetMethod("set_Params"), Expression.Property(entityParam, typeof(global::quaridex.SyrotecModels.Models.Virtualdocument).GetMethod("get_Params"))) 
	)
	,entityParam);
		}
	}
}
