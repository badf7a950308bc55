/*
 * Maps an archived document running number record between its entity and DTO forms.
 * StatMapToEntity and StatMapToDTO hold the logic, and the instance methods forward to them so the
 * class can serve as an IMap. StatMapToDTO copies the scalar columns. It then fills each relation
 * that both an include flag on the DTO asks for and the entity has loaded. Each child mapper gets
 * only the include paths under that relation, with the prefix cut off. The constructor builds a
 * separate expression-based route to the DTO, used for query projection.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
	/// <summary>
	/// Converts between the archive entity and its DTO. StatMapToEntity copies scalar columns only,
	/// so related DTOs are never written back.
	/// </summary>
	public class DocumentRunningNumbersArchiveMapper : IMap<DocumentRunningNumbersArchiveDTO, Documentrunningnumbersarchive>
	{

		/// <summary>
		/// Builds a fresh entity from the twelve scalar columns. A new column has to be added here,
		/// in StatMapToDTO and in the constructor's projection, or that route drops it.
		/// </summary>
		public static Documentrunningnumbersarchive StatMapToEntity(DocumentRunningNumbersArchiveDTO dto)
		{
			return new Documentrunningnumbersarchive
			{
				SystemNumber = dto.SystemNumber,
				OrganizationId = dto.OrganizationId,
				Businessdate = dto.Businessdate,
				Zcount = dto.Zcount,
				DocumentId = dto.DocumentId,
				RunningNumber = dto.RunningNumber,
				Slipdate = dto.Slipdate,
				WaiterId = dto.WaiterId,
				WaiterteamId = dto.WaiterteamId,
				WaiterpersonId = dto.WaiterpersonId,
				MasterwaiterId = dto.MasterwaiterId,
				MasterwaiterpersonId = dto.MasterwaiterpersonId,
			};
		}

		/// <summary>
		/// Set once in the constructor and handed out by SelectorDTO, so every read returns the
		/// same expression object.
		/// </summary>
		private System.Linq.Expressions.Expression<Func<Documentrunningnumbersarchive, DocumentRunningNumbersArchiveDTO>> expression;
		public Documentrunningnumbersarchive MapToEntity(DocumentRunningNumbersArchiveDTO dto)
		{
			return StatMapToEntity(dto);
		}

		public System.Linq.Expressions.Expression<Func<Documentrunningnumbersarchive, DocumentRunningNumbersArchiveDTO>> SelectorDTO
		{
			get
			{
				return expression;
			}
		}

		/// <summary>
		/// Builds the DTO with the flags taken from includes and then fills each requested relation
		/// whose entity navigation is non-null. A requested relation that was not loaded stays null
		/// but stays readable without throwing.
		/// </summary>
		public static DocumentRunningNumbersArchiveDTO StatMapToDTO(Documentrunningnumbersarchive entity, List<string> includes)
		{
			// Only the includes list is passed in; the HasOr to HasWait flags tested below are
			// read back from this DTO.
			var toReturn = new DocumentRunningNumbersArchiveDTO(includes);
			toReturn.SystemNumber = entity.SystemNumber;
			toReturn.OrganizationId = entity.OrganizationId;
			toReturn.Businessdate = entity.Businessdate;
			toReturn.Zcount = entity.Zcount;
			toReturn.DocumentId = entity.DocumentId;
			toReturn.RunningNumber = entity.RunningNumber;
			toReturn.Slipdate = entity.Slipdate;
			toReturn.WaiterId = entity.WaiterId;
			toReturn.WaiterteamId = entity.WaiterteamId;
			toReturn.WaiterpersonId = entity.WaiterpersonId;
			toReturn.MasterwaiterId = entity.MasterwaiterId;
			toReturn.MasterwaiterpersonId = entity.MasterwaiterpersonId;
			// Both tests are needed: the flag says the caller asked for the relation, and the null
			// test skips it when the navigation was not loaded. A bare "Organization" entry does
			// not start with "Organization.", so it forwards nothing and the child mapper gets an
			// empty list.
			if(toReturn.HasOr && entity.Organization != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					if (key.StartsWith("Organization."))
					{
						// Strips the prefix and its dot, so "Organization.Address" is forwarded as
						// "Address" to the child mapper, one level deeper.
						var subKey = key.Substring("Organization".Length + 1);
						relationships.Add(subKey);
					}
				}
				// The child mapper sees only the sub-paths gathered above, so deeper levels are
				// mapped only as far as the caller's includes spell them out.
				toReturn.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, relationships);
			}
			}
			// Same pattern as the organization block, keyed on HasDo and the "Document." prefix.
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
			// The entity's Waiter navigation fills Masterwaiter, and WaiterNavigation below fills
			// Waiter. Swapping them would silently exchange the two waiters.
			if(toReturn.HasMa && entity.Waiter != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					// The trailing dot keeps prefixes apart: "WaiterNavigation.X" and
					// "Waiterteam.X" do not start with "Waiter.", so each sub-path reaches one
					// relation only.
					if (key.StartsWith("Waiter."))
					{
						var subKey = key.Substring("Waiter".Length + 1);
						relationships.Add(subKey);
					}
				}
				toReturn.Masterwaiter = WaiterMapper.StatMapToDTO(entity.Waiter, relationships);
			}
			}
			// Naturalperson fills Masterwaiterperson, and NaturalpersonNavigation fills
			// Waiterperson.
			if(toReturn.HasMas && entity.Naturalperson != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					// Likewise "NaturalpersonNavigation.X" does not match the "Naturalperson."
					// prefix.
					if (key.StartsWith("Naturalperson."))
					{
						var subKey = key.Substring("Naturalperson".Length + 1);
						relationships.Add(subKey);
					}
				}
				toReturn.Masterwaiterperson = NaturalPersonMapper.StatMapToDTO(entity.Naturalperson, relationships);
			}
			}
			if(toReturn.HasWa && entity.WaiterNavigation != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					if (key.StartsWith("WaiterNavigation."))
					{
						var subKey = key.Substring("WaiterNavigation".Length + 1);
						relationships.Add(subKey);
					}
				}
				// Same waiter mapper as the Masterwaiter block; only the navigation and the prefix
				// differ.
				toReturn.Waiter = WaiterMapper.StatMapToDTO(entity.WaiterNavigation, relationships);
			}
			}
			if(toReturn.HasWai && entity.NaturalpersonNavigation != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					if (key.StartsWith("NaturalpersonNavigation."))
					{
						var subKey = key.Substring("NaturalpersonNavigation".Length + 1);
						relationships.Add(subKey);
					}
				}
				toReturn.Waiterperson = NaturalPersonMapper.StatMapToDTO(entity.NaturalpersonNavigation, relationships);
			}
			}
			if(toReturn.HasWait && entity.Waiterteam != null) { 
		{ 
				var relationships = new List<string>();
				foreach (var key in includes)
				{
					if (key.StartsWith("Waiterteam."))
					{
						var subKey = key.Substring("Waiterteam".Length + 1);
						relationships.Add(subKey);
					}
				}
				// Team relation, filled under HasWait from the "Waiterteam." sub-paths.
				toReturn.Waiterteam = WaiterTeamMapper.StatMapToDTO(entity.Waiterteam, relationships);
			}
			}
			// Relations whose flag is off are left as the DTO constructor set them.
			return toReturn;
		}

		/// <summary>
		/// Instance form required by IMap; forwards to the static method unchanged.
		/// </summary>
		public DocumentRunningNumbersArchiveDTO MapToDTO(Documentrunningnumbersarchive entity, List<string> includes)
		{
			return StatMapToDTO(entity, includes);
		}

		/// <summary>
		/// Prebuilds a projection expression that copies only scalar properties, so a query
		/// provider can translate it. The DTO comes from the parameterless constructor, so every
		/// navigation getter on projected results throws.
		/// </summary>
		public DocumentRunningNumbersArchiveMapper()
		{
			// Despite its name, this is the lambda's input, the entity, named e.
			var dto = System.Linq.Expressions.Expression.Parameter(typeof(Documentrunningnumbersarchive), "e");
			// Produces e => new DTO { SystemNumber = e.SystemNumber, ... } over the same twelve
			// columns. Each Bind takes the setter's MethodInfo, which Expression.Bind accepts for
			// a property accessor. If a getter or setter name is not found, GetMethod returns null
			// and the factory call throws ArgumentNullException. A renamed column therefore fails
			// when the mapper is constructed, not when a query runs.
			expression = System.Linq.Expressions.Expression.Lambda<Func<Documentrunningnumbersarchive, DocumentRunningNumbersArchiveDTO>>(
				System.Linq.Expressions.Expression.MemberInit(
					System.Linq.Expressions.Expression.New(typeof(DocumentRunningNumbersArchiveDTO)),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_SystemNumber"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_SystemNumber"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_OrganizationId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_OrganizationId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_Businessdate"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_Businessdate"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_Zcount"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_Zcount"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_DocumentId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_DocumentId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_RunningNumber"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_RunningNumber"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_Slipdate"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_Slipdate"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_WaiterId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_WaiterId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_WaiterteamId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_WaiterteamId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_WaiterpersonId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_WaiterpersonId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_MasterwaiterId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_MasterwaiterId"))),
					 System.Linq.Expressions.Expression.Bind(typeof(DocumentRunningNumbersArchiveDTO).GetMethod("set_MasterwaiterpersonId"), System.Linq.Expressions.Expression.Property(dto, typeof(Documentrunningnumbersarchive).GetMethod("get_MasterwaiterpersonId")))), dto);
		}
	}
}
