/*
 * Converts printer runtime records between the entity model and a DTO, and renders a DTO as a SQL
 * column list plus a matching value list. PrinterruntimeInfoMapper.StatMapToDTO copies the scalar
 * columns. It then builds the Organization and Printerdevice DTOs only when the includes list
 * named them, passing each one the include paths that sit beneath it. The HasOr and HasPr flags,
 * set only by the includes constructor, guard the navigation getters, so a DTO made any other way
 * throws when those are read. SelectorDTO offers the same scalar copy as an expression tree for
 * query projection, and StatMapToEntity copies the scalars back.
 */
namespace quaridex.DAL.dtos.impl {
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	using Models = global::quaridex.SyrotecModels.Models;

	public partial class PrinterruntimeInfoDTO : IDTO {
		public long Id { get; set; }
		public int OrganizationId { get; set; }
		public int? Version { get; set; }
		public int? Online { get; set; }
		public DateTime Startdatetime { get; set; }
		public DateTime? Enddatetime { get; set; }
		public String State { get; set; }
		public int PrinterdeviceId { get; set; }

		/// <summary>
		/// Id is the only identity this type offers for comparison; the name and number variants
		/// below return null.
		/// </summary>
		public long? GetIdOrNullForCompare() {
			return Id;
		}

		public string GetNameOrNullForCompare() {
			return null;
		}

		public long? GetNumberOrNullForCompare() {
			return null;
		}

		public string GetTableName() {
			return "Printerruntimeinfos";
		}

		/// <summary>
		/// GetValues must emit its values in this same order, because the two strings are paired
		/// position by position.
		/// </summary>
		public string GetColumns() {
			return "id, organization_id, version, online, startdatetime, enddatetime, state, printerdevice_id";
		}

		public string GetValues() {
			// Writes one value per column: numbers unquoted, absent nullables as the word null,
			// and dates quoted in the invariant yyyy-MM-dd HH:mm:ss form, so the locale never
			// changes the text and fractional seconds are dropped. State goes through SqlLiteral.
			return Id.ToString() + ", " + OrganizationId.ToString() + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + (Online.HasValue ? Online.ToString() : "null") + ", '" + Startdatetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', " + (!Enddatetime.HasValue ? "null" : "'" + Enddatetime.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ", " + SqlLiteral(State) + ", " + PrinterdeviceId.ToString();
		}

		private static string SqlLiteral(string value) {
			// Doubles each backslash and each single quote, then wraps the result in quotes, so a
			// State of it's becomes 'it''s'. A null reference becomes the bare word null rather
			// than a quoted string.
			return value == null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
		}

