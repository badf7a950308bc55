/*
 * Converts between the Salesarticleprice entity and SalesArticlePriceDTO in three ways. The first
 * is a flat copy of scalar columns from DTO to entity. The second is a copy from entity to DTO
 * that also follows related objects and collections. The third is an expression tree that projects
 * an entity into a DTO with scalar columns only. The entity-to-DTO path takes a list of dotted
 * include paths; for each related object it keeps only the paths that start with that navigation's
 * name plus a dot, strips that prefix and hands the rest to the related mapper, so each hop
 * consumes one leading segment. The three mappings list the same scalar properties in the same
 * order, so a new column has to be added to each of them.
 */
using System;
using quaridex.SyrotecModels.Models;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl {
  /// <summary>
  /// Implements IMap for this entity and DTO pair. The instance members only delegate to static
  /// methods, so callers can map through the interface or call the static methods without an
  /// instance.
  /// </summary>
  public class SalesArticlePriceMapper : IMap<SalesArticlePriceDTO, Salesarticleprice> {
	/// <summary>
	/// Projection tree built in the constructor and afterwards only read through SelectorDTO, so
	/// each mapper instance builds and holds its own copy.
	/// </summary>
	private Expression<Func<Salesarticleprice, SalesArticlePriceDTO>> expression;
	/// <summary>
	/// Builds a new entity by copying each scalar column one to one from the DTO. Related objects
	/// and collections on the DTO are not read, so the entity's navigation properties keep whatever
	/// Salesarticleprice gives them on construction. A null dto throws NullReferenceException on
	/// the first member access.
	/// </summary>
	public static Salesarticleprice StatMapToEntity(SalesArticlePriceDTO dto) {
	  // No conversion, validation or defaulting happens here; whatever the DTO holds, including an
	  // unset Id or Version, reaches the entity unchanged.
	  return new Salesarticleprice {
		Id = dto.Id,
		Version = dto.Version,
		IsActive = dto.IsActive,
		OrganizationId = dto.OrganizationId,
		ArticleId = dto.ArticleId,
		MenucardId = dto.MenucardId,
		SiteId = dto.SiteId,
		Vat1Id = dto.Vat1Id,
		Vat2Id = dto.Vat2Id,
		Vat3Id = dto.Vat3Id,
		Price1 = dto.Price1,
		Price2 = dto.Price2,
		Price3 = dto.Price3,
		Price4 = dto.Price4,
		Price5 = dto.Price5,
		Price6 = dto.Price6,
		Price7 = dto.Price7,
		Price8 = dto.Price8,
		Price9 = dto.Price9,
		Price10 = dto.Price10,
		Price11 = dto.Price11,
		Price12 = dto.Price12,
		Price13 = dto.Price13,
		Price14 = dto.Price14,
		Price15 = dto.Price15,
		Price16 = dto.Price16,
		Price17 = dto.Price17,
		Price18 = dto.Price18,
		Price19 = dto.Price19,
		Price20 = dto.Price20,
		PricePerUnit = dto.PricePerUnit,
		PriceFixed = dto.PriceFixed,
		Pricemap1 = dto.Pricemap1,
		Pricemap2 = dto.Pricemap2,
		Pricemap3 = dto.Pricemap3,
		Pricemap4 = dto.Pricemap4,
		Pricemap5 = dto.Pricemap5,
		Pricemap6 = dto.Pricemap6,
		Pricemap7 = dto.Pricemap7,
		Pricemap8 = dto.Pricemap8,
		Pricemap9 = dto.Pricemap9,
		Pricemap10 = dto.Pricemap10,
		Pricemap11 = dto.Pricemap11,
		Pricemap12 = dto.Pricemap12,
		Pricemap13 = dto.Pricemap13,
		Pricemap14 = dto.Pricemap14,
		Pricemap15 = dto.Pricemap15,
		Pricemap16 = dto.Pricemap16,
		Pricemap17 = dto.Pricemap17,
		Pricemap18 = dto.Pricemap18,
		Pricemap19 = dto.Pricemap19,
		Pricemap20 = dto.Pricemap20,
		Bon1Id = dto.Bon1Id,
		Bon2Id = dto.Bon2Id,
		Bon3Id = dto.Bon3Id,
		Bon4Id = dto.Bon4Id,
		Bon5Id = dto.Bon5Id,
		CourseBonId = dto.CourseBonId,
		Vbon1Id = dto.Vbon1Id,
		Vbon2Id = dto.Vbon2Id,
		Vbon3Id = dto.Vbon3Id,
		Vbon4Id = dto.Vbon4Id,
		Vbon5Id = dto.Vbon5Id,
		VcourseBonId = dto.VcourseBonId,
		OpenPrice = dto.OpenPrice,
		WeightingArticle = dto.WeightingArticle,
		WithFax = dto.WithFax,
		ShowTenders = dto.ShowTenders,
		Cancellationreason = dto.Cancellationreason,
		ManualPrinting = dto.ManualPrinting,
		PreparationTime = dto.PreparationTime,
		BonDelay = dto.BonDelay,
		StockarticleId = dto.StockarticleId,
		ControllingTime = dto.ControllingTime,
		ProvisionFree = dto.ProvisionFree,
		RabattAble = dto.RabattAble,
		Setpricebill = dto.Setpricebill,
	};
	}

	/// <summary>
	/// Interface form of StatMapToEntity, with identical behaviour.
	/// </summary>
	public Salesarticleprice MapToEntity(SalesArticlePriceDTO dto) => StatMapToEntity(dto);

	/// <summary>
	/// Has no setter, so the tree built in the constructor cannot be replaced later.
	/// </summary>
	public Expression<Func<Salesarticleprice, SalesArticlePriceDTO>> SelectorDTO { get => expression; }

	/// <summary>
	/// Copies all scalar columns first. Then, for each related object or collection whose Has flag
	/// is set on the new DTO, it maps that member through its own mapper with the include paths
	/// narrowed to it. A single reference is skipped when the entity's navigation is null, leaving
	/// the DTO member at its default. A collection is mapped element by element into a new list.
	/// </summary>
	public static SalesArticlePriceDTO StatMapToDTO(Salesarticleprice entity, List<string> includes) {
	  // The DTO is constructed with the full include list, and every Has flag tested below is read
	  // from this object rather than from the list itself.
	  SalesArticlePriceDTO dto = new SalesArticlePriceDTO(includes);
	// These scalar assignments run whatever the includes say, so the DTO always carries foreign
	// key ids such as OrganizationId and SiteId even when the related object itself is not mapped.
	dto.Id = entity.Id;
	dto.Version = entity.Version;
	dto.IsActive = entity.IsActive;
	dto.OrganizationId = entity.OrganizationId;
	dto.ArticleId = entity.ArticleId;
	dto.MenucardId = entity.MenucardId;
	dto.SiteId = entity.SiteId;
	dto.Vat1Id = entity.Vat1Id;
	dto.Vat2Id = entity.Vat2Id;
	dto.Vat3Id = entity.Vat3Id;
	// The twenty numbered prices are copied slot for slot, Price1 to Price1 up to Price20, with no
	// reordering or gaps.
	dto.Price1 = entity.Price1;
	dto.Price2 = entity.Price2;
	dto.Price3 = entity.Price3;
	dto.Price4 = entity.Price4;
	dto.Price5 = entity.Price5;
	dto.Price6 = entity.Price6;
	dto.Price7 = entity.Price7;
	dto.Price8 = entity.Price8;
	dto.Price9 = entity.Price9;
	dto.Price10 = entity.Price10;
	dto.Price11 = entity.Price11;
	dto.Price12 = entity.Price12;
	dto.Price13 = entity.Price13;
	dto.Price14 = entity.Price14;
	dto.Price15 = entity.Price15;
	dto.Price16 = entity.Price16;
	dto.Price17 = entity.Price17;
	dto.Price18 = entity.Price18;
	dto.Price19 = entity.Price19;
	dto.Price20 = entity.Price20;
	dto.PricePerUnit = entity.PricePerUnit;
	dto.PriceFixed = entity.PriceFixed;
	// The twenty price maps follow the same slot-for-slot rule as the prices above.
	dto.Pricemap1 = entity.Pricemap1;
	dto.Pricemap2 = entity.Pricemap2;
	dto.Pricemap3 = entity.Pricemap3;
	dto.Pricemap4 = entity.Pricemap4;
	dto.Pricemap5 = entity.Pricemap5;
	dto.Pricemap6 = entity.Pricemap6;
	dto.Pricemap7 = entity.Pricemap7;
	dto.Pricemap8 = entity.Pricemap8;
	dto.Pricemap9 = entity.Pricemap9;
	dto.Pricemap10 = entity.Pricemap10;
	dto.Pricemap11 = entity.Pricemap11;
	dto.Pricemap12 = entity.Pricemap12;
	dto.Pricemap13 = entity.Pricemap13;
	dto.Pricemap14 = entity.Pricemap14;
	dto.Pricemap15 = entity.Pricemap15;
	dto.Pricemap16 = entity.Pricemap16;
	dto.Pricemap17 = entity.Pricemap17;
	dto.Pricemap18 = entity.Pricemap18;
	dto.Pricemap19 = entity.Pricemap19;
	dto.Pricemap20 = entity.Pricemap20;
	// Bon and Vbon ids are copied here as plain values; the matching document objects are attached
	// further down, and only when their own flags are set.
	dto.Bon1Id = entity.Bon1Id;
	dto.Bon2Id = entity.Bon2Id;
	dto.Bon3Id = entity.Bon3Id;
	dto.Bon4Id = entity.Bon4Id;
	dto.Bon5Id = entity.Bon5Id;
	dto.CourseBonId = entity.CourseBonId;
	dto.Vbon1Id = entity.Vbon1Id;
	dto.Vbon2Id = entity.Vbon2Id;
	dto.Vbon3Id = entity.Vbon3Id;
	dto.Vbon4Id = entity.Vbon4Id;
	dto.Vbon5Id = entity.Vbon5Id;
	dto.VcourseBonId = entity.VcourseBonId;
	dto.OpenPrice = entity.OpenPrice;
	dto.WeightingArticle = entity.WeightingArticle;
	dto.WithFax = entity.WithFax;
	dto.ShowTenders = entity.ShowTenders;
	dto.Cancellationreason = entity.Cancellationreason;
	dto.ManualPrinting = entity.ManualPrinting;
	dto.PreparationTime = entity.PreparationTime;
	dto.BonDelay = entity.BonDelay;
	dto.StockarticleId = entity.StockarticleId;
	dto.ControllingTime = entity.ControllingTime;
	dto.ProvisionFree = entity.ProvisionFree;
	dto.RabattAble = entity.RabattAble;
	dto.Setpricebill = entity.Setpricebill;

	// Organization is attached only when the DTO asks for it and the entity's reference is
	// non-null; a null reference leaves dto.Organization as the constructor left it instead of
	// throwing.
	if (dto.HasOr && entity.Organization != null) {
	    // we derive the load instructions for the organization from the structure
	    List<string> newIncludes = new List<string>();
	    // Every include is examined, so includes must not be null once any flag in this method is
	    // set, because a foreach over null throws NullReferenceException.
	    foreach (string include in includes) {
	      // The trailing dot matters: a bare "Organization" entry names this hop itself and is not
	      // passed down, while "Organization.Site" is.
	      if (include.StartsWith("Organization.")) {
		// Length + 1 skips the name and its dot. For "Organization.Site.Vat", 12 + 1 = 13
		// characters are dropped, leaving "Site.Vat" for the organization mapper.
		string subinclude = include.Substring("Organization".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		// The nested DTO sees only the filtered list, so paths meant for other navigations, such
		// as "Menucard.Site", never reach the organization mapper.
		dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, newIncludes);
	}
	// The entity navigation is called Salesarticle but fills the DTO property Article. The include
	// prefix follows the entity name, so callers must write "Salesarticle.X" to reach into the
	// article.
	if (dto.HasAr && entity.Salesarticle != null) {
	    // we derive the load instructions for the article from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Salesarticle.")) {
		// "Salesarticle" is 12 characters, so "Salesarticle.Vat" loses 13 and is passed on as
		// "Vat".
		string subinclude = include.Substring("Salesarticle".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Article = SalesArticleMapper.StatMapToDTO(entity.Salesarticle, newIncludes);
	}
	// Five document references feed Bon1 to Bon5 through DocumentMapper: Document,
	// DocumentNavigation, Document1, Document2 and Document3, in that order. Each has its own flag
	// and its own include prefix.
	if (dto.HasBo && entity.Document != null) {
	    // we derive the load instructions for the bon1 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      // The dot keeps this branch apart from its siblings: "Document1.X" and
	      // "DocumentNavigation.X" do not start with "Document.", so they are not given to Bon1.
	      if (include.StartsWith("Document.")) {
		string subinclude = include.Substring("Document".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Bon1 = DocumentMapper.StatMapToDTO(entity.Document, newIncludes);
	}
	// Bon2 comes from DocumentNavigation, not from a numbered Document property. Its flag is
	// HasBon while Bon1 uses HasBo, so the flag names do not follow the slot numbers.
	if (dto.HasBon && entity.DocumentNavigation != null) {
	    // we derive the load instructions for the bon2 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("DocumentNavigation.")) {
		// "DocumentNavigation" is 18 characters, so 19 are dropped and "DocumentNavigation.Site"
		// becomes "Site".
		string subinclude = include.Substring("DocumentNavigation".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Bon2 = DocumentMapper.StatMapToDTO(entity.DocumentNavigation, newIncludes);
	}
	// The numbering is shifted by two here: entity Document1 becomes Bon3, guarded by HasBon3.
	if (dto.HasBon3 && entity.Document1 != null) {
	    // we derive the load instructions for the bon3 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Document1.")) {
		string subinclude = include.Substring("Document1".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Bon3 = DocumentMapper.StatMapToDTO(entity.Document1, newIncludes);
	}
	// Entity Document2 becomes Bon4, with the same filter-then-recurse steps and the prefix
	// "Document2.".
	if (dto.HasBon4 && entity.Document2 != null) {
	    // we derive the load instructions for the bon4 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Document2.")) {
		string subinclude = include.Substring("Document2".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Bon4 = DocumentMapper.StatMapToDTO(entity.Document2, newIncludes);
	}
	// Entity Document3 becomes Bon5, the last of the five document slots.
	if (dto.HasBon5 && entity.Document3 != null) {
	    // we derive the load instructions for the bon5 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Document3.")) {
		string subinclude = include.Substring("Document3".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Bon5 = DocumentMapper.StatMapToDTO(entity.Document3, newIncludes);
	}
	// The menu card is mapped by MenuCardMapper. The entity and DTO share the property name
	// Menucard, so here the include prefix matches the DTO side as well.
	if (dto.HasMe && entity.Menucard != null) {
	    // we derive the load instructions for the menu from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Menucard.")) {
		string subinclude = include.Substring("Menucard".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Menucard = MenuCardMapper.StatMapToDTO(entity.Menucard, newIncludes);
	}
	// Site follows the same rule as the others: it is skipped when HasSi is false or entity.Site
	// is null, and otherwise mapped with the paths under "Site.".
	if (dto.HasSi && entity.Site != null) {
	    // we derive the load instructions for the site from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Site.")) {
		// "Site.Organization" loses its first 5 characters and is passed on as "Organization".
		string subinclude = include.Substring("Site".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Site = SiteMapper.StatMapToDTO(entity.Site, newIncludes);
	}
	// The dot stops "Stockarticlerecipeitems.X" from landing here, because it does not start with
	// "Stockarticle."; those paths go to the recipe items block further down.
	if (dto.HasSt && entity.Stockarticle != null) {
	    // we derive the load instructions for the stock from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Stockarticle.")) {
		string subinclude = include.Substring("Stockarticle".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Stockarticle = StockArticleMapper.StatMapToDTO(entity.Stockarticle, newIncludes);
	}
	// Three VAT references are shifted like the documents, all through VatMapper: entity Vat
	// becomes Vat1, VatNavigation becomes Vat2 and Vat1 becomes Vat3.
	if (dto.HasVa && entity.Vat != null) {
	    // we derive the load instructions for the vat1 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      // "Vat1.X" and "VatNavigation.X" do not start with "Vat." because the character after
	      // "Vat" is not a dot, so each VAT slot receives only its own paths.
	      if (include.StartsWith("Vat.")) {
		string subinclude = include.Substring("Vat".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Vat1 = VatMapper.StatMapToDTO(entity.Vat, newIncludes);
	}
	// VatNavigation is guarded by HasVat, and the plain Vat branch above by HasVa, so the flags
	// again do not match the slot numbers.
	if (dto.HasVat && entity.VatNavigation != null) {
	    // we derive the load instructions for the vat2 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("VatNavigation.")) {
		string subinclude = include.Substring("VatNavigation".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Vat2 = VatMapper.StatMapToDTO(entity.VatNavigation, newIncludes);
	}
	// entity.Vat1 fills dto.Vat3, while dto.Vat1 was filled from entity.Vat above; swapping these
	// two would attach a different VAT object to each slot without any error.
	if (dto.HasVat3 && entity.Vat1 != null) {
	    // we derive the load instructions for the vat3 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Vat1.")) {
		string subinclude = include.Substring("Vat1".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Vat3 = VatMapper.StatMapToDTO(entity.Vat1, newIncludes);
	}
	// Virtual documents repeat the document layout through VirtualDocumentMapper: Virtualdocument,
	// VirtualdocumentNavigation and Virtualdocument1 to Virtualdocument3 feed Vbon1 to Vbon5.
	if (dto.HasVb && entity.Virtualdocument != null) {
	    // we derive the load instructions for the vbon1 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Virtualdocument.")) {
		// "Virtualdocument" is 15 characters, so 16 are dropped and "Virtualdocument.Site" becomes
		// "Site".
		string subinclude = include.Substring("Virtualdocument".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Vbon1 = VirtualDocumentMapper.StatMapToDTO(entity.Virtualdocument, newIncludes);
	}
	// The flags for the first three virtual slots are HasVb, HasVbo and HasVbon; the last two are
	// HasVbon4 and HasVbon5.
	if (dto.HasVbo && entity.VirtualdocumentNavigation != null) {
	    // we derive the load instructions for the vbon2 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("VirtualdocumentNavigation.")) {
		// "VirtualdocumentNavigation" is 25 characters, so 26 are dropped before the rest is
		// passed on.
		string subinclude = include.Substring("VirtualdocumentNavigation".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Vbon2 = VirtualDocumentMapper.StatMapToDTO(entity.VirtualdocumentNavigation, newIncludes);
	}
	// Entity Virtualdocument1 becomes Vbon3, the same shift by two as Document1 to Bon3.
	if (dto.HasVbon && entity.Virtualdocument1 != null) {
	    // we derive the load instructions for the vbon3 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Virtualdocument1.")) {
		string subinclude = include.Substring("Virtualdocument1".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Vbon3 = VirtualDocumentMapper.StatMapToDTO(entity.Virtualdocument1, newIncludes);
	}
	// Entity Virtualdocument2 becomes Vbon4, with the prefix "Virtualdocument2.".
	if (dto.HasVbon4 && entity.Virtualdocument2 != null) {
	    // we derive the load instructions for the vbon4 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Virtualdocument2.")) {
		string subinclude = include.Substring("Virtualdocument2".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Vbon4 = VirtualDocumentMapper.StatMapToDTO(entity.Virtualdocument2, newIncludes);
	}
	// Entity Virtualdocument3 becomes Vbon5, the last single reference before the collections.
	if (dto.HasVbon5 && entity.Virtualdocument3 != null) {
	    // we derive the load instructions for the vbon5 from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Virtualdocument3.")) {
		string subinclude = include.Substring("Virtualdocument3".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		dto.Vbon5 = VirtualDocumentMapper.StatMapToDTO(entity.Virtualdocument3, newIncludes);
	}
	// Collections differ from single references: only the flag is tested, and
	// entity.Chainassociations is enumerated directly, so it must be non-null whenever HasCh is
	// set.
	if (dto.HasCh) {
	    // we derive the load instructions for the chainassociations from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Chainassociations.")) {
		string subinclude = include.Substring("Chainassociations".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		// A fresh list is built and assigned, replacing whatever dto.Chainassociations held. An
		// empty source yields an empty list, not null.
		List<ChainAssociationDTO> chainassociations = new List<ChainAssociationDTO>();
		// Every element gets the same narrowed include list, so a path like "Chainassociations.X"
		// reaches each association as "X".
		foreach (Chainassociation x in entity.Chainassociations) {
    		    chainassociations.Add(ChainAssociationMapper.StatMapToDTO(x, newIncludes));
	    	}
		dto.Chainassociations = chainassociations;
	}
	// Tender exclusive associations use the same collection steps under HasTe, and their source
	// collection must be non-null when the flag is set.
	if (dto.HasTe) {
	    // we derive the load instructions for the tenderexclusiveassociations from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Tenderexclusiveassociations.")) {
		string subinclude = include.Substring("Tenderexclusiveassociations".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		// Elements keep the order in which the entity's collection enumerates them.
		List<TenderExclusiveAssociationDTO> tenderexclusiveassociations = new List<TenderExclusiveAssociationDTO>();
		foreach (Tenderexclusiveassociation x in entity.Tenderexclusiveassociations) {
    		    tenderexclusiveassociations.Add(TenderExclusiveAssociationMapper.StatMapToDTO(x, newIncludes));
	    	}
		dto.Tenderexclusiveassociations = tenderexclusiveassociations;
	}
	// HasSto guards the recipe items. Their prefix "Stockarticlerecipeitems." is distinct from the
	// single Stockarticle branch above, and the dot keeps the two sets of paths apart.
	if (dto.HasSto) {
	    // we derive the load instructions for the recipeitems from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Stockarticlerecipeitems.")) {
		string subinclude = include.Substring("Stockarticlerecipeitems".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		List<StockArticleRecipeItemDTO> stockarticlerecipeitems = new List<StockArticleRecipeItemDTO>();
		foreach (Stockarticlerecipeitem x in entity.Stockarticlerecipeitems) {
    		    stockarticlerecipeitems.Add(StockArticleRecipeItemMapper.StatMapToDTO(x, newIncludes));
	    	}
		dto.Stockarticlerecipeitems = stockarticlerecipeitems;
	}
	// Tenderassociations under HasTen and Tendermecassociations under HasTend are separate
	// collections with separate prefixes; "Tenderassociations." does not match
	// "Tendermecassociations.X", nor the reverse.
	if (dto.HasTen) {
	    // we derive the load instructions for the tenderassociations from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Tenderassociations.")) {
		string subinclude = include.Substring("Tenderassociations".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		List<TenderAssociationDTO> tenderassociations = new List<TenderAssociationDTO>();
		foreach (Tenderassociation x in entity.Tenderassociations) {
    		    tenderassociations.Add(TenderAssociationMapper.StatMapToDTO(x, newIncludes));
	    	}
		dto.Tenderassociations = tenderassociations;
	}
	// Same collection steps for the MEC tender associations: filter the paths, map each element,
	// then assign the new list.
	if (dto.HasTend) {
	    // we derive the load instructions for the tendermecassociations from the structure
	    List<string> newIncludes = new List<string>();
	    foreach (string include in includes) {
	      if (include.StartsWith("Tendermecassociations.")) {
		string subinclude = include.Substring("Tendermecassociations".Length + 1);
		newIncludes.Add(subinclude);
	      }
	    }
		List<TenderMecAssociationDTO> tendermecassociations = new List<TenderMecAssociationDTO>();
		foreach (Tendermecassociation x in entity.Tendermecassociations) {
    		    tendermecassociations.Add(TenderMecAssociationMapper.StatMapToDTO(x, newIncludes));
	    	}
		dto.Tendermecassociations = tendermecassociations;
	}
	
      // Related members are set only for the branches that ran; all others stay as the DTO
      // constructor left them.
      return dto;
	}
	
	/// <summary>
	/// Interface form of StatMapToDTO; the include list is passed through unchanged.
	/// </summary>
	public SalesArticlePriceDTO MapToDTO(Salesarticleprice entity, List<string> includes) => StatMapToDTO(entity, includes);

	/// <summary>
	/// Builds, once per instance, the lambda e =&gt; new SalesArticlePriceDTO { Id = e.Id, ... }
	/// from reflection lookups. It uses the parameterless DTO constructor and binds scalar columns
	/// only, so unlike StatMapToDTO it never fills related objects or collections and takes no
	/// include list.
	/// </summary>
	public SalesArticlePriceMapper() {
		// One parameter object is shared by every property access in the tree. A body that
		// referenced a different ParameterExpression, even one with the same name, would fail when
		// the lambda is compiled, because that parameter is not in scope.
		var param = Expression.Parameter(typeof(Salesarticleprice), "e"); // the entity class itself
		// Each binding pairs a DTO setter with an entity getter, both looked up by name through
		// GetMethod. If a property is renamed or removed, the lookup returns null and
		// Expression.Bind or Expression.Property throws ArgumentNullException here in the
		// constructor, not at compile time. Because the result is an expression tree rather than a
		// delegate, it can be handed to IQueryable.Select for a LINQ provider to translate.
		expression = Expression.Lambda<Func<Salesarticleprice, SalesArticlePriceDTO>>(
		    Expression.MemberInit(Expression.New(typeof(SalesArticlePriceDTO)), new MemberBinding[] {

	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Version"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Version"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_IsActive"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_IsActive"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_OrganizationId"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_OrganizationId"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_ArticleId"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_ArticleId"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_MenucardId"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_MenucardId"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_SiteId"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_SiteId"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Vat1Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Vat1Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Vat2Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Vat2Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Vat3Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Vat3Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price1"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price1"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price2"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price2"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price3"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price3"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price4"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price4"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price5"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price5"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price6"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price6"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price7"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price7"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price8"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price8"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price9"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price9"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price10"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price10"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price11"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price11"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price12"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price12"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price13"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price13"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price14"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price14"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price15"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price15"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price16"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price16"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price17"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price17"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price18"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price18"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price19"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price19"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Price20"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Price20"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_PricePerUnit"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_PricePerUnit"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_PriceFixed"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_PriceFixed"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap1"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap1"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap2"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap2"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap3"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap3"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap4"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap4"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap5"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap5"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap6"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap6"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap7"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap7"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap8"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap8"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap9"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap9"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap10"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap10"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap11"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap11"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap12"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap12"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap13"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap13"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap14"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap14"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap15"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap15"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap16"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap16"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap17"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap17"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap18"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap18"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap19"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap19"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Pricemap20"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Pricemap20"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Bon1Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Bon1Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Bon2Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Bon2Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Bon3Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Bon3Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Bon4Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Bon4Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Bon5Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Bon5Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_CourseBonId"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_CourseBonId"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Vbon1Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Vbon1Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Vbon2Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Vbon2Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Vbon3Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Vbon3Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Vbon4Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Vbon4Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Vbon5Id"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Vbon5Id"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_VcourseBonId"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_VcourseBonId"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_OpenPrice"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_OpenPrice"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_WeightingArticle"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_WeightingArticle"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_WithFax"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_WithFax"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_ShowTenders"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_ShowTenders"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Cancellationreason"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Cancellationreason"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_ManualPrinting"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_ManualPrinting"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_PreparationTime"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_PreparationTime"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_BonDelay"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_BonDelay"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_StockarticleId"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_StockarticleId"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_ControllingTime"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_ControllingTime"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_ProvisionFree"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_ProvisionFree"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_RabattAble"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_RabattAble"))),
 	 	Expression.Bind(typeof(SalesArticlePriceDTO).GetMethod("set_Setpricebill"), Expression.Property(param, typeof(Salesarticleprice).GetMethod("get_Setpricebill"))),
	  }), param);
		}
	}
}
