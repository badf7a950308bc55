/*
 * Defines the user record used outside the entity layer and the mapper that converts it to and
 * from the User entity. UserDTO holds the scalar columns and can render itself as a SQL column
 * list and a matching value list. Its Organization relation is guarded by a flag that is raised
 * only when "Organization" appears among the includes. UserMapper copies fields in both
 * directions, fills Organization when it is both requested and loaded, and offers a
 * reflection-built projection that never raises the flag.
 */
using System;
using quaridex.SyrotecModels.Models;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class UserDTO : IDTO
    {
        /// <summary>
        /// Backing store for Organization. The getter returns it only when HasOr is true.
        /// </summary>
        private OrganizationDTO _Organization;
        /// <summary>
        /// Set only by the includes constructor. Assigning Organization does not raise it.
        /// </summary>
        public bool HasOr { get; private set; }

        /// <summary>
        /// Defaults for a new record are Version 0 and IsActive "Y". The includes constructor does
        /// not apply these, so a DTO built from it starts with both null until they are assigned.
        /// </summary>
        public UserDTO()
        {
            Version = 0;
            IsActive = "Y";
            HasOr = false;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. "Organization" raises HasOr, but "organization",
        /// or "Organization.X" on its own, does not. Unknown names are ignored, and a null list
        /// throws in the foreach.
        /// </summary>
        public UserDTO(List<string> includes)
        {
            foreach(var ii in includes)
            {
                switch (ii)
                {
                    case "Organization": HasOr = true; break;
                }
            }
        }

        public Int32 Id { get; set; }
        public Nullable<Int32> Version { get; set; }
        public Int32 OrganizationId { get; set; }
        public String IsActive { get; set; }
        public Int32 Number { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        public String Image { get; set; }
        public String Username { get; set; }
        public String Password { get; set; }
        public Int32 GroupId { get; set; }
        public Nullable<Int32> GlobaluserId { get; set; }
        /// <summary>
        /// The int Id and Number widen to long for comparison, so neither of these methods returns
        /// null. Only the Name variant can.
        /// </summary>
        public Nullable<Int64> GetIdOrNullForCompare()
        { return Id; }
        public string GetNameOrNullForCompare()
        { return Name; }
        public Nullable<Int64> GetNumberOrNullForCompare()
        { return Number; }
        public string GetTableName() {return "Users";}
        /// <summary>
        /// GetValues emits its values in exactly this column order, so both methods must change
        /// together.
        /// </summary>
        public string GetColumns()
        { return "id, version, organization_id, is_active, number, name, description, image, username, password, group_id, globaluser_id";}

        /// <summary>
        /// Doubles each backslash and then each single quote: O'Brien becomes O''Brien. A null
        /// value throws, so callers check for null first.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Produces a comma-separated literal list in GetColumns order. Numbers are unquoted, empty
        /// nullable numbers become null, and strings are quoted and escaped or written as null.
        /// Example: Id 7, Version null, Name "Ann" gives a string that starts "7, null, " and later
        /// contains "'Ann'".
        /// </summary>
        public string GetValues()
        {
            return
                Id + ", " +
                (Version.HasValue ? Version.ToString() : "null") + ", " +
                OrganizationId + ", " +
                (IsActive == null ? "null" : "'"+SqlEscape(IsActive)+"'") + ", " +
                Number + ", " +
                (Name == null ? "null" : "'"+SqlEscape(Name)+"'") + ", " +
                (Description == null ? "null" : "'"+SqlEscape(Description)+"'") + ", " +
                (Image == null ? "null" : "'"+SqlEscape(Image)+"'") + ", " +
                (Username == null ? "null" : "'"+SqlEscape(Username)+"'") + ", " +
                (Password == null ? "null" : "'"+SqlEscape(Password)+"'") + ", " +
                GroupId + ", " +
                (GlobaluserId.HasValue ? GlobaluserId.ToString() : "null") + "";
        }

        /// <summary>
        /// Throws SyrotecClassNotEagerLoadedException when the relation was not requested, so a
        /// missing include is not mistaken for a null organization. If the relation was requested
        /// but no organization was set, it still returns null.
        /// </summary>
        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr)
                { throw new SyrotecClassNotEagerLoadedException();}
                return _Organization;
            }
            set
            {
                _Organization = value;
            }
        }
    }

    public class UserMapper : IMap<UserDTO, User>
    {
        private Expression<Func<User, UserDTO>> expression;

        /// <summary>
        /// Copies all twelve scalar columns field for field. The Organization navigation is not
        /// assigned.
        /// </summary>
        public static User StatMapToEntity(UserDTO dto)
        {
            return new User()
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                IsActive = dto.IsActive,
                Number = dto.Number,
                Name = dto.Name,
                Description = dto.Description,
                Image = dto.Image,
                Username = dto.Username,
                Password = dto.Password,
                GroupId = dto.GroupId,
                GlobaluserId = dto.GlobaluserId,
            };
        }

        public User MapToEntity(UserDTO dto)
        {
            return StatMapToEntity(dto);
        }

        /// <summary>
        /// Projection usable with Queryable.Select. The DTOs it creates come from the parameterless
        /// constructor, so HasOr is false and reading Organization on them throws.
        /// </summary>
        public Expression<Func<User, UserDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// Builds the DTO through the includes constructor so that HasOr reflects the request, then
        /// copies the scalars. Example: includes ["Organization", "Organization.X"] raises HasOr
        /// and passes ["X"] to OrganizationMapper. ["Organization.X"] alone raises nothing, so the
        /// organization is skipped.
        /// </summary>
        public static UserDTO StatMapToDTO(User entity, List<string> includes)
        {
            UserDTO dto = new UserDTO(includes)
            {
                Id = entity.Id,
                Version = entity.Version,
                OrganizationId = entity.OrganizationId,
                IsActive = entity.IsActive,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
                Image = entity.Image,
                Username = entity.Username,
                Password = entity.Password,
                GroupId = entity.GroupId,
                GlobaluserId = entity.GlobaluserId,
            };

            // The flag records that the relation was requested, and the null check covers a
            // relation that was not loaded. If either check fails, Organization is not assigned.
            if (dto.HasOr && entity.Organization != null)
            {
                List<string> subIncludes = new List<string>();
                foreach(var iname in includes)
                {
                    if (iname.StartsWith("Organization."))
                    {
                        // "Organization".Length is 12, so Substring(13) removes the prefix and its
                        // dot.
                        string subInclude = iname.Substring("Organization".Length+1);
                        subIncludes.Add(subInclude);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, subIncludes);
            }

            return dto;
        }

        public UserDTO MapToDTO(User entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Same reflection-built projection as in TseTransactionMapper. Setters are looked up by
        /// name and parameter type, so a type mismatch makes GetMethod return null and
        /// Expression.Bind throw during construction.
        /// </summary>
        public UserMapper()
        {
            var pe = Expression.Parameter(typeof(User), "e");
            expression = Expression.Lambda<Func<User, UserDTO>>(
                Expression.MemberInit(
                    Expression.New(typeof(UserDTO)),
                new MemberBinding[] {
                    Expression.Bind(typeof(UserDTO).GetMethod("set_Id", new[] { typeof(Int32) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_Id"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_Version", new[] { typeof(Nullable<Int32>) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_Version"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_OrganizationId", new[] { typeof(Int32) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_OrganizationId"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_IsActive", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_IsActive"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_Number", new[] { typeof(Int32) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_Number"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_Name", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_Name"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_Description", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_Description"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_Image", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_Image"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_Username", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_Username"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_Password", new[] { typeof(String) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_Password"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_GroupId", new[] { typeof(Int32) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_GroupId"))),
                    Expression.Bind(typeof(UserDTO).GetMethod("set_GlobaluserId", new[] { typeof(Nullable<Int32>) }),
                        Expression.Property(pe, typeof(User).GetMethod("get_GlobaluserId")))
                }), pe
            );
        }
    }
}
