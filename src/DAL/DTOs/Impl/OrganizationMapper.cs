/*
 * Maps between the Organization entity and OrganizationDTO; in the DTO direction it can also
 * attach more than a hundred related child collections on request. StatMapToDTO builds the DTO
 * from the include list, then checks one Has flag per collection on that DTO. For each flag that
 * is set, it collects every include beginning with the collection's prefix and a dot, strips that
 * first segment, and passes the rest to the child type's static mapper for each related entity.
 * The entity direction and the SelectorDTO projection carry only Id. The instance methods delegate
 * to the static ones, and SelectorDTO returns the expression the constructor stores.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    /// <summary>
    /// Implements IMap by wrapping static methods. Callers that hold no instance, like this class
    /// when it calls the other mappers, can use StatMapToEntity and StatMapToDTO directly.
    /// </summary>
    public class OrganizationMapper : IMap<OrganizationDTO, Organization>
    {
        /// <summary>
        /// Set once in the constructor and not reassigned by anything shown here. SelectorDTO
        /// returns this same instance on every read.
        /// </summary>
        private Expression<Func<Organization, OrganizationDTO>> expression;
        /// <summary>
        /// Copies only Id. Every other Organization property and collection keeps the value
        /// Organization's own constructor gives it, so the result is a key-only entity. A null dto
        /// throws NullReferenceException when dto.Id is read.
        /// </summary>
        public static Organization StatMapToEntity(OrganizationDTO dto)
        {
            return new Organization
            {
                Id = dto.Id,
            };
        }
        /// <summary>
        /// Instance form required by IMap. It adds no behaviour beyond forwarding to
        /// StatMapToEntity.
        /// </summary>
        public Organization MapToEntity(OrganizationDTO dto)
        {
            return StatMapToEntity(dto);
        }
        /// <summary>
        /// Exposed as an expression tree rather than a compiled delegate, so a LINQ provider can
        /// translate it inside IQueryable.Select. It projects only Id and never fills any child
        /// collection, whatever includes a caller has in mind; use StatMapToDTO for that.
        /// </summary>
        public Expression<Func<Organization, OrganizationDTO>> SelectorDTO { get { return expression; } }
        /// <summary>
        /// The entity must be non-null. For every enabled collection, both includes and the
        /// entity's navigation collection must be non-null, because both are enumerated. Blocks run
        /// in a fixed order, and each one is independent: it rescans the whole include list. With k
        /// flags set and n includes, that costs k times n StartsWith calls. Output lists keep the
        /// enumeration order of the entity collections.
        /// </summary>
        public static OrganizationDTO StatMapToDTO(Organization entity, List<String> includes)
        {
            // The include list goes to the DTO constructor first, because every Has flag tested
            // below is read from ret afterwards. This method never decides on its own which
            // collections to fill.
            OrganizationDTO ret = new OrganizationDTO(includes);
            // Id is copied unconditionally, so even with an empty include list the DTO carries the
            // key.
            ret.Id = entity.Id;
            // When HasPr is false, this block is skipped and the DTO's Printerruntimeinfos stays
            // as the constructor left it. When it is true, the property is overwritten below, even
            // with an empty list.
            if (ret.HasPr)
            {
                // Starts empty. If no include carries the prefix, each child mapper receives an
                // empty list, not null, so nested mapping can still enumerate it.
                List<String> pr = new List<string>();
                foreach (String include in includes)
                {
                    // string.StartsWith(string) compares case-sensitively under the current
                    // culture, so "printerruntimeinfoes.X" in lower case is not picked up. The
                    // trailing dot means an include matches only when the first segment is exactly
                    // this name; a bare "Printerruntimeinfoes" with no tail adds nothing to pr. A
                    // null element in includes throws here.
                    if (include.StartsWith("Printerruntimeinfoes."))
                    {
                        // "Printerruntimeinfoes" has 20 characters; the +1 skips the dot. So
                        // "Printerruntimeinfoes.Printer.Name" becomes "Printer.Name": only the
                        // first segment is removed, and deeper segments are left for the child
                        // mapper to strip.
                        String printerruntimeInfoProperty = include.Substring("Printerruntimeinfoes".Length + 1);
                        pr.Add(printerruntimeInfoProperty);
                    }
                }
                List<PrinterruntimeInfoDTO> prDTOs = new List<PrinterruntimeInfoDTO>();
                // The navigation collection is enumerated as it stands; a null collection throws.
                // Every related entity gets the same pr list, so all children are mapped to the
                // same depth.
                foreach (var relatedEntity in entity.Printerruntimeinfoes)
                {
                    prDTOs.Add(PrinterruntimeInfoMapper.StatMapToDTO(relatedEntity, pr));
                }
                // The DTO property is named Printerruntimeinfos while the entity side and the
                // prefix use Printerruntimeinfoes; matching goes only by the prefix string.
                ret.Printerruntimeinfos = prDTOs;
            }
            // Same pattern as the block above, applied to Inhousecardgroups. Because every prefix
            // ends in a dot and no collection name contains one, one include can match at most one
            // block, so a single entry never feeds two sub-lists.
            if (ret.HasIn)
            {
                // in is a C# keyword, so the local needs the @ verbatim prefix; @in and in name
                // the same identifier.
                List<String> @in = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Inhousecardgroups."))
                    {
                        // "Inhousecardgroups" is 17 characters, so Substring(18). For example,
                        // "Inhousecardgroups.Inhousecards" passes "Inhousecards" on to
                        // InhouseCardGroupMapper.
                        String inhousecardgroupProperty = include.Substring("Inhousecardgroups".Length + 1);
                        @in.Add(inhousecardgroupProperty);
                    }
                }
                {
                    // The bare braces around this part only open a nested scope for the DTO list;
                    // they change no behaviour, and the same holds in every later block.
                    List<InhouseCardGroupDTO> inDTOs = new List<InhouseCardGroupDTO>();
                    foreach (var relatedEntity in entity.Inhousecardgroups)
                    {
                        // The sub-list is shared across all group entities instead of being copied
                        // per element; mapping one element must not modify the list for the others
                        // to see the same includes.
                        inDTOs.Add(InhouseCardGroupMapper.StatMapToDTO(relatedEntity, @in));
                    }
                    ret.Inhousecardgroups = inDTOs;
                }
            }
            // "Stockarticles." (checked later) cannot swallow entries for this collection:
            // "Stockarticlesupergroups.X" does not start with "Stockarticles." because 'u' follows
            // where the dot would be. Without the trailing dot it would match both.
            if (ret.HasSt)
            {
                List<String> st = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Stockarticlesupergroups."))
                    {
                        // 23 characters plus the dot gives Substring(24);
                        // "Stockarticlesupergroups.Stockarticlegroups" yields
                        // "Stockarticlegroups".
                        String stockarticlesupergroupProperty = include.Substring("Stockarticlesupergroups".Length + 1);
                        st.Add(stockarticlesupergroupProperty);
                    }
                }
                {
                    List<StockArticlesuperGroupDTO> stDTOs = new List<StockArticlesuperGroupDTO>();
                    // Items are added in the order the entity collection yields them, so the DTO
                    // list order follows that enumeration and is not sorted here.
                    foreach (var relatedEntity in entity.Stockarticlesupergroups)
                    {
                        stDTOs.Add(StockArticlesuperGroupMapper.StatMapToDTO(relatedEntity, st));
                    }
                    ret.Stockarticlesupergroups = stDTOs;
                }
            }
            // HasVa gates the Vatchangejournals collection. If the flag is set but no include
            // starts with the prefix, the property still becomes an empty list when the collection
            // is empty, or a list of DTOs mapped with no nested includes.
            if (ret.HasVa)
            {
                List<String> va = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Vatchangejournals."))
                    {
                        // 17 characters plus 1 gives 18: "Vatchangejournals.Vat" becomes "Vat".
                        String vatchangejournalProperty = include.Substring("Vatchangejournals".Length + 1);
                        va.Add(vatchangejournalProperty);
                    }
                }
                {
                    List<VatChangeJournalDTO> vaDTOs = new List<VatChangeJournalDTO>();
                    foreach (var relatedEntity in entity.Vatchangejournals)
                    {
                        vaDTOs.Add(VatChangeJournalMapper.StatMapToDTO(relatedEntity, va));
                    }
                    ret.Vatchangejournals = vaDTOs;
                }
            }
            // The flag suffix Sto differs from St above only by length; each Has flag maps to
            // exactly one collection, so keep each flag paired with the prefix inside its own
            // block when editing.
            if (ret.HasSto)
            {
                List<String> sto = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Stockarticlegroups."))
                    {
                        // "Stockarticlegroups" is 18 characters, so Substring(19).
                        // "Stockarticlegroups.Stockarticles.Stockarticleunits" passes
                        // "Stockarticles.Stockarticleunits" down, and the child mapper removes the
                        // next segment itself.
                        String stockarticlegroupProperty = include.Substring("Stockarticlegroups".Length + 1);
                        sto.Add(stockarticlegroupProperty);
                    }
                }
                {
                    List<StockArticleGroupDTO> stoDTOs = new List<StockArticleGroupDTO>();
                    foreach (var relatedEntity in entity.Stockarticlegroups)
                    {
                        stoDTOs.Add(StockArticleGroupMapper.StatMapToDTO(relatedEntity, sto));
                    }
                    ret.Stockarticlegroups = stoDTOs;
                }
            }
            // Users block. Duplicate entries in includes, such as "Users.Roles" listed twice, are
            // not collapsed and appear twice in the us list handed to UserMapper.
            if (ret.HasUs)
            {
                List<String> us = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Users."))
                    {
                        // "Users".Length is 5, so Substring(6): "Users.Roles" becomes "Roles". A
                        // lone "Users." entry yields an empty string, which is still added to us.
                        String userProperty = include.Substring("Users".Length + 1);
                        us.Add(userProperty);
                    }
                }
                {
                    List<UserDTO> usDTOs = new List<UserDTO>();
                    foreach (var relatedEntity in entity.Users)
                    {
                        usDTOs.Add(UserMapper.StatMapToDTO(relatedEntity, us));
                    }
                    ret.Users = usDTOs;
                }
            }
            // "Documentrunningnumbersarchives." is handled in its own block further down. Its
            // entries do not land here: after "Documentrunningnumbers" the next character is 'a',
            // not the dot this prefix requires.
            if (ret.HasDo)
            {
                // do is a keyword, hence the @ verbatim identifier, as with @in above.
                List<String> @do = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Documentrunningnumbers."))
                    {
                        // 22 characters plus 1 gives 23: "Documentrunningnumbers.Documentsection"
                        // becomes "Documentsection".
                        String documentrunningnumberProperty = include.Substring("Documentrunningnumbers".Length + 1);
                        @do.Add(documentrunningnumberProperty);
                    }
                }
                {
                    List<DocumentRunningNumberDTO> doDTOs = new List<DocumentRunningNumberDTO>();
                    foreach (var relatedEntity in entity.Documentrunningnumbers)
                    {
                        doDTOs.Add(DocumentRunningNumberMapper.StatMapToDTO(relatedEntity, @do));
                    }
                    ret.Documentrunningnumbers = doDTOs;
                }
            }
            // "InhousecardrolesInhousecardgroupOrganization1." and "...Organization2." also start
            // with "Inhousecardroles", but not with "Inhousecardroles." (with the dot), so they
            // stay out of inh and go only to their own blocks.
            if (ret.HasInh)
            {
                List<String> inh = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Inhousecardroles."))
                    {
                        // 16 characters, Substring(17): "Inhousecardroles.Inhousecards" becomes
                        // "Inhousecards".
                        String inhousecardroleProperty = include.Substring("Inhousecardroles".Length + 1);
                        inh.Add(inhousecardroleProperty);
                    }
                }
                {
                    List<InhouseCardRoleDTO> inhDTOs = new List<InhouseCardRoleDTO>();
                    foreach (var relatedEntity in entity.Inhousecardroles)
                    {
                        inhDTOs.Add(InhouseCardRoleMapper.StatMapToDTO(relatedEntity, inh));
                    }
                    ret.Inhousecardroles = inhDTOs;
                }
            }
            // Persistentmaps block; it follows the same filter, strip and map steps as the others.
            if (ret.HasPe)
            {
                List<String> pe = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Persistentmaps."))
                    {
                        // "Persistentmaps" is 14 characters, so 15 characters are cut:
                        // "Persistentmaps.Terminal" becomes "Terminal".
                        String persistentmapProperty = include.Substring("Persistentmaps".Length + 1);
                        pe.Add(persistentmapProperty);
                    }
                }
                {
                    List<PersistentMapDTO> peDTOs = new List<PersistentMapDTO>();
                    foreach (var relatedEntity in entity.Persistentmaps)
                    {
                        peDTOs.Add(PersistentMapMapper.StatMapToDTO(relatedEntity, pe));
                    }
                    ret.Persistentmaps = peDTOs;
                }
            }
            // Documentsections and the later Sections block do not overlap: StartsWith anchors at
            // the start, so "Documentsections.X" never matches "Sections.".
            if (ret.HasDoc)
            {
                List<String> doc = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Documentsections."))
                    {
                        // 16 plus 1: "Documentsections.Documentsectionformats" becomes
                        // "Documentsectionformats".
                        String documentsectionProperty = include.Substring("Documentsections".Length + 1);
                        doc.Add(documentsectionProperty);
                    }
                }
                {
                    List<DocumentSectionDTO> docDTOs = new List<DocumentSectionDTO>();
                    foreach (var relatedEntity in entity.Documentsections)
                    {
                        docDTOs.Add(DocumentSectionMapper.StatMapToDTO(relatedEntity, doc));
                    }
                    ret.Documentsections = docDTOs;
                }
            }
            // Sections block. An include such as "Sections" written without a tail contributes
            // nothing to se; only dotted entries reach the child mapper.
            if (ret.HasSe)
            {
                List<String> se = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Sections."))
                    {
                        // 8 characters, Substring(9): "Sections.Salesarticles.Vat" becomes
                        // "Salesarticles.Vat".
                        String sectionProperty = include.Substring("Sections".Length + 1);
                        se.Add(sectionProperty);
                    }
                }
                {
                    List<SectionDTO> seDTOs = new List<SectionDTO>();
                    foreach (var relatedEntity in entity.Sections)
                    {
                        seDTOs.Add(SectionMapper.StatMapToDTO(relatedEntity, se));
                    }
                    ret.Sections = seDTOs;
                }
            }
            // Plulists block. The local pl only collects tails; it does not decide whether the
            // block runs, which is HasPl's job.
            if (ret.HasPl)
            {
                List<String> pl = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Plulists."))
                    {
                        // "Plulists" has 8 characters, so Substring(9): "Plulists.Plunumbers"
                        // becomes "Plunumbers".
                        String plulistProperty = include.Substring("Plulists".Length + 1);
                        pl.Add(plulistProperty);
                    }
                }
                {
                    List<PluListDTO> plDTOs = new List<PluListDTO>();
                    foreach (var relatedEntity in entity.Plulists)
                    {
                        plDTOs.Add(PluListMapper.StatMapToDTO(relatedEntity, pl));
                    }
                    ret.Plulists = plDTOs;
                }
            }
            // Splitjournals block. Its output list is built fresh on every call, so no state
            // carries over between mappings.
            if (ret.HasSp)
            {
                List<String> sp = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Splitjournals."))
                    {
                        // 13 plus 1 is 14: "Splitjournals.Documents" becomes "Documents".
                        String splitjournalProperty = include.Substring("Splitjournals".Length + 1);
                        sp.Add(splitjournalProperty);
                    }
                }
                {
                    List<SplitJournalDTO> spDTOs = new List<SplitJournalDTO>();
                    foreach (var relatedEntity in entity.Splitjournals)
                    {
                        spDTOs.Add(SplitJournalMapper.StatMapToDTO(relatedEntity, sp));
                    }
                    ret.Splitjournals = spDTOs;
                }
            }
            // The prefix "Stockarticlerecipeitems." differs from "Salesarticlerecipeitems." (a
            // later block) in its first letters, so the two never share entries.
            if (ret.HasStoc)
            {
                List<String> stoc = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Stockarticlerecipeitems."))
                    {
                        // 23 characters, Substring(24): "Stockarticlerecipeitems.Stockarticle"
                        // becomes "Stockarticle".
                        String stockarticlerecipeitemProperty = include.Substring("Stockarticlerecipeitems".Length + 1);
                        stoc.Add(stockarticlerecipeitemProperty);
                    }
                }
                {
                    List<StockArticleRecipeItemDTO> stocDTOs = new List<StockArticleRecipeItemDTO>();
                    foreach (var relatedEntity in entity.Stockarticlerecipeitems)
                    {
                        stocDTOs.Add(StockArticleRecipeItemMapper.StatMapToDTO(relatedEntity, stoc));
                    }
                    ret.Stockarticlerecipeitems = stocDTOs;
                }
            }
            // Vouchertransactions block; the DTO property keeps the same spelling as the entity
            // collection.
            if (ret.HasVo)
            {
                List<String> vo = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Vouchertransactions."))
                    {
                        // 19 plus 1 gives 20: "Vouchertransactions.Voucherslocal" becomes
                        // "Voucherslocal".
                        String vouchertransactionProperty = include.Substring("Vouchertransactions".Length + 1);
                        vo.Add(vouchertransactionProperty);
                    }
                }
                {
                    List<VoucherTransActionDTO> voDTOs = new List<VoucherTransActionDTO>();
                    foreach (var relatedEntity in entity.Vouchertransactions)
                    {
                        voDTOs.Add(VoucherTransActionMapper.StatMapToDTO(relatedEntity, vo));
                    }
                    ret.Vouchertransactions = voDTOs;
                }
            }
            // Tags block. "Tagcategories." cannot match "Tags." because the fourth character
            // differs ('c' versus 's'), so each list receives only its own entries.
            if (ret.HasTa)
            {
                List<String> ta = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Tags."))
                    {
                        // 4 characters, Substring(5): "Tags.Tagcategory" becomes "Tagcategory".
                        String tagProperty = include.Substring("Tags".Length + 1);
                        ta.Add(tagProperty);
                    }
                }
                {
                    List<TagDTO> taDTOs = new List<TagDTO>();
                    foreach (var relatedEntity in entity.Tags)
                    {
                        taDTOs.Add(TagMapper.StatMapToDTO(relatedEntity, ta));
                    }
                    ret.Tags = taDTOs;
                }
            }
            // Virtualdocuments block, gated by HasVi.
            if (ret.HasVi)
            {
                List<String> vi = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Virtualdocuments."))
                    {
                        // 16 plus 1 gives 17: "Virtualdocuments.Documents.Sections" becomes
                        // "Documents.Sections".
                        String virtualdocumentProperty = include.Substring("Virtualdocuments".Length + 1);
                        vi.Add(virtualdocumentProperty);
                    }
                }
                {
                    List<VirtualDocumentDTO> viDTOs = new List<VirtualDocumentDTO>();
                    foreach (var relatedEntity in entity.Virtualdocuments)
                    {
                        viDTOs.Add(VirtualDocumentMapper.StatMapToDTO(relatedEntity, vi));
                    }
                    ret.Virtualdocuments = viDTOs;
                }
            }
            // Closebusinesslogs block. An exception thrown by CloseBusinesslogMapper propagates
            // out of StatMapToDTO and discards the partly built DTO; there is no catch anywhere in
            // this method.
            if (ret.HasCl)
            {
                List<String> cl = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Closebusinesslogs."))
                    {
                        // 17 characters, Substring(18): "Closebusinesslogs.Terminal" becomes
                        // "Terminal".
                        String closebusinesslogProperty = include.Substring("Closebusinesslogs".Length + 1);
                        cl.Add(closebusinesslogProperty);
                    }
                }
                {
                    List<CloseBusinesslogDTO> clDTOs = new List<CloseBusinesslogDTO>();
                    foreach (var relatedEntity in entity.Closebusinesslogs)
                    {
                        clDTOs.Add(CloseBusinesslogMapper.StatMapToDTO(relatedEntity, cl));
                    }
                    ret.Closebusinesslogs = clDTOs;
                }
            }
            // Nextjobs block.
            if (ret.HasNe)
            {
                List<String> ne = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Nextjobs."))
                    {
                        // 8 plus 1 gives 9: "Nextjobs.Terminal" becomes "Terminal".
                        String nextjobProperty = include.Substring("Nextjobs".Length + 1);
                        ne.Add(nextjobProperty);
                    }
                }
                {
                    List<NextJobDTO> neDTOs = new List<NextJobDTO>();
                    foreach (var relatedEntity in entity.Nextjobs)
                    {
                        neDTOs.Add(NextJobMapper.StatMapToDTO(relatedEntity, ne));
                    }
                    ret.Nextjobs = neDTOs;
                }
            }
            // Waiterbalances block. Its prefix shares "Waiter" with Waiters, Waiterroles and the
            // Waiterteam collections, but the full first segment must match up to the dot, so each
            // collection gets only its own entries.
            if (ret.HasWa)
            {
                List<String> wa = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Waiterbalances."))
                    {
                        // 14 characters, Substring(15): "Waiterbalances.Waiter" becomes "Waiter".
                        String waiterbalanceProperty = include.Substring("Waiterbalances".Length + 1);
                        wa.Add(waiterbalanceProperty);
                    }
                }
                {
                    List<WaiterBalanceDTO> waDTOs = new List<WaiterBalanceDTO>();
                    foreach (var relatedEntity in entity.Waiterbalances)
                    {
                        waDTOs.Add(WaiterBalanceMapper.StatMapToDTO(relatedEntity, wa));
                    }
                    ret.Waiterbalances = waDTOs;
                }
            }
            // The prefix and entity collection are Categories, while the DTO property is
            // Categorys. Renaming one side does not rename the others, so keep all three in step
            // when editing.
            if (ret.HasCa)
            {
                List<String> ca = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Categories."))
                    {
                        // 10 plus 1 gives 11: "Categories.Salesarticles" becomes "Salesarticles".
                        String categoryProperty = include.Substring("Categories".Length + 1);
                        ca.Add(categoryProperty);
                    }
                }
                {
                    List<CategoryDTO> caDTOs = new List<CategoryDTO>();
                    foreach (var relatedEntity in entity.Categories)
                    {
                        caDTOs.Add(CategoryMapper.StatMapToDTO(relatedEntity, ca));
                    }
                    ret.Categorys = caDTOs;
                }
            }
            // Coursedefinitions block. "Coursedefinitionentries." is a separate prefix; it
            // diverges after "Coursedefinition" ('e' versus 's'), so the two never collide.
            if (ret.HasCo)
            {
                List<String> co = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Coursedefinitions."))
                    {
                        // 17 characters, Substring(18):
                        // "Coursedefinitions.Coursedefinitionentries" becomes
                        // "Coursedefinitionentries".
                        String coursedefinitionProperty = include.Substring("Coursedefinitions".Length + 1);
                        co.Add(coursedefinitionProperty);
                    }
                }
                {
                    List<CourseDefinitionDTO> coDTOs = new List<CourseDefinitionDTO>();
                    foreach (var relatedEntity in entity.Coursedefinitions)
                    {
                        coDTOs.Add(CourseDefinitionMapper.StatMapToDTO(relatedEntity, co));
                    }
                    ret.Coursedefinitions = coDTOs;
                }
            }
            // Deviceproperties block; the DTO receives it under the name Devicepropertys.
            if (ret.HasDe)
            {
                List<String> de = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Deviceproperties."))
                    {
                        // 16 plus 1 gives 17: "Deviceproperties.Terminal" becomes "Terminal".
                        String devicepropertyProperty = include.Substring("Deviceproperties".Length + 1);
                        de.Add(devicepropertyProperty);
                    }
                }
                {
                    List<DevicePropertyDTO> deDTOs = new List<DevicePropertyDTO>();
                    foreach (var relatedEntity in entity.Deviceproperties)
                    {
                        deDTOs.Add(DevicePropertyMapper.StatMapToDTO(relatedEntity, de));
                    }
                    ret.Devicepropertys = deDTOs;
                }
            }
            // Financialserviceproviders block. The two
            // FinancialserviceproviderassociationOrganization prefixes start differently after
            // "Financialserviceprovider" ('a' versus 's'), so they never reach this list.
            if (ret.HasFi)
            {
                List<String> fi = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Financialserviceproviders."))
                    {
                        // 25 characters, Substring(26): "Financialserviceproviders.Financetypes"
                        // becomes "Financetypes".
                        String financialserviceproviderProperty = include.Substring("Financialserviceproviders".Length + 1);
                        fi.Add(financialserviceproviderProperty);
                    }
                }
                {
                    List<FinancialServiceProviderDTO> fiDTOs = new List<FinancialServiceProviderDTO>();
                    foreach (var relatedEntity in entity.Financialserviceproviders)
                    {
                        fiDTOs.Add(FinancialServiceProviderMapper.StatMapToDTO(relatedEntity, fi));
                    }
                    ret.Financialserviceproviders = fiDTOs;
                }
            }
            // Plunumbers block, gated by HasPlu.
            if (ret.HasPlu)
            {
                List<String> plu = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Plunumbers."))
                    {
                        // 10 plus 1 gives 11: "Plunumbers.Plulist" becomes "Plulist".
                        String plunumberProperty = include.Substring("Plunumbers".Length + 1);
                        plu.Add(plunumberProperty);
                    }
                }
                {
                    List<PluNumberDTO> pluDTOs = new List<PluNumberDTO>();
                    foreach (var relatedEntity in entity.Plunumbers)
                    {
                        pluDTOs.Add(PluNumberMapper.StatMapToDTO(relatedEntity, plu));
                    }
                    ret.Plunumbers = pluDTOs;
                }
            }
            // Sites block.
            if (ret.HasSi)
            {
                List<String> si = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Sites."))
                    {
                        // 5 characters, Substring(6): "Sites.Terminals.Printerdevices" becomes
                        // "Terminals.Printerdevices".
                        String siteProperty = include.Substring("Sites".Length + 1);
                        si.Add(siteProperty);
                    }
                }
                {
                    List<SiteDTO> siDTOs = new List<SiteDTO>();
                    foreach (var relatedEntity in entity.Sites)
                    {
                        siDTOs.Add(SiteMapper.StatMapToDTO(relatedEntity, si));
                    }
                    ret.Sites = siDTOs;
                }
            }
            // The entity collection and prefix are spelled Macroes; the DTO property is Macros.
            if (ret.HasMa)
            {
                List<String> ma = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Macroes."))
                    {
                        // 7 plus 1 gives 8: "Macroes.Triggers" becomes "Triggers".
                        String macroProperty = include.Substring("Macroes".Length + 1);
                        ma.Add(macroProperty);
                    }
                }
                {
                    List<MacroDTO> maDTOs = new List<MacroDTO>();
                    foreach (var relatedEntity in entity.Macroes)
                    {
                        maDTOs.Add(MacroMapper.StatMapToDTO(relatedEntity, ma));
                    }
                    ret.Macros = maDTOs;
                }
            }
            // Tableheaders block. "Tableheaderarchives." is a different prefix: after
            // "Tableheader" one has 's' and the other 'a', so entries for the two never mix.
            if (ret.HasTab)
            {
                List<String> tab = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Tableheaders."))
                    {
                        // 12 characters, Substring(13): "Tableheaders.Tabledatas" becomes
                        // "Tabledatas".
                        String tableheaderProperty = include.Substring("Tableheaders".Length + 1);
                        tab.Add(tableheaderProperty);
                    }
                }
                {
                    List<TableHeaderDTO> tabDTOs = new List<TableHeaderDTO>();
                    foreach (var relatedEntity in entity.Tableheaders)
                    {
                        tabDTOs.Add(TableHeaderMapper.StatMapToDTO(relatedEntity, tab));
                    }
                    ret.Tableheaders = tabDTOs;
                }
            }
            // The Documents prefix is also the start of "Documentsections", "Documenttemplates"
            // and others, but with the dot required only entries whose first segment is exactly
            // Documents land in docu.
            if (ret.HasDocu)
            {
                List<String> docu = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Documents."))
                    {
                        // 9 plus 1 gives 10: "Documents.Documentsections" becomes
                        // "Documentsections".
                        String documentProperty = include.Substring("Documents".Length + 1);
                        docu.Add(documentProperty);
                    }
                }
                {
                    List<DocumentDTO> docuDTOs = new List<DocumentDTO>();
                    foreach (var relatedEntity in entity.Documents)
                    {
                        docuDTOs.Add(DocumentMapper.StatMapToDTO(relatedEntity, docu));
                    }
                    ret.Documents = docuDTOs;
                }
            }
            // Recipes block.
            if (ret.HasRe)
            {
                List<String> re = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Recipes."))
                    {
                        // 7 characters, Substring(8): "Recipes.Salesarticlerecipeitems" becomes
                        // "Salesarticlerecipeitems".
                        String recipeProperty = include.Substring("Recipes".Length + 1);
                        re.Add(recipeProperty);
                    }
                }
                {
                    List<RecipeDTO> reDTOs = new List<RecipeDTO>();
                    foreach (var relatedEntity in entity.Recipes)
                    {
                        reDTOs.Add(RecipeMapper.StatMapToDTO(relatedEntity, re));
                    }
                    ret.Recipes = reDTOs;
                }
            }
            // Salesarticleddmodes block, gated by HasSa; the related entities are mapped by
            // SalesArticleDdmodeMapper.
            if (ret.HasSa)
            {
                List<String> sa = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Salesarticleddmodes."))
                    {
                        // 19 plus 1 gives 20: "Salesarticleddmodes.Salesarticle" becomes
                        // "Salesarticle".
                        String salesarticleddmodeProperty = include.Substring("Salesarticleddmodes".Length + 1);
                        sa.Add(salesarticleddmodeProperty);
                    }
                }
                {
                    List<SalesArticleDdmodeDTO> saDTOs = new List<SalesArticleDdmodeDTO>();
                    foreach (var relatedEntity in entity.Salesarticleddmodes)
                    {
                        saDTOs.Add(SalesArticleDdmodeMapper.StatMapToDTO(relatedEntity, sa));
                    }
                    ret.Salesarticleddmodes = saDTOs;
                }
            }
            // Elpayslips block.
            if (ret.HasEl)
            {
                List<String> el = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Elpayslips."))
                    {
                        // 10 characters, Substring(11): "Elpayslips.Terminal" becomes "Terminal".
                        String elpayslipProperty = include.Substring("Elpayslips".Length + 1);
                        el.Add(elpayslipProperty);
                    }
                }
                {
                    List<ElPaySlipDTO> elDTOs = new List<ElPaySlipDTO>();
                    foreach (var relatedEntity in entity.Elpayslips)
                    {
                        elDTOs.Add(ElPaySlipMapper.StatMapToDTO(relatedEntity, el));
                    }
                    ret.Elpayslips = elDTOs;
                }
            }
            // The archive counterpart of Documentrunningnumbers. Its longer prefix is checked on
            // its own here and is not derived from the shorter one.
            if (ret.HasDocum)
            {
                List<String> documrunningnumbersarchives = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Documentrunningnumbersarchives."))
                    {
                        // 30 characters, Substring(31): "Documentrunningnumbersarchives.Documents"
                        // becomes "Documents".
                        String documentrunningnumbersarchivesProperty = include.Substring("Documentrunningnumbersarchives".Length + 1);
                        documrunningnumbersarchives.Add(documentrunningnumbersarchivesProperty);
                    }
                }
                {
                    List<DocumentRunningNumbersArchiveDTO> documrunningnumbersarchivesDTOs = new List<DocumentRunningNumbersArchiveDTO>();
                    foreach (var relatedEntity in entity.Documentrunningnumbersarchives)
                    {
                        documrunningnumbersarchivesDTOs.Add(DocumentRunningNumbersArchiveMapper.StatMapToDTO(relatedEntity, documrunningnumbersarchives));
                    }
                    ret.Documentrunningnumbersarchives = documrunningnumbersarchivesDTOs;
                }
            }
            // Prefix and entity use Financeextendedinfoes; the DTO property is
            // Financeextendedinfos.
            if (ret.HasFin)
            {
                List<String> fin = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Financeextendedinfoes."))
                    {
                        // 21 plus 1 gives 22: "Financeextendedinfoes.Financetype" becomes
                        // "Financetype".
                        String financeextendedinfoProperty = include.Substring("Financeextendedinfoes".Length + 1);
                        fin.Add(financeextendedinfoProperty);
                    }
                }
                {
                    List<FinanceExtendedInfoDTO> finDTOs = new List<FinanceExtendedInfoDTO>();
                    foreach (var relatedEntity in entity.Financeextendedinfoes)
                    {
                        finDTOs.Add(FinanceExtendedInfoMapper.StatMapToDTO(relatedEntity, fin));
                    }
                    ret.Financeextendedinfos = finDTOs;
                }
            }
            // "Sortorders.", checked near the end, does not take these entries: in
            // "Sortordersequences.X" the character after "Sortorders" is 'e', not '.'. Without the
            // dot in the prefix, those entries would go to both lists.
            if (ret.HasSo)
            {
                List<String> so = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Sortordersequences."))
                    {
                        // 18 characters, Substring(19): "Sortordersequences.Sortorder" becomes
                        // "Sortorder".
                        String sortordersequenceProperty = include.Substring("Sortordersequences".Length + 1);
                        so.Add(sortordersequenceProperty);
                    }
                }
                {
                    List<SortOrderSequenceDTO> soDTOs = new List<SortOrderSequenceDTO>();
                    foreach (var relatedEntity in entity.Sortordersequences)
                    {
                        soDTOs.Add(SortOrderSequenceMapper.StatMapToDTO(relatedEntity, so));
                    }
                    ret.Sortordersequences = soDTOs;
                }
            }
            // Tableheaderarchives block, gated by HasTabl.
            if (ret.HasTabl)
            {
                List<String> tabl = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Tableheaderarchives."))
                    {
                        // 19 plus 1 gives 20: "Tableheaderarchives.Tabledataarchives" becomes
                        // "Tabledataarchives".
                        String tableheaderarchiveProperty = include.Substring("Tableheaderarchives".Length + 1);
                        tabl.Add(tableheaderarchiveProperty);
                    }
                }
                {
                    List<TableHeaderArchiveDTO> tablDTOs = new List<TableHeaderArchiveDTO>();
                    foreach (var relatedEntity in entity.Tableheaderarchives)
                    {
                        tablDTOs.Add(TableHeaderArchiveMapper.StatMapToDTO(relatedEntity, tabl));
                    }
                    ret.Tableheaderarchives = tablDTOs;
                }
            }
            // Terminalpins block. "Terminals." is a separate prefix that diverges right after
            // "Terminal", so neither list sees the other's entries.
            if (ret.HasTe)
            {
                List<String> te = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Terminalpins."))
                    {
                        // 12 characters, Substring(13): "Terminalpins.Terminal" becomes
                        // "Terminal".
                        String terminalpinProperty = include.Substring("Terminalpins".Length + 1);
                        te.Add(terminalpinProperty);
                    }
                }
                {
                    List<TerminalPinDTO> teDTOs = new List<TerminalPinDTO>();
                    foreach (var relatedEntity in entity.Terminalpins)
                    {
                        teDTOs.Add(TerminalPinMapper.StatMapToDTO(relatedEntity, te));
                    }
                    ret.Terminalpins = teDTOs;
                }
            }
            // Financecategories block; the DTO side is named Financecategorys.
            if (ret.HasFina)
            {
                List<String> fina = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Financecategories."))
                    {
                        // 17 plus 1 gives 18: "Financecategories.Financetypes" becomes
                        // "Financetypes".
                        String financecategoryProperty = include.Substring("Financecategories".Length + 1);
                        fina.Add(financecategoryProperty);
                    }
                }
                {
                    List<FinanceCategoryDTO> finaDTOs = new List<FinanceCategoryDTO>();
                    foreach (var relatedEntity in entity.Financecategories)
                    {
                        finaDTOs.Add(FinanceCategoryMapper.StatMapToDTO(relatedEntity, fina));
                    }
                    ret.Financecategorys = finaDTOs;
                }
            }
            // Ddweakcredits block, gated by HasDd.
            if (ret.HasDd)
            {
                List<String> dd = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Ddweakcredits."))
                    {
                        // 13 characters, Substring(14): "Ddweakcredits.Debitor" becomes "Debitor".
                        String ddweakcreditProperty = include.Substring("Ddweakcredits".Length + 1);
                        dd.Add(ddweakcreditProperty);
                    }
                }
                {
                    List<DdweakCreditDTO> ddDTOs = new List<DdweakCreditDTO>();
                    foreach (var relatedEntity in entity.Ddweakcredits)
                    {
                        ddDTOs.Add(DdweakCreditMapper.StatMapToDTO(relatedEntity, dd));
                    }
                    ret.Ddweakcredits = ddDTOs;
                }
            }
            // The entity holds two collections of the same child type, distinguished by the
            // Organization1 and Organization2 suffixes. This block handles the 2 side, and it runs
            // before the 1 side below; the two lists are kept separate and never merged.
            if (ret.HasMe)
            {
                List<String> me = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("MeccodesSalesarticleOrganization2."))
                    {
                        // 33 characters, Substring(34):
                        // "MeccodesSalesarticleOrganization2.Meccode" becomes "Meccode".
                        String meccodesalesarticleProperty = include.Substring("MeccodesSalesarticleOrganization2".Length + 1);
                        me.Add(meccodesalesarticleProperty);
                    }
                }
                {
                    List<MeccodesSalesArticleDTO> meDTOs = new List<MeccodesSalesArticleDTO>();
                    foreach (var relatedEntity in entity.MeccodesSalesarticleOrganization2)
                    {
                        // The same static MeccodesSalesArticleMapper serves both sides; only the
                        // sub-list and the source collection differ between the two blocks.
                        meDTOs.Add(MeccodesSalesArticleMapper.StatMapToDTO(relatedEntity, me));
                    }
                    ret.MeccodesSalesarticlesOrganization2 = meDTOs;
                }
            }
            // Organization1 side of the pair. The two prefixes differ only in their last digit
            // before the dot, and that digit is enough to keep their include entries apart.
            if (ret.HasMec)
            {
                List<String> mec = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("MeccodesSalesarticleOrganization1."))
                    {
                        // Also 33 characters plus the dot:
                        // "MeccodesSalesarticleOrganization1.Salesarticle" becomes "Salesarticle".
                        String meccodesalesarticleProperty = include.Substring("MeccodesSalesarticleOrganization1".Length + 1);
                        mec.Add(meccodesalesarticleProperty);
                    }
                }
                {
                    List<MeccodesSalesArticleDTO> mecDTOs = new List<MeccodesSalesArticleDTO>();
                    foreach (var relatedEntity in entity.MeccodesSalesarticleOrganization1)
                    {
                        mecDTOs.Add(MeccodesSalesArticleMapper.StatMapToDTO(relatedEntity, mec));
                    }
                    ret.MeccodesSalesarticlesOrganization1 = mecDTOs;
                }
            }
            // ChainassociationOrganization1 comes first here, unlike the Meccodes pair, where 2
            // came first. Block order has no effect on the result, since each block writes only
            // its own DTO property.
            if (ret.HasCh)
            {
                List<String> ch = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("ChainassociationOrganization1."))
                    {
                        // 29 characters, Substring(30): "ChainassociationOrganization1.X" becomes
                        // "X".
                        String chainassociationProperty = include.Substring("ChainassociationOrganization1".Length + 1);
                        ch.Add(chainassociationProperty);
                    }
                }
                {
                    List<ChainAssociationDTO> chDTOs = new List<ChainAssociationDTO>();
                    foreach (var relatedEntity in entity.ChainassociationOrganization1)
                    {
                        chDTOs.Add(ChainAssociationMapper.StatMapToDTO(relatedEntity, ch));
                    }
                    ret.ChainassociationsOrganization1 = chDTOs;
                }
            }
            // Organization2 side of the chain-association pair, mapped with the same
            // ChainAssociationMapper but from its own collection.
            if (ret.HasCha)
            {
                List<String> cha = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("ChainassociationOrganization2."))
                    {
                        // 29 plus 1 gives 30: "ChainassociationOrganization2.Name" becomes "Name".
                        String chainassociationProperty = include.Substring("ChainassociationOrganization2".Length + 1);
                        cha.Add(chainassociationProperty);
                    }
                }
                {
                    List<ChainAssociationDTO> chaDTOs = new List<ChainAssociationDTO>();
                    foreach (var relatedEntity in entity.ChainassociationOrganization2)
                    {
                        chaDTOs.Add(ChainAssociationMapper.StatMapToDTO(relatedEntity, cha));
                    }
                    ret.ChainassociationsOrganization2 = chaDTOs;
                }
            }
            // Detailcategories block; the DTO side is Detailcategorys.
            if (ret.HasDet)
            {
                List<String> det = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Detailcategories."))
                    {
                        // 16 characters, Substring(17): "Detailcategories.Grosscategory" becomes
                        // "Grosscategory".
                        String detailcategoryProperty = include.Substring("Detailcategories".Length + 1);
                        det.Add(detailcategoryProperty);
                    }
                }
                {
                    List<DetailCategoryDTO> detDTOs = new List<DetailCategoryDTO>();
                    foreach (var relatedEntity in entity.Detailcategories)
                    {
                        detDTOs.Add(DetailCategoryMapper.StatMapToDTO(relatedEntity, det));
                    }
                    ret.Detailcategorys = detDTOs;
                }
            }
            // Salesarticletransfers block, gated by HasSal.
            if (ret.HasSal)
            {
                List<String> sal = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Salesarticletransfers."))
                    {
                        // 21 plus 1 gives 22: "Salesarticletransfers.Salesarticle" becomes
                        // "Salesarticle".
                        String salesarticletransferProperty = include.Substring("Salesarticletransfers".Length + 1);
                        sal.Add(salesarticletransferProperty);
                    }
                }
                {
                    List<SalesArticleTransferDTO> salDTOs = new List<SalesArticleTransferDTO>();
                    foreach (var relatedEntity in entity.Salesarticletransfers)
                    {
                        salDTOs.Add(SalesArticleTransferMapper.StatMapToDTO(relatedEntity, sal));
                    }
                    ret.Salesarticletransfers = salDTOs;
                }
            }
            // Voucherslocals block. "Vouchertransactions." diverges after "Voucher" ('s' versus
            // 't'), so there is no overlap.
            if (ret.HasVou)
            {
                List<String> vou = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Voucherslocals."))
                    {
                        // 14 characters, Substring(15): "Voucherslocals.Terminal" becomes
                        // "Terminal".
                        String voucherslocalProperty = include.Substring("Voucherslocals".Length + 1);
                        vou.Add(voucherslocalProperty);
                    }
                }
                {
                    List<VouchersLocalDTO> vouDTOs = new List<VouchersLocalDTO>();
                    foreach (var relatedEntity in entity.Voucherslocals)
                    {
                        vouDTOs.Add(VouchersLocalMapper.StatMapToDTO(relatedEntity, vou));
                    }
                    ret.Voucherslocals = vouDTOs;
                }
            }
            // "Timereportingentries." (checked later) does not take these entries: in
            // "Timereportingentriesarchives.X" the character after "Timereportingentries" is 'a'.
            if (ret.HasTi)
            {
                List<String> ti = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Timereportingentriesarchives."))
                    {
                        // 28 characters, Substring(29): "Timereportingentriesarchives.Waiter"
                        // becomes "Waiter".
                        String timereportingentriesarchiveProperty = include.Substring("Timereportingentriesarchives".Length + 1);
                        ti.Add(timereportingentriesarchiveProperty);
                    }
                }
                {
                    List<TimeReportingEntriesArchiveDTO> tiDTOs = new List<TimeReportingEntriesArchiveDTO>();
                    foreach (var relatedEntity in entity.Timereportingentriesarchives)
                    {
                        tiDTOs.Add(TimeReportingEntriesArchiveMapper.StatMapToDTO(relatedEntity, ti));
                    }
                    ret.Timereportingentriesarchives = tiDTOs;
                }
            }
            // Waiterteams block. "Waiterteammemberships.", "Waiterteaminstances." and
            // "Waiterteamroles." all continue past "Waiterteam" with a letter other than 's', so
            // none of them reaches wai.
            if (ret.HasWai)
            {
                List<String> wai = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Waiterteams."))
                    {
                        // 11 plus 1 gives 12: "Waiterteams.Waiterteamroles" becomes
                        // "Waiterteamroles".
                        String waiterteamProperty = include.Substring("Waiterteams".Length + 1);
                        wai.Add(waiterteamProperty);
                    }
                }
                {
                    List<WaiterTeamDTO> waiDTOs = new List<WaiterTeamDTO>();
                    foreach (var relatedEntity in entity.Waiterteams)
                    {
                        waiDTOs.Add(WaiterTeamMapper.StatMapToDTO(relatedEntity, wai));
                    }
                    ret.Waiterteams = waiDTOs;
                }
            }
            // Financetypes block, gated by HasFinan.
            if (ret.HasFinan)
            {
                List<String> finan = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Financetypes."))
                    {
                        // 12 characters, Substring(13): "Financetypes.Financecategories" becomes
                        // "Financecategories".
                        String financetypeProperty = include.Substring("Financetypes".Length + 1);
                        finan.Add(financetypeProperty);
                    }
                }
                {
                    List<FinanceTypeDTO> finanDTOs = new List<FinanceTypeDTO>();
                    foreach (var relatedEntity in entity.Financetypes)
                    {
                        finanDTOs.Add(FinanceTypeMapper.StatMapToDTO(relatedEntity, finan));
                    }
                    ret.Financetypes = finanDTOs;
                }
            }
            // Operationsprofiles block.
            if (ret.HasOp)
            {
                List<String> op = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Operationsprofiles."))
                    {
                        // 18 plus 1 gives 19: "Operationsprofiles.Terminals" becomes "Terminals".
                        String operationsprofileProperty = include.Substring("Operationsprofiles".Length + 1);
                        op.Add(operationsprofileProperty);
                    }
                }
                {
                    List<OperationsProfileDTO> opDTOs = new List<OperationsProfileDTO>();
                    foreach (var relatedEntity in entity.Operationsprofiles)
                    {
                        opDTOs.Add(OperationsProfileMapper.StatMapToDTO(relatedEntity, op));
                    }
                    ret.Operationsprofiles = opDTOs;
                }
            }
            // Peripheralequipmentdevices block, gated by HasPer.
            if (ret.HasPer)
            {
                List<String> per = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Peripheralequipmentdevices."))
                    {
                        // 26 characters, Substring(27): "Peripheralequipmentdevices.Terminal"
                        // becomes "Terminal".
                        String peripheralequipmentdeviceProperty = include.Substring("Peripheralequipmentdevices".Length + 1);
                        per.Add(peripheralequipmentdeviceProperty);
                    }
                }
                {
                    List<PeripheralEquipmentDeviceDTO> perDTOs = new List<PeripheralEquipmentDeviceDTO>();
                    foreach (var relatedEntity in entity.Peripheralequipmentdevices)
                    {
                        perDTOs.Add(PeripheralEquipmentDeviceMapper.StatMapToDTO(relatedEntity, per));
                    }
                    ret.Peripheralequipmentdevices = perDTOs;
                }
            }
            // Naturalpersonpins block. "Naturalpersons." and "Naturalpersonroles." branch off
            // after "Naturalperson" with 's' and 'r', and this prefix has 'p' there, so the three
            // lists stay distinct.
            if (ret.HasNa)
            {
                List<String> na = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Naturalpersonpins."))
                    {
                        // 17 plus 1 gives 18: "Naturalpersonpins.Naturalperson" becomes
                        // "Naturalperson".
                        String naturalpersonpinProperty = include.Substring("Naturalpersonpins".Length + 1);
                        na.Add(naturalpersonpinProperty);
                    }
                }
                {
                    List<NaturalPersonPinDTO> naDTOs = new List<NaturalPersonPinDTO>();
                    foreach (var relatedEntity in entity.Naturalpersonpins)
                    {
                        naDTOs.Add(NaturalPersonPinMapper.StatMapToDTO(relatedEntity, na));
                    }
                    ret.Naturalpersonpins = naDTOs;
                }
            }
            // Archive counterpart of Monitoringstates; the prefixes diverge at the character after
            // "Monitoringstate" ('a' versus 's').
            if (ret.HasMo)
            {
                List<String> mo = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Monitoringstatearchives."))
                    {
                        // 23 characters, Substring(24): "Monitoringstatearchives.Terminal" becomes
                        // "Terminal".
                        String monitoringstatearchiveProperty = include.Substring("Monitoringstatearchives".Length + 1);
                        mo.Add(monitoringstatearchiveProperty);
                    }
                }
                {
                    List<MonitoringStateArchiveDTO> moDTOs = new List<MonitoringStateArchiveDTO>();
                    foreach (var relatedEntity in entity.Monitoringstatearchives)
                    {
                        moDTOs.Add(MonitoringStateArchiveMapper.StatMapToDTO(relatedEntity, mo));
                    }
                    ret.Monitoringstatearchives = moDTOs;
                }
            }
            // Prefix and entity collection use Emailaddresses; the DTO property is Emailaddresss.
            if (ret.HasEm)
            {
                List<String> em = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Emailaddresses."))
                    {
                        // 14 plus 1 gives 15: "Emailaddresses.Naturalperson" becomes
                        // "Naturalperson".
                        String emailaddressProperty = include.Substring("Emailaddresses".Length + 1);
                        em.Add(emailaddressProperty);
                    }
                }
                {
                    List<EmailAddressDTO> emDTOs = new List<EmailAddressDTO>();
                    foreach (var relatedEntity in entity.Emailaddresses)
                    {
                        emDTOs.Add(EmailAddressMapper.StatMapToDTO(relatedEntity, em));
                    }
                    ret.Emailaddresss = emDTOs;
                }
            }
            // Organization1 side of the financial-service-provider association pair. With 48
            // characters before the dot, this is one of the longest prefixes here.
            if (ret.HasFinanc)
            {
                List<String> financ = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("FinancialserviceproviderassociationOrganization1."))
                    {
                        // 48 characters, Substring(49):
                        // "FinancialserviceproviderassociationOrganization1.Financialserviceprovider"
                        // becomes "Financialserviceprovider".
                        String financialserviceproviderassociationProperty = include.Substring("FinancialserviceproviderassociationOrganization1".Length + 1);
                        financ.Add(financialserviceproviderassociationProperty);
                    }
                }
                {
                    List<FinancialServiceProviderAssociationDTO> financDTOs = new List<FinancialServiceProviderAssociationDTO>();
                    foreach (var relatedEntity in entity.FinancialserviceproviderassociationOrganization1)
                    {
                        financDTOs.Add(FinancialServiceProviderAssociationMapper.StatMapToDTO(relatedEntity, financ));
                    }
                    ret.FinancialserviceproviderassociationsOrganization1 = financDTOs;
                }
            }
            // Organization2 side, mapped into a separate DTO list with the same
            // FinancialServiceProviderAssociationMapper.
            if (ret.HasFinanci)
            {
                List<String> financi = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("FinancialserviceproviderassociationOrganization2."))
                    {
                        // Also 48 plus 1: "FinancialserviceproviderassociationOrganization2.X.Y"
                        // becomes "X.Y".
                        String financialserviceproviderassociationProperty = include.Substring("FinancialserviceproviderassociationOrganization2".Length + 1);
                        financi.Add(financialserviceproviderassociationProperty);
                    }
                }
                {
                    List<FinancialServiceProviderAssociationDTO> financiDTOs = new List<FinancialServiceProviderAssociationDTO>();
                    foreach (var relatedEntity in entity.FinancialserviceproviderassociationOrganization2)
                    {
                        financiDTOs.Add(FinancialServiceProviderAssociationMapper.StatMapToDTO(relatedEntity, financi));
                    }
                    ret.FinancialserviceproviderassociationsOrganization2 = financiDTOs;
                }
            }
            // The DTO flag is HasTable, the local is tabledatarchives, and the prefix is
            // Tabledataarchives. Only the prefix string decides which includes are gathered, so
            // keep it equal to the navigation name.
            if (ret.HasTable)
            {
                List<String> tabledatarchives = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Tabledataarchives."))
                    {
                        // 17 characters, Substring(18): "Tabledataarchives.Tableheaderarchive"
                        // becomes "Tableheaderarchive".
                        String tabledataarchivesProperty = include.Substring("Tabledataarchives".Length + 1);
                        tabledatarchives.Add(tabledataarchivesProperty);
                    }
                }
                {
                    List<TableDataArchiveDTO> tabledatarchivesDTOs = new List<TableDataArchiveDTO>();
                    foreach (var relatedEntity in entity.Tabledataarchives)
                    {
                        tabledatarchivesDTOs.Add(TableDataArchiveMapper.StatMapToDTO(relatedEntity, tabledatarchives));
                    }
                    ret.Tabledataarchives = tabledatarchivesDTOs;
                }
            }
            // Organization1 side of the tender-association pair. "Tenderexclusiveassociation..."
            // and "Tendermecassociation..." branch off after "Tender", so they never reach ten.
            if (ret.HasTen)
            {
                List<String> ten = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("TenderassociationOrganization1."))
                    {
                        // 30 characters, Substring(31):
                        // "TenderassociationOrganization1.Financetype" becomes "Financetype".
                        String tenderassociationProperty = include.Substring("TenderassociationOrganization1".Length + 1);
                        ten.Add(tenderassociationProperty);
                    }
                }
                {
                    List<TenderAssociationDTO> tenDTOs = new List<TenderAssociationDTO>();
                    foreach (var relatedEntity in entity.TenderassociationOrganization1)
                    {
                        tenDTOs.Add(TenderAssociationMapper.StatMapToDTO(relatedEntity, ten));
                    }
                    ret.TenderassociationsOrganization1 = tenDTOs;
                }
            }
            // Organization2 side of the tender-association pair, gated by HasTend.
            if (ret.HasTend)
            {
                List<String> tend = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("TenderassociationOrganization2."))
                    {
                        // 30 plus 1 gives 31: "TenderassociationOrganization2.X" becomes "X".
                        String tenderassociationProperty = include.Substring("TenderassociationOrganization2".Length + 1);
                        tend.Add(tenderassociationProperty);
                    }
                }
                {
                    List<TenderAssociationDTO> tendDTOs = new List<TenderAssociationDTO>();
                    foreach (var relatedEntity in entity.TenderassociationOrganization2)
                    {
                        tendDTOs.Add(TenderAssociationMapper.StatMapToDTO(relatedEntity, tend));
                    }
                    ret.TenderassociationsOrganization2 = tendDTOs;
                }
            }
            // Guests block.
            if (ret.HasGu)
            {
                List<String> gu = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Guests."))
                    {
                        // 6 characters, Substring(7): "Guests.Reservations" becomes
                        // "Reservations".
                        String guestProperty = include.Substring("Guests".Length + 1);
                        gu.Add(guestProperty);
                    }
                }
                {
                    List<GuestDTO> guDTOs = new List<GuestDTO>();
                    foreach (var relatedEntity in entity.Guests)
                    {
                        guDTOs.Add(GuestMapper.StatMapToDTO(relatedEntity, gu));
                    }
                    ret.Guests = guDTOs;
                }
            }
            // Waiters block, gated by HasWait. "Waiters." matches neither Waiterroles nor the
            // Waiterteam prefixes, because their seventh character is not 's'.
            if (ret.HasWait)
            {
                List<String> wait = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Waiters."))
                    {
                        // 7 plus 1 gives 8: "Waiters.Waiterroles" becomes "Waiterroles".
                        String waiterProperty = include.Substring("Waiters".Length + 1);
                        wait.Add(waiterProperty);
                    }
                }
                {
                    List<WaiterDTO> waitDTOs = new List<WaiterDTO>();
                    foreach (var relatedEntity in entity.Waiters)
                    {
                        waitDTOs.Add(WaiterMapper.StatMapToDTO(relatedEntity, wait));
                    }
                    ret.Waiters = waitDTOs;
                }
            }
            // Tableprofileassociations block. "Tableheaders.", "Tabledatas." and this prefix all
            // begin with "Table" but differ at the next character.
            if (ret.HasTablep)
            {
                List<String> tablep = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Tableprofileassociations."))
                    {
                        // 24 characters, Substring(25): "Tableprofileassociations.Tableheader"
                        // becomes "Tableheader".
                        String tableprofileassociationProperty = include.Substring("Tableprofileassociations".Length + 1);
                        tablep.Add(tableprofileassociationProperty);
                    }
                }
                {
                    List<TableProfileAssociationDTO> tablepDTOs = new List<TableProfileAssociationDTO>();
                    foreach (var relatedEntity in entity.Tableprofileassociations)
                    {
                        tablepDTOs.Add(TableProfileAssociationMapper.StatMapToDTO(relatedEntity, tablep));
                    }
                    ret.Tableprofileassociations = tablepDTOs;
                }
            }
            // Tabledatas block. "Tabledataarchives." diverges after "Tabledata" ('a' versus 's'),
            // so neither list picks up the other's entries.
            if (ret.HasTabled)
            {
                List<String> tabled = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Tabledatas."))
                    {
                        // 10 plus 1 gives 11: "Tabledatas.Tableheader" becomes "Tableheader".
                        String tabledataProperty = include.Substring("Tabledatas".Length + 1);
                        tabled.Add(tabledataProperty);
                    }
                }
                {
                    List<TableDataDTO> tabledDTOs = new List<TableDataDTO>();
                    foreach (var relatedEntity in entity.Tabledatas)
                    {
                        tabledDTOs.Add(TableDataMapper.StatMapToDTO(relatedEntity, tabled));
                    }
                    ret.Tabledatas = tabledDTOs;
                }
            }
            // Debitors block.
            if (ret.HasDeb)
            {
                List<String> deb = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Debitors."))
                    {
                        // 8 characters, Substring(9): "Debitors.Juristicperson" becomes
                        // "Juristicperson".
                        String debitorProperty = include.Substring("Debitors".Length + 1);
                        deb.Add(debitorProperty);
                    }
                }
                {
                    List<DebitorDTO> debDTOs = new List<DebitorDTO>();
                    foreach (var relatedEntity in entity.Debitors)
                    {
                        debDTOs.Add(DebitorMapper.StatMapToDTO(relatedEntity, deb));
                    }
                    ret.Debitors = debDTOs;
                }
            }
            // Priceformulas block, gated by HasPri.
            if (ret.HasPri)
            {
                List<String> pri = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Priceformulas."))
                    {
                        // 13 plus 1 gives 14: "Priceformulas.Pricelevel" becomes "Pricelevel".
                        String priceformulaProperty = include.Substring("Priceformulas".Length + 1);
                        pri.Add(priceformulaProperty);
                    }
                }
                {
                    List<PriceFormulaDTO> priDTOs = new List<PriceFormulaDTO>();
                    foreach (var relatedEntity in entity.Priceformulas)
                    {
                        priDTOs.Add(PriceFormulaMapper.StatMapToDTO(relatedEntity, pri));
                    }
                    ret.Priceformulas = priDTOs;
                }
            }
            // "Meccodes." requires a dot straight after "Meccodes", so the
            // MeccodesSalesarticleOrganization1 and Organization2 entries, which continue with
            // 'S', are not gathered here.
            if (ret.HasMecc)
            {
                List<String> mecc = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Meccodes."))
                    {
                        // 8 characters, Substring(9): "Meccodes.Meccodegroup" becomes
                        // "Meccodegroup".
                        String meccodeProperty = include.Substring("Meccodes".Length + 1);
                        mecc.Add(meccodeProperty);
                    }
                }
                {
                    List<MeccodeDTO> meccDTOs = new List<MeccodeDTO>();
                    foreach (var relatedEntity in entity.Meccodes)
                    {
                        meccDTOs.Add(MeccodeMapper.StatMapToDTO(relatedEntity, mecc));
                    }
                    ret.Meccodes = meccDTOs;
                }
            }
            // Documenttemplates block. Its local documen reuses the name of the
            // Documentsectionformats block's local further down; each is declared inside its own
            // if-body, so the two never clash.
            if (ret.HasDocume)
            {
                List<String> documen = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Documenttemplates."))
                    {
                        // 17 plus 1 gives 18: "Documenttemplates.Documentsections" becomes
                        // "Documentsections".
                        String documenttemplateProperty = include.Substring("Documenttemplates".Length + 1);
                        documen.Add(documenttemplateProperty);
                    }
                }
                {
                    List<DocumentTemplateDTO> documenDTOs = new List<DocumentTemplateDTO>();
                    foreach (var relatedEntity in entity.Documenttemplates)
                    {
                        documenDTOs.Add(DocumentTemplateMapper.StatMapToDTO(relatedEntity, documen));
                    }
                    ret.Documenttemplates = documenDTOs;
                }
            }
            // Grosscategories block; the DTO side is Grosscategorys.
            if (ret.HasGr)
            {
                List<String> gr = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Grosscategories."))
                    {
                        // 15 characters, Substring(16): "Grosscategories.Detailcategories" becomes
                        // "Detailcategories".
                        String grosscategoryProperty = include.Substring("Grosscategories".Length + 1);
                        gr.Add(grosscategoryProperty);
                    }
                }
                {
                    List<GrossCategoryDTO> grDTOs = new List<GrossCategoryDTO>();
                    foreach (var relatedEntity in entity.Grosscategories)
                    {
                        grDTOs.Add(GrossCategoryMapper.StatMapToDTO(relatedEntity, gr));
                    }
                    ret.Grosscategorys = grDTOs;
                }
            }
            // Slipstatearchives block. "Slipstates." diverges after "Slipstate" ('s' versus 'a').
            if (ret.HasSl)
            {
                List<String> sl = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Slipstatearchives."))
                    {
                        // 17 plus 1 gives 18: "Slipstatearchives.Terminal" becomes "Terminal".
                        String slipstatearchiveProperty = include.Substring("Slipstatearchives".Length + 1);
                        sl.Add(slipstatearchiveProperty);
                    }
                }
                {
                    List<SlipStateArchiveDTO> slDTOs = new List<SlipStateArchiveDTO>();
                    foreach (var relatedEntity in entity.Slipstatearchives)
                    {
                        slDTOs.Add(SlipStateArchiveMapper.StatMapToDTO(relatedEntity, sl));
                    }
                    ret.Slipstatearchives = slDTOs;
                }
            }
            // Waiterroles block, gated by HasWaite. "Waiterteamroles." is a different prefix
            // because "team" sits between "Waiter" and "roles".
            if (ret.HasWaite)
            {
                List<String> waite = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Waiterroles."))
                    {
                        // 11 characters, Substring(12): "Waiterroles.Permissions" becomes
                        // "Permissions".
                        String waiterroleProperty = include.Substring("Waiterroles".Length + 1);
                        waite.Add(waiterroleProperty);
                    }
                }
                {
                    List<WaiterRoleDTO> waiteDTOs = new List<WaiterRoleDTO>();
                    foreach (var relatedEntity in entity.Waiterroles)
                    {
                        waiteDTOs.Add(WaiterRoleMapper.StatMapToDTO(relatedEntity, waite));
                    }
                    ret.Waiterroles = waiteDTOs;
                }
            }
            // Timerules block. "Timeruleactions." continues with 'a' after "Timerule", where this
            // prefix has 's', so neither captures the other.
            if (ret.HasTim)
            {
                List<String> tim = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Timerules."))
                    {
                        // 9 plus 1 gives 10: "Timerules.Timeruleactions" becomes
                        // "Timeruleactions".
                        String timeruleProperty = include.Substring("Timerules".Length + 1);
                        tim.Add(timeruleProperty);
                    }
                }
                {
                    List<TimeRuleDTO> timDTOs = new List<TimeRuleDTO>();
                    foreach (var relatedEntity in entity.Timerules)
                    {
                        timDTOs.Add(TimeRuleMapper.StatMapToDTO(relatedEntity, tim));
                    }
                    ret.Timerules = timDTOs;
                }
            }
            // Documentsectionformats block, gated by HasDocumen. "Documentsections." diverges
            // after "Documentsection" ('s' versus 'f').
            if (ret.HasDocumen)
            {
                List<String> documen = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Documentsectionformats."))
                    {
                        // 22 characters, Substring(23): "Documentsectionformats.Formats" becomes
                        // "Formats".
                        String documentsectionformatProperty = include.Substring("Documentsectionformats".Length + 1);
                        documen.Add(documentsectionformatProperty);
                    }
                }
                {
                    List<DocumentSectionFormatDTO> documenDTOs = new List<DocumentSectionFormatDTO>();
                    foreach (var relatedEntity in entity.Documentsectionformats)
                    {
                        documenDTOs.Add(DocumentSectionFormatMapper.StatMapToDTO(relatedEntity, documen));
                    }
                    ret.Documentsectionformats = documenDTOs;
                }
            }
            // Tagcategories block; the DTO side is Tagcategorys.
            if (ret.HasTag)
            {
                List<String> tag = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Tagcategories."))
                    {
                        // 13 plus 1 gives 14: "Tagcategories.Tags" becomes "Tags".
                        String tagcategoryProperty = include.Substring("Tagcategories".Length + 1);
                        tag.Add(tagcategoryProperty);
                    }
                }
                {
                    List<TagCategoryDTO> tagDTOs = new List<TagCategoryDTO>();
                    foreach (var relatedEntity in entity.Tagcategories)
                    {
                        tagDTOs.Add(TagCategoryMapper.StatMapToDTO(relatedEntity, tag));
                    }
                    ret.Tagcategorys = tagDTOs;
                }
            }
            // Organization1 side of the exclusive tender-association pair; its Organization2
            // counterpart appears much later, behind HasTender.
            if (ret.HasTende)
            {
                List<String> tende = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("TenderexclusiveassociationOrganization1."))
                    {
                        // 39 characters, Substring(40):
                        // "TenderexclusiveassociationOrganization1.Financetype" becomes
                        // "Financetype".
                        String tenderexclusiveassociationProperty = include.Substring("TenderexclusiveassociationOrganization1".Length + 1);
                        tende.Add(tenderexclusiveassociationProperty);
                    }
                }
                {
                    List<TenderExclusiveAssociationDTO> tendeDTOs = new List<TenderExclusiveAssociationDTO>();
                    foreach (var relatedEntity in entity.TenderexclusiveassociationOrganization1)
                    {
                        tendeDTOs.Add(TenderExclusiveAssociationMapper.StatMapToDTO(relatedEntity, tende));
                    }
                    ret.TenderexclusiveassociationsOrganization1 = tendeDTOs;
                }
            }
            // Waiterteammemberships block, gated by HasWaiter.
            if (ret.HasWaiter)
            {
                List<String> waiterteammemberships = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Waiterteammemberships."))
                    {
                        // 21 plus 1 gives 22: "Waiterteammemberships.Waiter" becomes "Waiter".
                        String waiterteammembershipsProperty = include.Substring("Waiterteammemberships".Length + 1);
                        waiterteammemberships.Add(waiterteammembershipsProperty);
                    }
                }
                {
                    List<WaiterTeamMemberShipDTO> waiterteammembershipsDTOs = new List<WaiterTeamMemberShipDTO>();
                    foreach (var relatedEntity in entity.Waiterteammemberships)
                    {
                        waiterteammembershipsDTOs.Add(WaiterTeamMemberShipMapper.StatMapToDTO(relatedEntity, waiterteammemberships));
                    }
                    ret.Waiterteammemberships = waiterteammembershipsDTOs;
                }
            }
            // Floatingguestchecknumbers block.
            if (ret.HasFl)
            {
                List<String> fl = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Floatingguestchecknumbers."))
                    {
                        // 25 characters, Substring(26): "Floatingguestchecknumbers.Terminal"
                        // becomes "Terminal".
                        String floatingguestchecknumberProperty = include.Substring("Floatingguestchecknumbers".Length + 1);
                        fl.Add(floatingguestchecknumberProperty);
                    }
                }
                {
                    List<FloatingGuestCheckNumberDTO> flDTOs = new List<FloatingGuestCheckNumberDTO>();
                    foreach (var relatedEntity in entity.Floatingguestchecknumbers)
                    {
                        flDTOs.Add(FloatingGuestCheckNumberMapper.StatMapToDTO(relatedEntity, fl));
                    }
                    ret.Floatingguestchecknumbers = flDTOs;
                }
            }
            // Salesarticles block. The other "Salesarticle..." prefixes (ddmodes, transfers,
            // prices, recipeitems) continue with a letter other than 's', so they stay out of
            // sale.
            if (ret.HasSale)
            {
                List<String> sale = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Salesarticles."))
                    {
                        // 13 plus 1 gives 14: "Salesarticles.Salesarticleprices.Pricelevel"
                        // becomes "Salesarticleprices.Pricelevel".
                        String salesarticleProperty = include.Substring("Salesarticles".Length + 1);
                        sale.Add(salesarticleProperty);
                    }
                }
                {
                    List<SalesArticleDTO> saleDTOs = new List<SalesArticleDTO>();
                    foreach (var relatedEntity in entity.Salesarticles)
                    {
                        saleDTOs.Add(SalesArticleMapper.StatMapToDTO(relatedEntity, sale));
                    }
                    ret.Salesarticles = saleDTOs;
                }
            }
            // Permissions block, gated by HasPerm.
            if (ret.HasPerm)
            {
                List<String> perm = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Permissions."))
                    {
                        // 11 characters, Substring(12): "Permissions.Waiterroles" becomes
                        // "Waiterroles".
                        String permissionProperty = include.Substring("Permissions".Length + 1);
                        perm.Add(permissionProperty);
                    }
                }
                {
                    List<PermissionDTO> permDTOs = new List<PermissionDTO>();
                    foreach (var relatedEntity in entity.Permissions)
                    {
                        permDTOs.Add(PermissionMapper.StatMapToDTO(relatedEntity, perm));
                    }
                    ret.Permissions = permDTOs;
                }
            }
            // Waiterteaminstances block, gated by HasWaitert.
            if (ret.HasWaitert)
            {
                List<String> waitert = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Waiterteaminstances."))
                    {
                        // 19 plus 1 gives 20: "Waiterteaminstances.Waiterteam" becomes
                        // "Waiterteam".
                        String waiterteaminstanceProperty = include.Substring("Waiterteaminstances".Length + 1);
                        waitert.Add(waiterteaminstanceProperty);
                    }
                }
                {
                    List<WaiterTeamInstanceDTO> waitertDTOs = new List<WaiterTeamInstanceDTO>();
                    foreach (var relatedEntity in entity.Waiterteaminstances)
                    {
                        waitertDTOs.Add(WaiterTeamInstanceMapper.StatMapToDTO(relatedEntity, waitert));
                    }
                    ret.Waiterteaminstances = waitertDTOs;
                }
            }
            // Terminals block.
            if (ret.HasTer)
            {
                List<String> ter = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Terminals."))
                    {
                        // 9 characters, Substring(10): "Terminals.Printerdevices" becomes
                        // "Printerdevices".
                        String terminalProperty = include.Substring("Terminals".Length + 1);
                        ter.Add(terminalProperty);
                    }
                }
                {
                    List<TerminalDTO> terDTOs = new List<TerminalDTO>();
                    foreach (var relatedEntity in entity.Terminals)
                    {
                        terDTOs.Add(TerminalMapper.StatMapToDTO(relatedEntity, ter));
                    }
                    ret.Terminals = terDTOs;
                }
            }
            // Salesarticleprices block, gated by HasSales.
            if (ret.HasSales)
            {
                List<String> sales = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Salesarticleprices."))
                    {
                        // 18 plus 1 gives 19: "Salesarticleprices.Pricelevel" becomes
                        // "Pricelevel".
                        String salesarticlepriceProperty = include.Substring("Salesarticleprices".Length + 1);
                        sales.Add(salesarticlepriceProperty);
                    }
                }
                {
                    List<SalesArticlePriceDTO> salesDTOs = new List<SalesArticlePriceDTO>();
                    foreach (var relatedEntity in entity.Salesarticleprices)
                    {
                        salesDTOs.Add(SalesArticlePriceMapper.StatMapToDTO(relatedEntity, sales));
                    }
                    ret.Salesarticleprices = salesDTOs;
                }
            }
            // Organization2 side of the exclusive tender-association pair. It fills
            // TenderexclusiveassociationsOrganization2 independently of the Organization1 block
            // above.
            if (ret.HasTender)
            {
                List<String> tender = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("TenderexclusiveassociationOrganization2."))
                    {
                        // 39 characters plus the dot, Substring(40):
                        // "TenderexclusiveassociationOrganization2.X" becomes "X".
                        String tenderexclusiveassociationProperty = include.Substring("TenderexclusiveassociationOrganization2".Length + 1);
                        tender.Add(tenderexclusiveassociationProperty);
                    }
                }
                {
                    List<TenderExclusiveAssociationDTO> tenderDTOs = new List<TenderExclusiveAssociationDTO>();
                    foreach (var relatedEntity in entity.TenderexclusiveassociationOrganization2)
                    {
                        tenderDTOs.Add(TenderExclusiveAssociationMapper.StatMapToDTO(relatedEntity, tender));
                    }
                    ret.TenderexclusiveassociationsOrganization2 = tenderDTOs;
                }
            }
            // Vats block. "Vatchangejournals." does not match "Vats." because the fourth character
            // differs ('c' versus 's').
            if (ret.HasVat)
            {
                List<String> vat = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Vats."))
                    {
                        // 4 plus 1 gives 5: "Vats.Salesarticles" becomes "Salesarticles".
                        String vatProperty = include.Substring("Vats".Length + 1);
                        vat.Add(vatProperty);
                    }
                }
                {
                    List<VatDTO> vatDTOs = new List<VatDTO>();
                    foreach (var relatedEntity in entity.Vats)
                    {
                        vatDTOs.Add(VatMapper.StatMapToDTO(relatedEntity, vat));
                    }
                    ret.Vats = vatDTOs;
                }
            }
            // Stockarticleunits block, gated by HasStock.
            if (ret.HasStock)
            {
                List<String> stock = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Stockarticleunits."))
                    {
                        // 17 characters, Substring(18): "Stockarticleunits.Stockarticles" becomes
                        // "Stockarticles".
                        String stockarticleunitProperty = include.Substring("Stockarticleunits".Length + 1);
                        stock.Add(stockarticleunitProperty);
                    }
                }
                {
                    List<StockArticleUnitDTO> stockDTOs = new List<StockArticleUnitDTO>();
                    foreach (var relatedEntity in entity.Stockarticleunits)
                    {
                        stockDTOs.Add(StockArticleUnitMapper.StatMapToDTO(relatedEntity, stock));
                    }
                    ret.Stockarticleunits = stockDTOs;
                }
            }
            // Triggers block.
            if (ret.HasTr)
            {
                List<String> tr = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Triggers."))
                    {
                        // 8 plus 1 gives 9: "Triggers.Macro" becomes "Macro".
                        String triggerProperty = include.Substring("Triggers".Length + 1);
                        tr.Add(triggerProperty);
                    }
                }
                {
                    List<TriggerDTO> trDTOs = new List<TriggerDTO>();
                    foreach (var relatedEntity in entity.Triggers)
                    {
                        trDTOs.Add(TriggerMapper.StatMapToDTO(relatedEntity, tr));
                    }
                    ret.Triggers = trDTOs;
                }
            }
            // Salesarticlerecipeitems block, gated by HasSalesa.
            if (ret.HasSalesa)
            {
                List<String> salesa = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Salesarticlerecipeitems."))
                    {
                        // 23 characters, Substring(24): "Salesarticlerecipeitems.Stockarticle"
                        // becomes "Stockarticle".
                        String salesarticlerecipeitemProperty = include.Substring("Salesarticlerecipeitems".Length + 1);
                        salesa.Add(salesarticlerecipeitemProperty);
                    }
                }
                {
                    List<SalesArticleRecipeItemDTO> salesaDTOs = new List<SalesArticleRecipeItemDTO>();
                    foreach (var relatedEntity in entity.Salesarticlerecipeitems)
                    {
                        salesaDTOs.Add(SalesArticleRecipeItemMapper.StatMapToDTO(relatedEntity, salesa));
                    }
                    ret.Salesarticlerecipeitems = salesaDTOs;
                }
            }
            // Organization2 side of the Tendermecassociation pair, handled before its
            // Organization1 side. The ordering is harmless, because each block writes only its own
            // property.
            if (ret.HasTenderm)
            {
                List<String> tenderm = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("TendermecassociationOrganization2."))
                    {
                        // 33 characters, Substring(34):
                        // "TendermecassociationOrganization2.Meccode" becomes "Meccode".
                        String tendermecassociationProperty = include.Substring("TendermecassociationOrganization2".Length + 1);
                        tenderm.Add(tendermecassociationProperty);
                    }
                }
                {
                    List<TenderMecAssociationDTO> tendermDTOs = new List<TenderMecAssociationDTO>();
                    foreach (var relatedEntity in entity.TendermecassociationOrganization2)
                    {
                        tendermDTOs.Add(TenderMecAssociationMapper.StatMapToDTO(relatedEntity, tenderm));
                    }
                    ret.TendermecassociationsOrganization2 = tendermDTOs;
                }
            }
            // Juristicpersons block. "Juristicpersonroles." diverges after "Juristicperson" ('r'
            // versus 's').
            if (ret.HasJu)
            {
                List<String> ju = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Juristicpersons."))
                    {
                        // 15 plus 1 gives 16: "Juristicpersons.Postaladdresses" becomes
                        // "Postaladdresses".
                        String juristicpersonProperty = include.Substring("Juristicpersons".Length + 1);
                        ju.Add(juristicpersonProperty);
                    }
                }
                {
                    List<JuristicPersonDTO> juDTOs = new List<JuristicPersonDTO>();
                    foreach (var relatedEntity in entity.Juristicpersons)
                    {
                        juDTOs.Add(JuristicPersonMapper.StatMapToDTO(relatedEntity, ju));
                    }
                    ret.Juristicpersons = juDTOs;
                }
            }
            // Organization1 side of the Tendermecassociation pair, gated by HasTenderme, with the
            // same child mapper as the Organization2 side.
            if (ret.HasTenderme)
            {
                List<String> tenderme = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("TendermecassociationOrganization1."))
                    {
                        // 33 characters plus the dot gives Substring(34):
                        // "TendermecassociationOrganization1.Financetype" becomes "Financetype".
                        String tendermecassociationProperty = include.Substring("TendermecassociationOrganization1".Length + 1);
                        tenderme.Add(tendermecassociationProperty);
                    }
                }
                {
                    List<TenderMecAssociationDTO> tendermeDTOs = new List<TenderMecAssociationDTO>();
                    foreach (var relatedEntity in entity.TendermecassociationOrganization1)
                    {
                        tendermeDTOs.Add(TenderMecAssociationMapper.StatMapToDTO(relatedEntity, tenderme));
                    }
                    ret.TendermecassociationsOrganization1 = tendermeDTOs;
                }
            }
            // Cancellationreasons block.
            if (ret.HasCan)
            {
                List<String> can = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Cancellationreasons."))
                    {
                        // 19 plus 1 gives 20: "Cancellationreasons.Terminal" becomes "Terminal".
                        String cancellationreasonProperty = include.Substring("Cancellationreasons".Length + 1);
                        can.Add(cancellationreasonProperty);
                    }
                }
                {
                    List<CancellationReasonDTO> canDTOs = new List<CancellationReasonDTO>();
                    foreach (var relatedEntity in entity.Cancellationreasons)
                    {
                        canDTOs.Add(CancellationReasonMapper.StatMapToDTO(relatedEntity, can));
                    }
                    ret.Cancellationreasons = canDTOs;
                }
            }
            // Timeruleactions block, gated by HasTime.
            if (ret.HasTime)
            {
                List<String> time = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Timeruleactions."))
                    {
                        // 15 characters, Substring(16): "Timeruleactions.Timerule" becomes
                        // "Timerule".
                        String timeruleactionProperty = include.Substring("Timeruleactions".Length + 1);
                        time.Add(timeruleactionProperty);
                    }
                }
                {
                    List<TimeRuleActionDTO> timeDTOs = new List<TimeRuleActionDTO>();
                    foreach (var relatedEntity in entity.Timeruleactions)
                    {
                        timeDTOs.Add(TimeRuleActionMapper.StatMapToDTO(relatedEntity, time));
                    }
                    ret.Timeruleactions = timeDTOs;
                }
            }
            // Stockarticledetails block, gated by HasStocka.
            if (ret.HasStocka)
            {
                List<String> stocka = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Stockarticledetails."))
                    {
                        // 19 plus 1 gives 20: "Stockarticledetails.Stockarticleunit" becomes
                        // "Stockarticleunit".
                        String stockarticledetailProperty = include.Substring("Stockarticledetails".Length + 1);
                        stocka.Add(stockarticledetailProperty);
                    }
                }
                {
                    List<StockArticleDetailDTO> stockaDTOs = new List<StockArticleDetailDTO>();
                    foreach (var relatedEntity in entity.Stockarticledetails)
                    {
                        stockaDTOs.Add(StockArticleDetailMapper.StatMapToDTO(relatedEntity, stocka));
                    }
                    ret.Stockarticledetails = stockaDTOs;
                }
            }
            // Monitoringstates block. With the dot required, "Monitoringstatearchives.X" stays
            // out, because 'a' follows "Monitoringstate" there.
            if (ret.HasMon)
            {
                List<String> mon = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Monitoringstates."))
                    {
                        // 16 characters, Substring(17): "Monitoringstates.Terminal" becomes
                        // "Terminal".
                        String monitoringstateProperty = include.Substring("Monitoringstates".Length + 1);
                        mon.Add(monitoringstateProperty);
                    }
                }
                {
                    List<MonitoringStateDTO> monDTOs = new List<MonitoringStateDTO>();
                    foreach (var relatedEntity in entity.Monitoringstates)
                    {
                        monDTOs.Add(MonitoringStateMapper.StatMapToDTO(relatedEntity, mon));
                    }
                    ret.Monitoringstates = monDTOs;
                }
            }
            // Coursedefinitionentries block; the DTO side is Coursedefinitionentrys.
            if (ret.HasCou)
            {
                List<String> cou = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Coursedefinitionentries."))
                    {
                        // 23 plus 1 gives 24: "Coursedefinitionentries.Coursedefinition" becomes
                        // "Coursedefinition".
                        String coursedefinitionentryProperty = include.Substring("Coursedefinitionentries".Length + 1);
                        cou.Add(coursedefinitionentryProperty);
                    }
                }
                {
                    List<CourseDefinitionEntryDTO> couDTOs = new List<CourseDefinitionEntryDTO>();
                    foreach (var relatedEntity in entity.Coursedefinitionentries)
                    {
                        couDTOs.Add(CourseDefinitionEntryMapper.StatMapToDTO(relatedEntity, cou));
                    }
                    ret.Coursedefinitionentrys = couDTOs;
                }
            }
            // Postaladdresses block; the DTO side is Postaladdresss.
            if (ret.HasPo)
            {
                List<String> po = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Postaladdresses."))
                    {
                        // 15 characters, Substring(16): "Postaladdresses.Naturalperson" becomes
                        // "Naturalperson".
                        String postaladdressProperty = include.Substring("Postaladdresses".Length + 1);
                        po.Add(postaladdressProperty);
                    }
                }
                {
                    List<PostalAddressDTO> poDTOs = new List<PostalAddressDTO>();
                    foreach (var relatedEntity in entity.Postaladdresses)
                    {
                        poDTOs.Add(PostalAddressMapper.StatMapToDTO(relatedEntity, po));
                    }
                    ret.Postaladdresss = poDTOs;
                }
            }
            // Pushmessages block.
            if (ret.HasPu)
            {
                List<String> pu = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Pushmessages."))
                    {
                        // 12 plus 1 gives 13: "Pushmessages.Terminal" becomes "Terminal".
                        String pushmessageProperty = include.Substring("Pushmessages".Length + 1);
                        pu.Add(pushmessageProperty);
                    }
                }
                {
                    List<PushMessageDTO> puDTOs = new List<PushMessageDTO>();
                    foreach (var relatedEntity in entity.Pushmessages)
                    {
                        puDTOs.Add(PushMessageMapper.StatMapToDTO(relatedEntity, pu));
                    }
                    ret.Pushmessages = puDTOs;
                }
            }
            // Stockarticles block, gated by HasStockar. The dot keeps "Stockarticlesupergroups.X"
            // out, and "Stockarticleunits.", "Stockarticlegroups." and the others diverge before
            // the 's'.
            if (ret.HasStockar)
            {
                List<String> stockar = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Stockarticles."))
                    {
                        // 13 characters, Substring(14): "Stockarticles.Stockarticleunits" becomes
                        // "Stockarticleunits".
                        String stockarticleProperty = include.Substring("Stockarticles".Length + 1);
                        stockar.Add(stockarticleProperty);
                    }
                }
                {
                    List<StockArticleDTO> stockarDTOs = new List<StockArticleDTO>();
                    foreach (var relatedEntity in entity.Stockarticles)
                    {
                        stockarDTOs.Add(StockArticleMapper.StatMapToDTO(relatedEntity, stockar));
                    }
                    ret.Stockarticles = stockarDTOs;
                }
            }
            // Sortorders block. It collects only entries whose first segment is exactly
            // Sortorders, so Sortordersequences entries stay in their own block.
            if (ret.HasSor)
            {
                List<String> sor = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Sortorders."))
                    {
                        // 10 plus 1 gives 11: "Sortorders.Sortordersequences" becomes
                        // "Sortordersequences".
                        String sortorderProperty = include.Substring("Sortorders".Length + 1);
                        sor.Add(sortorderProperty);
                    }
                }
                {
                    List<SortOrderDTO> sorDTOs = new List<SortOrderDTO>();
                    foreach (var relatedEntity in entity.Sortorders)
                    {
                        sorDTOs.Add(SortOrderMapper.StatMapToDTO(relatedEntity, sor));
                    }
                    ret.Sortorders = sorDTOs;
                }
            }
            // Reservations block.
            if (ret.HasRes)
            {
                List<String> res = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Reservations."))
                    {
                        // 12 characters, Substring(13): "Reservations.Guests" becomes "Guests".
                        String reservationProperty = include.Substring("Reservations".Length + 1);
                        res.Add(reservationProperty);
                    }
                }
                {
                    List<ReservationDTO> resDTOs = new List<ReservationDTO>();
                    foreach (var relatedEntity in entity.Reservations)
                    {
                        resDTOs.Add(ReservationMapper.StatMapToDTO(relatedEntity, res));
                    }
                    ret.Reservations = resDTOs;
                }
            }
            // Juristicpersonroles block, gated by HasJur.
            if (ret.HasJur)
            {
                List<String> jur = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Juristicpersonroles."))
                    {
                        // 19 plus 1 gives 20: "Juristicpersonroles.Juristicperson" becomes
                        // "Juristicperson".
                        String juristicpersonroleProperty = include.Substring("Juristicpersonroles".Length + 1);
                        jur.Add(juristicpersonroleProperty);
                    }
                }
                {
                    List<JuristicPersonRoleDTO> jurDTOs = new List<JuristicPersonRoleDTO>();
                    foreach (var relatedEntity in entity.Juristicpersonroles)
                    {
                        jurDTOs.Add(JuristicPersonRoleMapper.StatMapToDTO(relatedEntity, jur));
                    }
                    ret.Juristicpersonroles = jurDTOs;
                }
            }
            // Archive counterpart of Printerruntimeinfoes. The prefixes split after
            // "Printerruntimeinfo" ('e' versus 'a'), so each list gets only its own entries.
            if (ret.HasPrin)
            {
                List<String> printerruntimeinfoarchives = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Printerruntimeinfoarchives."))
                    {
                        // 26 characters, Substring(27): "Printerruntimeinfoarchives.Printerdevice"
                        // becomes "Printerdevice".
                        String printerruntimeinfoarchivesProperty = include.Substring("Printerruntimeinfoarchives".Length + 1);
                        printerruntimeinfoarchives.Add(printerruntimeinfoarchivesProperty);
                    }
                }
                {
                    List<PrinterruntimeInfoArchiveDTO> printerruntimeinfoarchivesDTOs = new List<PrinterruntimeInfoArchiveDTO>();
                    foreach (var relatedEntity in entity.Printerruntimeinfoarchives)
                    {
                        printerruntimeinfoarchivesDTOs.Add(PrinterruntimeInfoArchiveMapper.StatMapToDTO(relatedEntity, printerruntimeinfoarchives));
                    }
                    ret.Printerruntimeinfoarchives = printerruntimeinfoarchivesDTOs;
                }
            }
            // "Pricelevels." stops at the dot, so "Pricelevelsequences.X", which has 'e' where the
            // dot would be, goes only to the next block. Without the dot both lists would collect
            // it.
            if (ret.HasPric)
            {
                List<String> pric = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Pricelevels."))
                    {
                        // 11 plus 1 gives 12: "Pricelevels.Salesarticleprices" becomes
                        // "Salesarticleprices".
                        String pricelevelProperty = include.Substring("Pricelevels".Length + 1);
                        pric.Add(pricelevelProperty);
                    }
                }
                {
                    List<PriceLevelDTO> pricDTOs = new List<PriceLevelDTO>();
                    foreach (var relatedEntity in entity.Pricelevels)
                    {
                        pricDTOs.Add(PriceLevelMapper.StatMapToDTO(relatedEntity, pric));
                    }
                    ret.Pricelevels = pricDTOs;
                }
            }
            // Pricelevelsequences block, gated by HasPrice.
            if (ret.HasPrice)
            {
                List<String> price = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Pricelevelsequences."))
                    {
                        // 19 characters, Substring(20): "Pricelevelsequences.Pricelevel" becomes
                        // "Pricelevel".
                        String pricelevelsequenceProperty = include.Substring("Pricelevelsequences".Length + 1);
                        price.Add(pricelevelsequenceProperty);
                    }
                }
                {
                    List<PriceLevelSequenceDTO> priceDTOs = new List<PriceLevelSequenceDTO>();
                    foreach (var relatedEntity in entity.Pricelevelsequences)
                    {
                        priceDTOs.Add(PriceLevelSequenceMapper.StatMapToDTO(relatedEntity, price));
                    }
                    ret.Pricelevelsequences = priceDTOs;
                }
            }
            // Menucards block.
            if (ret.HasMen)
            {
                List<String> men = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Menucards."))
                    {
                        // 9 plus 1 gives 10: "Menucards.Salesarticles" becomes "Salesarticles".
                        String menucardProperty = include.Substring("Menucards".Length + 1);
                        men.Add(menucardProperty);
                    }
                }
                {
                    List<MenuCardDTO> menDTOs = new List<MenuCardDTO>();
                    foreach (var relatedEntity in entity.Menucards)
                    {
                        menDTOs.Add(MenuCardMapper.StatMapToDTO(relatedEntity, men));
                    }
                    ret.Menucards = menDTOs;
                }
            }
            // Amadeussessions block, gated by HasAm.
            if (ret.HasAm)
            {
                List<String> am = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Amadeussessions."))
                    {
                        // 15 characters, Substring(16): "Amadeussessions.Terminal" becomes
                        // "Terminal".
                        String amadeussessionProperty = include.Substring("Amadeussessions".Length + 1);
                        am.Add(amadeussessionProperty);
                    }
                }
                {
                    List<AmadeusSessionDTO> amDTOs = new List<AmadeusSessionDTO>();
                    foreach (var relatedEntity in entity.Amadeussessions)
                    {
                        amDTOs.Add(AmadeusSessionMapper.StatMapToDTO(relatedEntity, am));
                    }
                    ret.Amadeussessions = amDTOs;
                }
            }
            // Organization2 side of the InhousecardrolesInhousecardgroup pair, placed before its
            // Organization1 side.
            if (ret.HasInho)
            {
                List<String> inho = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("InhousecardrolesInhousecardgroupOrganization2."))
                    {
                        // 45 characters, Substring(46):
                        // "InhousecardrolesInhousecardgroupOrganization2.Inhousecardrole" becomes
                        // "Inhousecardrole".
                        String inhousecardrolesinhousecardgroupProperty = include.Substring("InhousecardrolesInhousecardgroupOrganization2".Length + 1);
                        inho.Add(inhousecardrolesinhousecardgroupProperty);
                    }
                }
                {
                    List<InhouseCardRolesInhouseCardGroupDTO> inhoDTOs = new List<InhouseCardRolesInhouseCardGroupDTO>();
                    foreach (var relatedEntity in entity.InhousecardrolesInhousecardgroupOrganization2)
                    {
                        inhoDTOs.Add(InhouseCardRolesInhouseCardGroupMapper.StatMapToDTO(relatedEntity, inho));
                    }
                    ret.InhousecardrolesInhousecardgroupsOrganization2 = inhoDTOs;
                }
            }
            // Organization1 side of the same pair, gated by HasInhou. It uses the same
            // InhouseCardRolesInhouseCardGroupMapper but its own sub-list and source collection.
            if (ret.HasInhou)
            {
                List<String> inhou = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("InhousecardrolesInhousecardgroupOrganization1."))
                    {
                        // 45 plus 1 gives 46:
                        // "InhousecardrolesInhousecardgroupOrganization1.Inhousecardgroup" becomes
                        // "Inhousecardgroup".
                        String inhousecardrolesinhousecardgroupProperty = include.Substring("InhousecardrolesInhousecardgroupOrganization1".Length + 1);
                        inhou.Add(inhousecardrolesinhousecardgroupProperty);
                    }
                }
                {
                    List<InhouseCardRolesInhouseCardGroupDTO> inhouDTOs = new List<InhouseCardRolesInhouseCardGroupDTO>();
                    foreach (var relatedEntity in entity.InhousecardrolesInhousecardgroupOrganization1)
                    {
                        inhouDTOs.Add(InhouseCardRolesInhouseCardGroupMapper.StatMapToDTO(relatedEntity, inhou));
                    }
                    ret.InhousecardrolesInhousecardgroupsOrganization1 = inhouDTOs;
                }
            }
            // Meccodegroups block. "Meccodes." diverges after "Meccode" ('s' versus 'g').
            if (ret.HasMecco)
            {
                List<String> mecco = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Meccodegroups."))
                    {
                        // 13 characters, Substring(14): "Meccodegroups.Meccodes" becomes
                        // "Meccodes".
                        String meccodegroupProperty = include.Substring("Meccodegroups".Length + 1);
                        mecco.Add(meccodegroupProperty);
                    }
                }
                {
                    List<MeccodeGroupDTO> meccoDTOs = new List<MeccodeGroupDTO>();
                    foreach (var relatedEntity in entity.Meccodegroups)
                    {
                        meccoDTOs.Add(MeccodeGroupMapper.StatMapToDTO(relatedEntity, mecco));
                    }
                    ret.Meccodegroups = meccoDTOs;
                }
            }
            // Replications block.
            if (ret.HasRep)
            {
                List<String> rep = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Replications."))
                    {
                        // 12 plus 1 gives 13: "Replications.Terminal" becomes "Terminal".
                        String replicationProperty = include.Substring("Replications".Length + 1);
                        rep.Add(replicationProperty);
                    }
                }
                {
                    List<ReplicationDTO> repDTOs = new List<ReplicationDTO>();
                    foreach (var relatedEntity in entity.Replications)
                    {
                        repDTOs.Add(ReplicationMapper.StatMapToDTO(relatedEntity, rep));
                    }
                    ret.Replications = repDTOs;
                }
            }
            // Waiterteamroles block, gated by HasWaiterte.
            if (ret.HasWaiterte)
            {
                List<String> waiterte = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Waiterteamroles."))
                    {
                        // 15 characters, Substring(16): "Waiterteamroles.Waiterteams" becomes
                        // "Waiterteams".
                        String waiterteamroleProperty = include.Substring("Waiterteamroles".Length + 1);
                        waiterte.Add(waiterteamroleProperty);
                    }
                }
                {
                    List<WaiterTeamRoleDTO> waiterteDTOs = new List<WaiterTeamRoleDTO>();
                    foreach (var relatedEntity in entity.Waiterteamroles)
                    {
                        waiterteDTOs.Add(WaiterTeamRoleMapper.StatMapToDTO(relatedEntity, waiterte));
                    }
                    ret.Waiterteamroles = waiterteDTOs;
                }
            }
            // Naturalpersonroles block, gated by HasNat.
            if (ret.HasNat)
            {
                List<String> nat = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Naturalpersonroles."))
                    {
                        // 18 plus 1 gives 19: "Naturalpersonroles.Naturalpersons" becomes
                        // "Naturalpersons".
                        String naturalpersonroleProperty = include.Substring("Naturalpersonroles".Length + 1);
                        nat.Add(naturalpersonroleProperty);
                    }
                }
                {
                    List<NaturalPersonRoleDTO> natDTOs = new List<NaturalPersonRoleDTO>();
                    foreach (var relatedEntity in entity.Naturalpersonroles)
                    {
                        natDTOs.Add(NaturalPersonRoleMapper.StatMapToDTO(relatedEntity, nat));
                    }
                    ret.Naturalpersonroles = natDTOs;
                }
            }
            // Formats block. "Documentsectionformats." is not matched, because StartsWith checks
            // only the beginning of each include.
            if (ret.HasFo)
            {
                List<String> fo = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Formats."))
                    {
                        // 7 characters, Substring(8): "Formats.Documentsectionformats" becomes
                        // "Documentsectionformats".
                        String formatProperty = include.Substring("Formats".Length + 1);
                        fo.Add(formatProperty);
                    }
                }
                {
                    List<FormatDTO> foDTOs = new List<FormatDTO>();
                    foreach (var relatedEntity in entity.Formats)
                    {
                        foDTOs.Add(FormatMapper.StatMapToDTO(relatedEntity, fo));
                    }
                    ret.Formats = foDTOs;
                }
            }
            // Printerdevices block, gated by HasPrint. "Printerruntimeinfoes." and the archive
            // prefix diverge after "Printer" ('r' versus 'd').
            if (ret.HasPrint)
            {
                List<String> print = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Printerdevices."))
                    {
                        // 14 plus 1 gives 15: "Printerdevices.Terminals" becomes "Terminals".
                        String printerdeviceProperty = include.Substring("Printerdevices".Length + 1);
                        print.Add(printerdeviceProperty);
                    }
                }
                {
                    List<PrinterDeviceDTO> printDTOs = new List<PrinterDeviceDTO>();
                    foreach (var relatedEntity in entity.Printerdevices)
                    {
                        printDTOs.Add(PrinterDeviceMapper.StatMapToDTO(relatedEntity, print));
                    }
                    ret.Printerdevices = printDTOs;
                }
            }
            // Slipstates block, gated by HasSli.
            if (ret.HasSli)
            {
                List<String> sli = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Slipstates."))
                    {
                        // 10 characters, Substring(11): "Slipstates.Terminal" becomes "Terminal".
                        String slipstateProperty = include.Substring("Slipstates".Length + 1);
                        sli.Add(slipstateProperty);
                    }
                }
                {
                    List<SlipStateDTO> sliDTOs = new List<SlipStateDTO>();
                    foreach (var relatedEntity in entity.Slipstates)
                    {
                        sliDTOs.Add(SlipStateMapper.StatMapToDTO(relatedEntity, sli));
                    }
                    ret.Slipstates = sliDTOs;
                }
            }
            // Timereportingentries block. The dot keeps the archive entries out, since
            // "Timereportingentriesarchives.X" has 'a' after "Timereportingentries".
            if (ret.HasTimer)
            {
                List<String> timer = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Timereportingentries."))
                    {
                        // 20 plus 1 gives 21: "Timereportingentries.Waiter" becomes "Waiter". The
                        // DTO property is spelled Timereportingentrys.
                        String timereportingentryProperty = include.Substring("Timereportingentries".Length + 1);
                        timer.Add(timereportingentryProperty);
                    }
                }
                {
                    List<TimeReportingEntryDTO> timerDTOs = new List<TimeReportingEntryDTO>();
                    foreach (var relatedEntity in entity.Timereportingentries)
                    {
                        timerDTOs.Add(TimeReportingEntryMapper.StatMapToDTO(relatedEntity, timer));
                    }
                    ret.Timereportingentrys = timerDTOs;
                }
            }
            // Inhousecards block, gated by HasInhous. "Inhousecardgroups." and "Inhousecardroles."
            // continue after "Inhousecard" with 'g' and 'r', not 's', so they stay out.
            if (ret.HasInhous)
            {
                List<String> inhous = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Inhousecards."))
                    {
                        // 12 characters, Substring(13): "Inhousecards.Inhousecardgroup" becomes
                        // "Inhousecardgroup".
                        String inhousecardProperty = include.Substring("Inhousecards".Length + 1);
                        inhous.Add(inhousecardProperty);
                    }
                }
                {
                    List<InhouseCardDTO> inhousDTOs = new List<InhouseCardDTO>();
                    foreach (var relatedEntity in entity.Inhousecards)
                    {
                        inhousDTOs.Add(InhouseCardMapper.StatMapToDTO(relatedEntity, inhous));
                    }
                    ret.Inhousecards = inhousDTOs;
                }
            }
            // Naturalpersons block, the last collection handled; after it, the DTO holds every
            // list whose flag was set.
            if (ret.HasNatu)
            {
                List<String> natu = new List<string>();
                foreach (String include in includes)
                {
                    if (include.StartsWith("Naturalpersons."))
                    {
                        // 14 plus 1 gives 15: "Naturalpersons.Emailaddresses" becomes
                        // "Emailaddresses".
                        String naturalpersonProperty = include.Substring("Naturalpersons".Length + 1);
                        natu.Add(naturalpersonProperty);
                    }
                }
                {
                    List<NaturalPersonDTO> natuDTOs = new List<NaturalPersonDTO>();
                    foreach (var relatedEntity in entity.Naturalpersons)
                    {
                        natuDTOs.Add(NaturalPersonMapper.StatMapToDTO(relatedEntity, natu));
                    }
                    ret.Naturalpersons = natuDTOs;
                }
            }
            // The same DTO instance created at the top is returned. Collections whose flag was
            // false keep whatever the OrganizationDTO constructor put there.
            return ret;
        }
        /// <summary>
        /// Interface form of StatMapToDTO, with the same preconditions on entity, includes and
        /// loaded collections.
        /// </summary>
        public OrganizationDTO MapToDTO(Organization entity, List<String> includes)
        {
            // Passes includes through unchanged; the static method reads it but never modifies it.
            return StatMapToDTO(entity, includes);
        }
        /// <summary>
        /// Builds the projection that SelectorDTO returns. Each instance gets its own expression
        /// object, but all of them project the same single property.
        /// </summary>
        public OrganizationMapper()
        {
            // The DTO here is created with the parameterless constructor, not the include-taking
            // one, so this projection never goes through the Has-flag logic that StatMapToDTO
            // relies on.
            expression = entity => new OrganizationDTO()
            {
                Id = entity.Id,
            }
            ;
        }
    }
}
