/*
 * Converts between the Naturalperson entity and NaturalPersonDTO in both directions, and also
 * supplies an expression tree that projects entities directly into DTOs. Entity-to-DTO mapping
 * copies the scalar columns first. Then, for each related navigation whose flag on the new DTO is
 * set, it maps the related objects through their own mappers and passes down only the include
 * paths that start with that navigation's name. DTO-to-entity mapping copies scalars only. The
 * instance methods delegate to the static ones, and the constructor builds the selector once per
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
	public class NaturalPersonMapper : IMap<NaturalPersonDTO, global::quaridex.SyrotecModels.Models.Naturalperson>
	{
		/// <summary>
		/// Projection tree built once in the constructor and returned unchanged by SelectorDTO; it
		/// binds scalar columns only, so no navigation data comes through it.
		/// </summary>
		private Expression<Func<global::quaridex.SyrotecModels.Models.Naturalperson, NaturalPersonDTO>> expression;

		/// <summary>
		/// Copies the twelve scalar columns into a new entity; Organization and the navigation
		/// collections are not assigned here, so they keep whatever the entity type starts them
		/// with. A null dto raises NullReferenceException on the first property read.
		/// </summary>
		public static global::quaridex.SyrotecModels.Models.Naturalperson StatMapToEntity(NaturalPersonDTO dto)
		{
			return new global::quaridex.SyrotecModels.Models.Naturalperson () {
				Id = dto.Id,
				Version = dto.Version,
				OrganizationId = dto.OrganizationId,
				IsActive = dto.IsActive,
				Number = dto.Number,
				Name = dto.Name,
				Description = dto.Description,
				Image = dto.Image,
				FirstName = dto.FirstName,
				MiddleName = dto.MiddleName,
				LastName = dto.LastName,
				Sourcenumber = dto.Sourcenumber
			};
		}

		/// <summary>
		/// Instance entry point for the IMap interface; it adds nothing over StatMapToEntity.
		/// </summary>
		public global::quaridex.SyrotecModels.Models.Naturalperson MapToEntity(NaturalPersonDTO dto)
		{
			return NaturalPersonMapper.StatMapToEntity(dto);
		}

		/// <summary>
		/// Returns the tree from the constructor, equivalent to e =&gt; new NaturalPersonDTO { Id =
		/// e.Id, ..., Sourcenumber = e.Sourcenumber }, which can be passed to Select on a query.
		/// </summary>
		public Expression<Func<Naturalperson, NaturalPersonDTO>> SelectorDTO { get { return this.expression; } }

		/// <summary>
		/// Builds a DTO from a loaded entity plus a list of dotted include paths. The list goes to
		/// the DTO constructor, and each navigation block below runs only when the matching Has
		/// flag on the new DTO is true. Each block then recurses into the related mapper with the
		/// remaining path segments.
		/// </summary>
		public static NaturalPersonDTO StatMapToDTO(global::quaridex.SyrotecModels.Models.Naturalperson entity, List<String> includes)
		{
			// The scalar list mirrors StatMapToEntity and the selector in the constructor; all
			// three need the same change when a column is added.
			NaturalPersonDTO dto = new NaturalPersonDTO(includes) {
				Id = entity.Id,
				Version = entity.Version,
				OrganizationId = entity.OrganizationId,
				IsActive = entity.IsActive,
				Number = entity.Number,
				Name = entity.Name,
				Description = entity.Description,
				Image = entity.Image,
				FirstName = entity.FirstName,
				MiddleName = entity.MiddleName,
				LastName = entity.LastName,
				Sourcenumber = entity.Sourcenumber
			};
			// The organization is mapped only when it is requested and also present on the entity;
			// otherwise dto.Organization is left unassigned.
			if (dto.HasOr && entity.Organization != null) {
				List<string> orIncludes = new List<string> ();
				foreach (string i in includes) {
					// Only paths nested under this navigation are passed on; a bare "Organization"
					// entry has no trailing dot, so it does not match, and the child mapper may
					// get an empty list.
					if (i.StartsWith ("Organization.")) {
						// Strips the prefix and its dot: "Organization".Length is 12, so for
						// "Organization.X.Y" Substring(13) gives "X.Y", which the child mapper
						// splits again one level down.
						string sub = i.Substring ("Organization".Length + 1);
						orIncludes.Add (sub);
					}
				}
				// Recursion into the organization's own mapper, which applies the same prefix rule
				// to its own navigations.
				dto.Organization = OrganizationMapper.StatMapToDTO (entity.Organization, orIncludes);
			}
			// Each collection block follows the same three steps: keep the include paths that
			// begin with the entity navigation name plus a dot, strip that prefix, and map every
			// item with the related mapper. The blocks write separate DTO properties, so their
			// order does not change the result.
			if (dto.HasCl) {
				List<string> clIncludes = new List<string> ();
				foreach (string i in includes) {
					// The prefix must match the entity's navigation property name, not the DTO
					// property name, and StartsWith here is case-sensitive.
					if (i.StartsWith ("ClosebusinesslogNaturalpersons.")) {
						string sub = i.Substring ("ClosebusinesslogNaturalpersons".Length + 1);
						clIncludes.Add (sub);
					}
				}
				// An empty entity collection still yields an empty, non-null list on the DTO.
				List<CloseBusinesslogDTO> clList = new List<CloseBusinesslogDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Closebusinesslog item in entity.ClosebusinesslogNaturalpersons) {
					clList.Add (CloseBusinesslogMapper.StatMapToDTO (item, clIncludes));
				}
				// Entity collections ending in Naturalpersons go to DTO properties ending in
				// Masterwaiterperson, and those ending in NaturalpersonNavigations go to ones
				// ending in Waiterperson; every paired log, journal, table-data and document block
				// below follows this pattern.
				dto.ClosebusinesslogsMasterwaiterperson = clList;
			}
			// DocumentrunningnumberNaturalpersons here and
			// DocumentrunningnumberNaturalpersonNavigations under HasDocu are two separate
			// relations to the same entity type, each mapped into its own DTO list.
			if (dto.HasDo) {
				List<string> doIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("DocumentrunningnumberNaturalpersons.")) {
						string sub = i.Substring ("DocumentrunningnumberNaturalpersons".Length + 1);
						doIncludes.Add (sub);
					}
				}
				List<DocumentRunningNumberDTO> doList = new List<DocumentRunningNumberDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Documentrunningnumber item in entity.DocumentrunningnumberNaturalpersons) {
					doList.Add (DocumentRunningNumberMapper.StatMapToDTO (item, doIncludes));
				}
				dto.DocumentrunningnumbersMasterwaiterperson = doList;
			}
			// Collections without a Naturalperson suffix, such as this one, keep the same property
			// name on the DTO.
			if (dto.HasMe) {
				List<string> meIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("MeccodesSalesarticles.")) {
						string sub = i.Substring ("MeccodesSalesarticles".Length + 1);
						meIncludes.Add (sub);
					}
				}
				List<MeccodesSalesArticleDTO> meList = new List<MeccodesSalesArticleDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.MeccodesSalesarticle item in entity.MeccodesSalesarticles) {
					meList.Add (MeccodesSalesArticleMapper.StatMapToDTO (item, meIncludes));
				}
				dto.MeccodesSalesarticles = meList;
			}
			// Team memberships reach the waiter-team mapper with only the paths nested under
			// Waiterteammemberships.
			if (dto.HasWa) {
				List<string> waIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("Waiterteammemberships.")) {
						string sub = i.Substring ("Waiterteammemberships".Length + 1);
						waIncludes.Add (sub);
					}
				}
				List<WaiterTeamMemberShipDTO> waList = new List<WaiterTeamMemberShipDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Waiterteammembership item in entity.Waiterteammemberships) {
					waList.Add (WaiterTeamMemberShipMapper.StatMapToDTO (item, waIncludes));
				}
				dto.Waiterteammemberships = waList;
			}
			// Pairs with the HasDocum block further down: both produce
			// DocumentRunningNumbersArchiveDTO lists but read different entity collections.
			if (dto.HasDoc) {
				List<string> docIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("DocumentrunningnumbersarchiveNaturalpersonNavigations.")) {
						string sub = i.Substring ("DocumentrunningnumbersarchiveNaturalpersonNavigations".Length + 1);
						docIncludes.Add (sub);
					}
				}
				List<DocumentRunningNumbersArchiveDTO> docList = new List<DocumentRunningNumbersArchiveDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Documentrunningnumbersarchive item in entity.DocumentrunningnumbersarchiveNaturalpersonNavigations) {
					docList.Add (DocumentRunningNumbersArchiveMapper.StatMapToDTO (item, docIncludes));
				}
				dto.DocumentrunningnumbersarchivesWaiterperson = docList;
			}
			// Pairs with HasElp below; both read pay slips, one per relation to this person.
			if (dto.HasEl) {
				List<string> elIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("ElpayslipNaturalpersons.")) {
						string sub = i.Substring ("ElpayslipNaturalpersons".Length + 1);
						elIncludes.Add (sub);
					}
				}
				List<ElPaySlipDTO> elList = new List<ElPaySlipDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Elpayslip item in entity.ElpayslipNaturalpersons) {
					elList.Add (ElPaySlipMapper.StatMapToDTO (item, elIncludes));
				}
				dto.ElpayslipsMasterwaiterperson = elList;
			}
			// Pairs with HasTabl further down; both map archived table data, one per relation.
			if (dto.HasTa) {
				List<string> taIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("TabledataarchiveNaturalpersonNavigations.")) {
						string sub = i.Substring ("TabledataarchiveNaturalpersonNavigations".Length + 1);
						taIncludes.Add (sub);
					}
				}
				List<TableDataArchiveDTO> taList = new List<TableDataArchiveDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Tabledataarchive item in entity.TabledataarchiveNaturalpersonNavigations) {
					taList.Add (TableDataArchiveMapper.StatMapToDTO (item, taIncludes));
				}
				dto.TabledataarchivesWaiterperson = taList;
			}
			// The second document-running-number relation; see the HasDo block above.
			if (dto.HasDocu) {
				List<string> docuIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("DocumentrunningnumberNaturalpersonNavigations.")) {
						string sub = i.Substring ("DocumentrunningnumberNaturalpersonNavigations".Length + 1);
						docuIncludes.Add (sub);
					}
				}
				List<DocumentRunningNumberDTO> docuList = new List<DocumentRunningNumberDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Documentrunningnumber item in entity.DocumentrunningnumberNaturalpersonNavigations) {
					docuList.Add (DocumentRunningNumberMapper.StatMapToDTO (item, docuIncludes));
				}
				dto.DocumentrunningnumbersWaiterperson = docuList;
			}
			// Pairs with HasTable further down; both map live table data through TableDataMapper.
			if (dto.HasTab) {
				List<string> tabIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("TabledataNaturalpersonNavigations.")) {
						string sub = i.Substring ("TabledataNaturalpersonNavigations".Length + 1);
						tabIncludes.Add (sub);
					}
				}
				List<TableDataDTO> tabList = new List<TableDataDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Tabledata item in entity.TabledataNaturalpersonNavigations) {
					tabList.Add (TableDataMapper.StatMapToDTO (item, tabIncludes));
				}
				dto.TabledatasWaiterperson = tabList;
			}
			// HasVa and HasVat both produce VatChangeJournalDTO lists, from
			// VatchangejournalNaturalpersons and VatchangejournalNaturalpersonNavigations
			// respectively.
			if (dto.HasVa) {
				List<string> vaIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("VatchangejournalNaturalpersons.")) {
						string sub = i.Substring ("VatchangejournalNaturalpersons".Length + 1);
						vaIncludes.Add (sub);
					}
				}
				List<VatChangeJournalDTO> vaList = new List<VatChangeJournalDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Vatchangejournal item in entity.VatchangejournalNaturalpersons) {
					vaList.Add (VatChangeJournalMapper.StatMapToDTO (item, vaIncludes));
				}
				dto.VatchangejournalsMasterwaiterperson = vaList;
			}
			if (dto.HasVat) {
				List<string> vatIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("VatchangejournalNaturalpersonNavigations.")) {
						string sub = i.Substring ("VatchangejournalNaturalpersonNavigations".Length + 1);
						vatIncludes.Add (sub);
					}
				}
				List<VatChangeJournalDTO> vatList = new List<VatChangeJournalDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Vatchangejournal item in entity.VatchangejournalNaturalpersonNavigations) {
					vatList.Add (VatChangeJournalMapper.StatMapToDTO (item, vatIncludes));
				}
				dto.VatchangejournalsWaiterperson = vatList;
			}
			// Pairs with HasSpl further down; both map split journals through SplitJournalMapper.
			if (dto.HasSp) {
				List<string> spIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("SplitjournalNaturalpersons.")) {
						string sub = i.Substring ("SplitjournalNaturalpersons".Length + 1);
						spIncludes.Add (sub);
					}
				}
				List<SplitJournalDTO> spList = new List<SplitJournalDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Splitjournal item in entity.SplitjournalNaturalpersons) {
					spList.Add (SplitJournalMapper.StatMapToDTO (item, spIncludes));
				}
				dto.SplitjournalsMasterwaiterperson = spList;
			}
			// Archived time entries; the live entries are handled separately under HasTim.
			if (dto.HasTi) {
				List<string> tiIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("Timereportingentriesarchives.")) {
						string sub = i.Substring ("Timereportingentriesarchives".Length + 1);
						tiIncludes.Add (sub);
					}
				}
				List<TimeReportingEntriesArchiveDTO> tiList = new List<TimeReportingEntriesArchiveDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Timereportingentriesarchive item in entity.Timereportingentriesarchives) {
					tiList.Add (TimeReportingEntriesArchiveMapper.StatMapToDTO (item, tiIncludes));
				}
				dto.Timereportingentriesarchives = tiList;
			}
			// The second close-business-log relation; see the HasCl block above.
			if (dto.HasClo) {
				List<string> cloIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("ClosebusinesslogNaturalpersonNavigations.")) {
						string sub = i.Substring ("ClosebusinesslogNaturalpersonNavigations".Length + 1);
						cloIncludes.Add (sub);
					}
				}
				List<CloseBusinesslogDTO> cloList = new List<CloseBusinesslogDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Closebusinesslog item in entity.ClosebusinesslogNaturalpersonNavigations) {
					cloList.Add (CloseBusinesslogMapper.StatMapToDTO (item, cloIncludes));
				}
				dto.ClosebusinesslogsWaiterperson = cloList;
			}
			if (dto.HasDocum) {
				List<string> documIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("DocumentrunningnumbersarchiveNaturalpersons.")) {
						string sub = i.Substring ("DocumentrunningnumbersarchiveNaturalpersons".Length + 1);
						documIncludes.Add (sub);
					}
				}
				List<DocumentRunningNumbersArchiveDTO> documList = new List<DocumentRunningNumbersArchiveDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Documentrunningnumbersarchive item in entity.DocumentrunningnumbersarchiveNaturalpersons) {
					documList.Add (DocumentRunningNumbersArchiveMapper.StatMapToDTO (item, documIncludes));
				}
				dto.DocumentrunningnumbersarchivesMasterwaiterperson = documList;
			}
			// Pin records are mapped through NaturalPersonPinMapper with paths nested under
			// Naturalpersonpins.
			if (dto.HasNa) {
				List<string> naIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("Naturalpersonpins.")) {
						string sub = i.Substring ("Naturalpersonpins".Length + 1);
						naIncludes.Add (sub);
					}
				}
				List<NaturalPersonPinDTO> naList = new List<NaturalPersonPinDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Naturalpersonpin item in entity.Naturalpersonpins) {
					naList.Add (NaturalPersonPinMapper.StatMapToDTO (item, naIncludes));
				}
				dto.Naturalpersonpins = naList;
			}
			if (dto.HasTabl) {
				List<string> tablIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("TabledataarchiveNaturalpersons.")) {
						string sub = i.Substring ("TabledataarchiveNaturalpersons".Length + 1);
						tablIncludes.Add (sub);
					}
				}
				List<TableDataArchiveDTO> tablList = new List<TableDataArchiveDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Tabledataarchive item in entity.TabledataarchiveNaturalpersons) {
					tablList.Add (TableDataArchiveMapper.StatMapToDTO (item, tablIncludes));
				}
				dto.TabledataarchivesMasterwaiterperson = tablList;
			}
			if (dto.HasTable) {
				List<string> tableIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("TabledataNaturalpersons.")) {
						string sub = i.Substring ("TabledataNaturalpersons".Length + 1);
						tableIncludes.Add (sub);
					}
				}
				List<TableDataDTO> tableList = new List<TableDataDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Tabledata item in entity.TabledataNaturalpersons) {
					tableList.Add (TableDataMapper.StatMapToDTO (item, tableIncludes));
				}
				dto.TabledatasMasterwaiterperson = tableList;
			}
			// Waiter records linked to this person, mapped with paths nested under Waiters.
			if (dto.HasWai) {
				List<string> waiIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("Waiters.")) {
						string sub = i.Substring ("Waiters".Length + 1);
						waiIncludes.Add (sub);
					}
				}
				List<WaiterDTO> waiList = new List<WaiterDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Waiter item in entity.Waiters) {
					waiList.Add (WaiterMapper.StatMapToDTO (item, waiIncludes));
				}
				dto.Waiters = waiList;
			}
			if (dto.HasSpl) {
				List<string> splIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("SplitjournalNaturalpersonNavigations.")) {
						string sub = i.Substring ("SplitjournalNaturalpersonNavigations".Length + 1);
						splIncludes.Add (sub);
					}
				}
				List<SplitJournalDTO> splList = new List<SplitJournalDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Splitjournal item in entity.SplitjournalNaturalpersonNavigations) {
					splList.Add (SplitJournalMapper.StatMapToDTO (item, splIncludes));
				}
				dto.SplitjournalsWaiterperson = splList;
			}
			// The DTO property for this list is spelled Timereportingentrys, unlike the entity
			// collection name.
			if (dto.HasTim) {
				List<string> timIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("Timereportingentries.")) {
						string sub = i.Substring ("Timereportingentries".Length + 1);
						timIncludes.Add (sub);
					}
				}
				List<TimeReportingEntryDTO> timList = new List<TimeReportingEntryDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Timereportingentry item in entity.Timereportingentries) {
					timList.Add (TimeReportingEntryMapper.StatMapToDTO (item, timIncludes));
				}
				dto.Timereportingentrys = timList;
			}
			// The second pay-slip relation; see the HasEl block above.
			if (dto.HasElp) {
				List<string> elpIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("ElpayslipNaturalpersonNavigations.")) {
						string sub = i.Substring ("ElpayslipNaturalpersonNavigations".Length + 1);
						elpIncludes.Add (sub);
					}
				}
				List<ElPaySlipDTO> elpList = new List<ElPaySlipDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Elpayslip item in entity.ElpayslipNaturalpersonNavigations) {
					elpList.Add (ElPaySlipMapper.StatMapToDTO (item, elpIncludes));
				}
				dto.ElpayslipsWaiterperson = elpList;
			}
			// Debitor records linked to this person, mapped with paths nested under Debitors.
			if (dto.HasDe) {
				List<string> deIncludes = new List<string> ();
				foreach (string i in includes) {
					if (i.StartsWith ("Debitors.")) {
						string sub = i.Substring ("Debitors".Length + 1);
						deIncludes.Add (sub);
					}
				}
				List<DebitorDTO> deList = new List<DebitorDTO> ();
				foreach (global::quaridex.SyrotecModels.Models.Debitor item in entity.Debitors) {
					deList.Add (DebitorMapper.StatMapToDTO (item, deIncludes));
				}
				dto.Debitors = deList;
			}

			// Any property whose flag is false keeps whatever the DTO constructor gave it.
			return dto;
		}

		/// <summary>
		/// Instance entry point for the IMap interface; it adds nothing over StatMapToDTO.
		/// </summary>
		public NaturalPersonDTO MapToDTO(global::quaridex.SyrotecModels.Models.Naturalperson entity, List<String> includes)
		{
			return NaturalPersonMapper.StatMapToDTO (entity, includes);
		}

		/// <summary>
		/// Builds the selector by hand with reflection: a parameter e, a new NaturalPersonDTO, and
		/// one binding per scalar column. Setters and getters are looked up by accessor name with
		/// exact parameter types. A renamed column, or a type change such as int to int?, makes
		/// GetMethod return null, and Expression.Bind then throws while the mapper is being
		/// constructed.
		/// </summary>
		public NaturalPersonMapper ()
		{
			var parameter = Expression.Parameter (typeof(global::quaridex.SyrotecModels.Models.Naturalperson), "e");
			// Expression.New uses the parameterless DTO constructor, so no include list is
			// involved in projected DTOs.
			expression = Expression.Lambda<Func<global::quaridex.SyrotecModels.Models.Naturalperson, NaturalPersonDTO>> (
				Expression.MemberInit (Expression.New (typeof(NaturalPersonDTO)), 
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_Id", new Type[]{ typeof(int) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_Id", new Type[]{ }))), 
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_Version", new Type[]{ typeof(int?) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_Version", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_OrganizationId", new Type[]{ typeof(int) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_OrganizationId", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_IsActive", new Type[]{ typeof(string) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_IsActive", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_Number", new Type[]{ typeof(int) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_Number", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_Name", new Type[]{ typeof(string) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_Name", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_Description", new Type[]{ typeof(string) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_Description", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_Image", new Type[]{ typeof(string) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_Image", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_FirstName", new Type[]{ typeof(string) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_FirstName", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_MiddleName", new Type[]{ typeof(string) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_MiddleName", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_LastName", new Type[]{ typeof(string) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_LastName", new Type[]{ }))),
					Expression.Bind (typeof(NaturalPersonDTO).GetMethod ("set_Sourcenumber", new Type[]{ typeof(int?) }), Expression.Property (parameter, typeof(global::quaridex.SyrotecModels.Models.Naturalperson).GetMethod ("get_Sourcenumber", new Type[]{ })))
				), parameter);
		}
	}
}
