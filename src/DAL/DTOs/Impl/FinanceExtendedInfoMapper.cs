/*
 * Converts between the Financeextendedinfo entity and FinanceExtendedInfoDTO. StatMapToEntity
 * copies the nine scalar columns into a new entity. StatMapToDTO copies them back, then fills up
 * to four relations according to the include list: the organization, the service provider and the
 * two table-data collections. The constructor builds a projection expression for queries. On the
 * DTO side the DTO constructor turns exact include names into flags, and each branch forwards its
 * relation's dotted sub-paths to the next mapper.
 */
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class FinanceExtendedInfoMapper : IMap<FinanceExtendedInfoDTO, SyrotecModels.Models.Financeextendedinfo>
    {
        /// <summary>
        /// Assigned once in the constructor; SelectorDTO hands out this same instance.
        /// </summary>
        private System.Linq.Expressions.Expression<Func<SyrotecModels.Models.Financeextendedinfo, FinanceExtendedInfoDTO>> expression;

        /// <summary>
        /// Only scalar columns are copied. The DTO's navigation properties are never read here, so
        /// their eager-load checks are never triggered. A null dto throws NullReferenceException.
        /// </summary>
        public static SyrotecModels.Models.Financeextendedinfo StatMapToEntity(FinanceExtendedInfoDTO dto)
        {
            return new SyrotecModels.Models.Financeextendedinfo
            {
                Id = dto.Id,
                Version = dto.Version,
                OrganizationId = dto.OrganizationId,
                Bookdatetime = dto.Bookdatetime,
                AccountId = dto.AccountId,
                BalancePre = dto.BalancePre,
                BalancePost = dto.BalancePost,
                FspId = dto.FspId,
                Text = dto.Text,
            };

        }
        public SyrotecModels.Models.Financeextendedinfo MapToEntity(FinanceExtendedInfoDTO dto)
        {
            return StatMapToEntity(dto);
        }

        public System.Linq.Expressions.Expression<Func<SyrotecModels.Models.Financeextendedinfo, FinanceExtendedInfoDTO>> SelectorDTO
        {
            get
            {
                return expression;
            }
        }

        /// <summary>
        /// The DTO constructor reads includes first, so a null list throws before any field is
        /// copied. Only exact top-level names set the flags that open the branches below.
        /// </summary>
        public static FinanceExtendedInfoDTO StatMapToDTO(SyrotecModels.Models.Financeextendedinfo entity, List<string> includes)
        {
            FinanceExtendedInfoDTO dto = new FinanceExtendedInfoDTO(includes);
            dto.Id = entity.Id;
            dto.Version = entity.Version;
            dto.OrganizationId = entity.OrganizationId;
            dto.Bookdatetime = entity.Bookdatetime;
            dto.AccountId = entity.AccountId;
            dto.BalancePre = entity.BalancePre;
            dto.BalancePost = entity.BalancePost;
            dto.FspId = entity.FspId;
            dto.Text = entity.Text;
            // The entity-side null check leaves dto.Organization unassigned when the organization
            // is absent. Because HasOr is true, its getter then returns null instead of throwing.
            if (dto.HasOr && entity.Organization != null) {
                List<string> ___joinpartslistor = new List<string>();
                foreach (string s in includes)
                {
                    if (s.StartsWith("Organization."))
                    {
                        string rest = s.Substring("Organization".Length + 1);
                        ___joinpartslistor.Add(rest);
                    }
                }
                dto.Organization = OrganizationMapper.StatMapToDTO(entity.Organization, ___joinpartslistor);
            }
            // The include name is "Financialserviceprovider", matching the entity property, while
            // the result is stored in the DTO's Fsp property.
            if (dto.HasFs && entity.Financialserviceprovider != null) {
                List<string> ___joinpartslistfs = new List<string>();
                foreach (string s in includes)
                {
                    if (s.StartsWith("Financialserviceprovider."))
                    {
                        // "Financialserviceprovider".Length is 24, so Substring(25) removes the
                        // name and its dot, and "Financialserviceprovider.Organization" becomes
                        // "Organization".
                        string rest = s.Substring("Financialserviceprovider".Length + 1);
                        ___joinpartslistfs.Add(rest);
                    }
                }
                dto.Fsp = FinancialServiceProviderMapper.StatMapToDTO(entity.Financialserviceprovider, ___joinpartslistfs);
            }
            // The collection branches run on the flag alone and map every loaded element with the
            // same stripped include list, so each archive gets the same nested relations. An empty
            // collection still yields an empty list, so the getter returns an empty list rather
            // than null.
            if (dto.HasTa) {
                List<string> ___joinpartslistta = new List<string>();
                foreach (string s in includes)
                {
                    if (s.StartsWith("Tabledataarchives."))
                    {
                        // "Tabledataarchives".Length is 17, so Substring(18) removes the name and
                        // dot. An include that is exactly "Tabledataarchives" adds nothing here.
                        string rest = s.Substring("Tabledataarchives".Length + 1);
                        ___joinpartslistta.Add(rest);
                    }
                }
                List<TableDataArchiveDTO> Tabledataarchives;
                {
                    Tabledataarchives = new List<TableDataArchiveDTO>();
                    foreach(var ii in entity.Tabledataarchives)
                    {
                        Tabledataarchives.Add(TableDataArchiveMapper.StatMapToDTO(ii, ___joinpartslistta));
                    }
                    dto.Tabledataarchives = Tabledataarchives;
                }
            }
            if (dto.HasTab) {
                List<string> ___joinpartslisttab = new List<string>();
                foreach (string s in includes)
                {
                    // The trailing dot in the prefix stops "Tabledatas." from matching any path
                    // under Tabledataarchives, and the reverse holds too.
                    if (s.StartsWith("Tabledatas."))
                    {
                        string rest = s.Substring("Tabledatas".Length + 1);
                        ___joinpartslisttab.Add(rest);
                    }
                }
                List<TableDataDTO> Tabledatas;
                {
                    Tabledatas = new List<TableDataDTO>();
                    foreach(var ii in entity.Tabledatas)
                    {
                        Tabledatas.Add(TableDataMapper.StatMapToDTO(ii, ___joinpartslisttab));
                    }
                    dto.Tabledatas = Tabledatas;
                }
            }
            return dto;
        }
        public FinanceExtendedInfoDTO MapToDTO(SyrotecModels.Models.Financeextendedinfo entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }

        /// <summary>
        /// Equivalent to e =&gt; new FinanceExtendedInfoDTO { Id = e.Id, ..., Text = e.Text }.
        /// Expression.New uses the parameterless constructor, so every projected DTO has all four
        /// flags false and reading any of its navigation properties throws
        /// AmadeusClassNotEagerLoadedException. The bindings overwrite the zero defaults that
        /// constructor gives Version and the balances. Setter lookups need exact parameter types,
        /// so a mismatch makes GetMethod return null and Bind throw while the mapper is built.
        /// </summary>
        public FinanceExtendedInfoMapper()
        {
            var e = System.Linq.Expressions.Expression.Parameter(typeof(SyrotecModels.Models.Financeextendedinfo), "e");
            this.expression = System.Linq.Expressions.Expression.Lambda<Func<SyrotecModels.Models.Financeextendedinfo, FinanceExtendedInfoDTO>>(
                System.Linq.Expressions.Expression.MemberInit(
                    System.Linq.Expressions.Expression.New(typeof(FinanceExtendedInfoDTO)),
                    new System.Linq.Expressions.MemberBinding[] {
                                System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceExtendedInfoDTO).GetMethod("set_Id", new Type[] { typeof(int) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financeextendedinfo).GetMethod("get_Id", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceExtendedInfoDTO).GetMethod("set_Version", new Type[] { typeof(int?) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financeextendedinfo).GetMethod("get_Version", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceExtendedInfoDTO).GetMethod("set_OrganizationId", new Type[] { typeof(int) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financeextendedinfo).GetMethod("get_OrganizationId", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceExtendedInfoDTO).GetMethod("set_Bookdatetime", new Type[] { typeof(System.DateTime) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financeextendedinfo).GetMethod("get_Bookdatetime", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceExtendedInfoDTO).GetMethod("set_AccountId", new Type[] { typeof(string) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financeextendedinfo).GetMethod("get_AccountId", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceExtendedInfoDTO).GetMethod("set_BalancePre", new Type[] { typeof(Int64?) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financeextendedinfo).GetMethod("get_BalancePre", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceExtendedInfoDTO).GetMethod("set_BalancePost", new Type[] { typeof(Int64?) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financeextendedinfo).GetMethod("get_BalancePost", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceExtendedInfoDTO).GetMethod("set_FspId", new Type[] { typeof(int) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financeextendedinfo).GetMethod("get_FspId", new Type[] { }))
                                ),System.Linq.Expressions.Expression.Bind(
                                    typeof(FinanceExtendedInfoDTO).GetMethod("set_Text", new Type[] { typeof(string) }),
                                    System.Linq.Expressions.Expression.Property(e, typeof(SyrotecModels.Models.Financeextendedinfo).GetMethod("get_Text", new Type[] { }))
                                )
                    }
                ), e);
        }
    }

}
