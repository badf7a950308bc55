/*
 * Holds one Plunumber row, its twelve columns, and optional links to an organization, a sales
 * article and the parent PLU list. Like the other DTOs, it tracks which relations were requested
 * through flags set by the include-list constructor. Its getters throw
 * AmadeusClassNotEagerLoadedException for relations that were not requested. GetColumns and
 * GetValues render the columns as SQL text in matching order, and the binary Alphacode is written
 * as a hexadecimal literal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
	public class PluNumberDTO : IDTO
	{
	  private OrganizationDTO _Organization;
	  private SalesArticleDTO _Article;
	  private PluListDTO _ListFK;

	  public bool HasOr { get; private set; }

	  public bool HasAr { get; private set; }

	  public bool HasLi { get; private set; }

	  /* Default constructor */
	  public PluNumberDTO(): base()
	  {
		/*Initialize with defaults!*/
	    Version= 0;
		 IsActive = "Y";
		HasOr = false;
		HasAr = false;
		HasLi = false;
	  }

	  /// <summary>
	  /// The include keys are the entity navigation names "Salesarticle" and "Plulist", not the DTO
	  /// property names Article and ListFK. Version and IsActive stay null with this constructor.
	  /// </summary>
	  public PluNumberDTO(List<String> includes)
	  {
		foreach(String i in includes)
		{
		 switch(i) 
		 {
 			case "Organization":
 				HasOr=true;
 				break; 
 			case "Salesarticle":
 				HasAr=true;
 				break; 
 			case "Plulist":
 				HasLi=true;
 				break; 
		 }
		}
	  }

	  public int Id { get; set; }
	  public Nullable<int> Version { get; set; }
	  public int OrganizationId { get; set; }
	  public string IsActive { get; set; }
	  public int Number { get; set; }
	  public string Description { get; set; }
	  public string Image { get; set; }
	  public Nullable<int> ArticleId { get; set; }
	  public Nullable<int> List { get; set; }
	  public Nullable<int> Pricelevel { get; set; }
	  public byte[] Alphacode { get; set; }
	  public Nullable<long> Price { get; set; }
	  /* Compare methods, for sorting purposes */
		public Nullable<long> GetIdOrNullForCompare()
		{
			return Id;
		}
		public string GetNameOrNullForCompare()
		{
			// This type has no Name column, so name sorting always gets null.
			return null;
		}
		public Nullable<long> GetNumberOrNullForCompare()
		{
			return Number;
		}
	/* End compare methods */

		public string GetTableName()
		{
			return "Plunumbers";
		}
		public string GetColumns()
		{
			return "id, version, organization_id, is_active, number, description, image, article_id, list, pricelevel, alphacode, price";
		}
		public string GetValues()
		{
			// Nullable ints and the long Price become the word null when empty. Alphacode bytes
			// {0x0A, 0xFF} turn into "0A-FF" from BitConverter, then into X'0AFF' once the dashes
			// are removed.
			return string.Join(", ", new string[] {
				Id.ToString(),
				Version.HasValue ? Version.ToString() : "null",
				OrganizationId.ToString(),
				SqlText(IsActive),
				Number.ToString(),
				SqlText(Description),
				SqlText(Image),
				ArticleId.HasValue ? ArticleId.ToString() : "null",
				List.HasValue ? List.ToString() : "null",
				Pricelevel.HasValue ? Pricelevel.ToString() : "null",
				Alphacode == null ? "null" : "X'" + BitConverter.ToString(Alphacode).Replace("-", "") + "'",
				Price.HasValue ? Price.ToString() : "null"
			});
		}
		private static string SqlText(string value)
		{
			if(value == null) return "null";
			// Null becomes unquoted null; otherwise backslashes and single quotes are doubled
			// inside single quotes.
			return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
		}

	  public virtual OrganizationDTO Organization
	  {
		get
		{
			if(!HasOr) throw new AmadeusClassNotEagerLoadedException();
			return _Organization;
		}
		set { _Organization = value; }
	  }

	  public virtual SalesArticleDTO Article
	  {
		get
		{
			if(!HasAr) throw new AmadeusClassNotEagerLoadedException();
			return _Article;
		}
		set { _Article = value; }
	  }

	  /// <summary>
	  /// Filled only when "Plulist" was included and the entity had a parent list. Setting it does
	  /// not raise HasLi.
	  /// </summary>
	  public virtual PluListDTO ListFK
	  {
		get
		{
			if(!HasLi) throw new AmadeusClassNotEagerLoadedException();
			return _ListFK;
		}
		set { _ListFK = value; }
	  }
	 }
}