		private OrganizationDTO _Organization;
		public virtual OrganizationDTO Organization {
			// Throws unless the DTO was built with "Organization" in its includes. When the flag
			// is set but the entity had no organization, it returns null instead.
			get { if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); } return _Organization; }
			set { _Organization = value; }
		}

		private PrinterDeviceDTO _Printerdevice;
		public virtual PrinterDeviceDTO Printerdevice {
			// Same guard as Organization, keyed on HasPr and the "Printerdevice" include.
			get { if (!HasPr) { throw new SyrotecClassNotEagerLoadedException(); } return _Printerdevice; }
			set { _Printerdevice = value; }
		}
	}

	public class PrinterruntimeInfoMapper : IMap<PrinterruntimeInfoDTO, Models.Printerruntimeinfo> {
		private Expression<Func<Models.Printerruntimeinfo, PrinterruntimeInfoDTO>> expression;

		public static Models.Printerruntimeinfo StatMapToEntity(PrinterruntimeInfoDTO dto) {
			// Copies only the scalar columns; an attached Organization or Printerdevice DTO is not
			// carried back to the entity.
			return new Models.Printerruntimeinfo { Id = dto.Id, OrganizationId = dto.OrganizationId, Version = dto.Version, Online = dto.Online, Startdatetime = dto.Startdatetime, Enddatetime = dto.Enddatetime, State = dto.State, PrinterdeviceId = dto.PrinterdeviceId };
		}

        public Models.Printerruntimeinfo MapToEntity(PrinterruntimeInfoDTO dto) {
			return StatMapToEntity(dto);
		}

        public Expression<Func<Models.Printerruntimeinfo, PrinterruntimeInfoDTO>> SelectorDTO {
			get {
				return expression;
			}
		}

		public static PrinterruntimeInfoDTO StatMapToDTO(Models.Printerruntimeinfo entity, System.Collections.Generic.List<string> includes) {
			// includes must be non-null, because the constructor and both branches below enumerate
			// it.
			var dto = new PrinterruntimeInfoDTO(includes);
			dto.Id = entity.Id;
			dto.OrganizationId = entity.OrganizationId;
			dto.Version = entity.Version;
			dto.Online = entity.Online;
			dto.Startdatetime = entity.Startdatetime;
			dto.Enddatetime = entity.Enddatetime;
			dto.State = entity.State;
			dto.PrinterdeviceId = entity.PrinterdeviceId;
			// A nested path alone loads nothing. With ["Organization", "Organization.Sites"] the
			// flag is set and the child mapper receives ["Sites"]. With ["Organization.Sites"]
			// alone, no flag is set.
			if (dto.HasOr && entity.Organization != null) {
                var subincludes = new System.Collections.Generic.List<string>();
                foreach (var include in includes) {
                    if (include.StartsWith("Organization.")) {
                        // Strips the name and its dot, so "Organization.A.B" reaches the next
                        // level as "A.B".
                        var relative = include.Substring("Organization".Length + 1);
                        subincludes.Add(relative);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subincludes);
			}

			// Same pattern as the organization branch, applied to "Printerdevice." sub-paths.
			if (dto.HasPr && entity.Printerdevice != null) {
                var subincludes = new System.Collections.Generic.List<string>();
                foreach (var include in includes) {
                    if (include.StartsWith("Printerdevice.")) {
                        var relative = include.Substring("Printerdevice".Length + 1);
                        subincludes.Add(relative);
                    }
                }
                dto.Printerdevice = PrinterDeviceMapper.StatMapToDTO(entity.Printerdevice, subincludes);
			}

			return dto;
		}

        public PrinterruntimeInfoDTO MapToDTO(Models.Printerruntimeinfo entity, System.Collections.Generic.List<string> includes) {
			return StatMapToDTO(entity, includes);
		}

		public PrinterruntimeInfoMapper() {
            // Builds e => new PrinterruntimeInfoDTO { Id = e.Id, ... } by binding each DTO setter
            // to the matching entity getter, in the shape a query provider can translate inside
            // Select. The DTO comes from the parameterless constructor, so reading Organization or
            // Printerdevice on a projected result throws.
            var e = Expression.Parameter(typeof(Models.Printerruntimeinfo), "e");
            expression = Expression.Lambda<Func<Models.Printerruntimeinfo, PrinterruntimeInfoDTO>>(
		       Expression.MemberInit(Expression.New(typeof(PrinterruntimeInfoDTO)), 
				     Expression.Bind(typeof(PrinterruntimeInfoDTO).GetMethod("set_Id", new[] { typeof(long) }), Expression.Property(e, typeof(Models.Printerruntimeinfo).GetMethod("get_Id", new Type[] { }))), 
				     Expression.Bind(typeof(PrinterruntimeInfoDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Printerruntimeinfo).GetMethod("get_OrganizationId", new Type[] { }))), 
				     Expression.Bind(typeof(PrinterruntimeInfoDTO).GetMethod("set_Version", new[] { typeof(int?) }), Expression.Property(e, typeof(Models.Printerruntimeinfo).GetMethod("get_Version", new Type[] { }))), 
				     Expression.Bind(typeof(PrinterruntimeInfoDTO).GetMethod("set_Online", new[] { typeof(int?) }), Expression.Property(e, typeof(Models.Printerruntimeinfo).GetMethod("get_Online", new Type[] { }))), 
				     Expression.Bind(typeof(PrinterruntimeInfoDTO).GetMethod("set_Startdatetime", new[] { typeof(DateTime) }), Expression.Property(e, typeof(Models.Printerruntimeinfo).GetMethod("get_Startdatetime", new Type[] { }))), 
				     Expression.Bind(typeof(PrinterruntimeInfoDTO).GetMethod("set_Enddatetime", new[] { typeof(DateTime?) }), Expression.Property(e, typeof(Models.Printerruntimeinfo).GetMethod("get_Enddatetime", new Type[] { }))), 
				     Expression.Bind(typeof(PrinterruntimeInfoDTO).GetMethod("set_State", new[] { typeof(String) }), Expression.Property(e, typeof(Models.Printerruntimeinfo).GetMethod("get_State", new Type[] { }))), 
				     Expression.Bind(typeof(PrinterruntimeInfoDTO).GetMethod("set_PrinterdeviceId", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Printerruntimeinfo).GetMethod("get_PrinterdeviceId", new Type[] { })))), e); 		}
	}

	public partial class PrinterruntimeInfoDTO {
		/// <summary>
		/// The setters are private, so only the constructors below decide which navigations may be
		/// read.
		/// </summary>
		public bool HasOr { get; private set; }

		public bool HasPr { get; private set; }

		public PrinterruntimeInfoDTO() {
			// These zero defaults apply only here; the includes constructor leaves Version and
			// Online null until they are assigned.
			Version = 0;
			Online = 0;
			HasOr = false;
			HasPr = false;
		}

		public PrinterruntimeInfoDTO(System.Collections.Generic.List<string> includes) {
			 // Matching is exact and case-sensitive, names that match no navigation are ignored,
			 // and duplicates change nothing.
			 foreach (var include in includes) { 
				switch (include) {
					case "Organization": HasOr = true; break;
					case "Printerdevice": HasPr = true; break;
				} 
			 }
		}
	}
}
