/*
 * Converts push message records between the entity model and a DTO, and renders a DTO as SQL
 * column and value lists. StatMapToDTO copies every scalar and fills the Organization DTO only
 * when the includes named "Organization", handing the nested paths down to the organization
 * mapper. HasOr, set by the includes constructor, guards the getter. SelectorDTO offers the scalar
 * copy as an expression tree for queries; its results come from the parameterless constructor and
 * so cannot read Organization.
 */
namespace quaridex.DAL.dtos.impl {
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	using Models = global::quaridex.SyrotecModels.Models;

	public partial class PushMessageDTO : IDTO {
		public int Id { get; set; }
		public int OrganizationId { get; set; }
		public int? Version { get; set; }
		public String Action { get; set; }
		public String Subject { get; set; }
		public String Object { get; set; }
		public String Params { get; set; }
		public int GlobalAcf { get; set; }
		public long Pushdatetime { get; set; }
		public string MessageId { get; set; }

		/// <summary>
		/// Id is widened from int to long? for comparison; the name and number variants return
		/// null.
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
			return "Pushmessages";
		}

		public string GetColumns() {
			// GetValues must write its values in this same column order.
			return "id, organization_id, version, action, subject, object, params, global_acf, pushdatetime, message_id";
		}

		public string GetValues() {
			// Action, Subject, Object, Params and MessageId pass through SqlLiteral, which escapes
			// quotes and backslashes and turns null into the bare word null. Pushdatetime is a
			// long and is written as a plain number, not a quoted date.
			return Id.ToString() + ", " + OrganizationId.ToString() + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + SqlLiteral(Action) + ", " + SqlLiteral(Subject) + ", " + SqlLiteral(Object) + ", " + SqlLiteral(Params) + ", " + GlobalAcf.ToString() + ", " + Pushdatetime.ToString() + ", " + SqlLiteral(MessageId);
		}

		private static string SqlLiteral(string value) {
			// For example, a Subject of a\b'c becomes 'a\\b''c'.
			return value == null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
		}

		private OrganizationDTO _Organization;
		public virtual OrganizationDTO Organization {
			// Throws unless "Organization" was among the includes given to the constructor. If
			// flagged but the entity had no organization, it returns null.
			get { if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); } return _Organization; }
			set { _Organization = value; }
		}
	}

	public class PushMessageMapper : IMap<PushMessageDTO, Models.Pushmessage> {
		private Expression<Func<Models.Pushmessage, PushMessageDTO>> expression;

		public static Models.Pushmessage StatMapToEntity(PushMessageDTO dto) {
			// Copies scalars only; a loaded Organization DTO is not copied back.
			return new Models.Pushmessage { Id = dto.Id, OrganizationId = dto.OrganizationId, Version = dto.Version, Action = dto.Action, Subject = dto.Subject, Object = dto.Object, Params = dto.Params, GlobalAcf = dto.GlobalAcf, Pushdatetime = dto.Pushdatetime, MessageId = dto.MessageId };
		}

        public Models.Pushmessage MapToEntity(PushMessageDTO dto) {
			return StatMapToEntity(dto);
		}

        public Expression<Func<Models.Pushmessage, PushMessageDTO>> SelectorDTO {
			get {
				return expression;
			}
		}

		public static PushMessageDTO StatMapToDTO(Models.Pushmessage entity, System.Collections.Generic.List<string> includes) {
			// includes must be non-null, because the constructor and the branch below enumerate
			// it.
			var dto = new PushMessageDTO(includes);
			dto.Id = entity.Id;
			dto.OrganizationId = entity.OrganizationId;
			dto.Version = entity.Version;
			dto.Action = entity.Action;
			dto.Subject = entity.Subject;
			dto.Object = entity.Object;
			dto.Params = entity.Params;
			dto.GlobalAcf = entity.GlobalAcf;
			dto.Pushdatetime = entity.Pushdatetime;
			dto.MessageId = entity.MessageId;
			// Only the exact entry "Organization" sets HasOr. An entry such as
			// "Organization.Sites" is passed on as "Sites" but loads nothing by itself.
			if (dto.HasOr && entity.Organization != null) {
                var subincludes = new System.Collections.Generic.List<string>();
                foreach (var include in includes) {
                    if (include.StartsWith("Organization.")) {
                        var relative = include.Substring("Organization".Length + 1);
                        subincludes.Add(relative);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subincludes);
			}

			return dto;
		}

        public PushMessageDTO MapToDTO(Models.Pushmessage entity, System.Collections.Generic.List<string> includes) {
			return StatMapToDTO(entity, includes);
		}

		public PushMessageMapper() {
            var e = Expression.Parameter(typeof(Models.Pushmessage), "e");
            // Builds e => new PushMessageDTO { Id = e.Id, ... } with one binding per column from
            // the reflected setters and getters. If a setter or getter lookup returns null,
            // building the mapper fails.
            expression = Expression.Lambda<Func<Models.Pushmessage, PushMessageDTO>>(
		       Expression.MemberInit(Expression.New(typeof(PushMessageDTO)), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_Id", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_Id", new Type[] { }))), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_OrganizationId", new Type[] { }))), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_Version", new[] { typeof(int?) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_Version", new Type[] { }))), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_Action", new[] { typeof(String) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_Action", new Type[] { }))), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_Subject", new[] { typeof(String) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_Subject", new Type[] { }))), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_Object", new[] { typeof(String) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_Object", new Type[] { }))), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_Params", new[] { typeof(String) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_Params", new Type[] { }))), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_GlobalAcf", new[] { typeof(int) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_GlobalAcf", new Type[] { }))), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_Pushdatetime", new[] { typeof(long) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_Pushdatetime", new Type[] { }))), 
				     Expression.Bind(typeof(PushMessageDTO).GetMethod("set_MessageId", new[] { typeof(string) }), Expression.Property(e, typeof(Models.Pushmessage).GetMethod("get_MessageId", new Type[] { })))), e); 		}
	}

	public partial class PushMessageDTO {
		public bool HasOr { get; private set; }

		public PushMessageDTO() {
			Version = 0;
			// MessageId starts as the string "0" and Version as 0 only on this path; the includes
			// constructor leaves both null until they are assigned.
			MessageId = "0";
			HasOr = false;
		}

		public PushMessageDTO(System.Collections.Generic.List<string> includes) {
			 // Matching is exact and case-sensitive; unknown or dotted names are ignored.
			 foreach (var include in includes) { 
				switch (include) {
					case "Organization": HasOr = true; break;
				} 
			 }
		}
	}
}
