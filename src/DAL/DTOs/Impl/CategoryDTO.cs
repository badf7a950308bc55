/*
 * Carries one category row: its scalar columns, the foreign-key ids and, optionally, related DTOs
 * for the organization, documents, VAT entries, virtual documents, gross category and detail
 * categories. Each related DTO sits behind a flag, and the flags are turned on only by the
 * constructor that takes an include list. Reading a related property whose flag is off throws
 * SyrotecClassNotEagerLoadedException, while writing it is never checked. GetTableName, GetColumns
 * and GetValues render the row as pieces of an SQL insert, with the values written in the same
 * order as the columns.
 */
using quaridex.SyrotecModels.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace quaridex.DAL.dtos.impl
{
    public class CategoryDTO : IDTO
    {	
    	/// <summary>
    	/// Backing fields for the guarded navigation properties; they are written freely by the
    	/// setters and read only through the flag checks in the getters.
    	/// </summary>
    	private OrganizationDTO _Organization;
    	private DocumentDTO _Bon1;
    	private DocumentDTO _Bon2;
    	private DocumentDTO _Bon3;
    	private DocumentDTO _Bon4;
    	private DocumentDTO _Bon5;
    	private GrossCategoryDTO _Grosscategory;
    	private VatDTO _Vat1;
    	private VatDTO _Vat2;
    	private VatDTO _Vat3;
    	private VirtualDocumentDTO _Vbon1;
    	private VirtualDocumentDTO _Vbon2;
    	private VirtualDocumentDTO _Vbon3;
    	private VirtualDocumentDTO _Vbon4;
    	private VirtualDocumentDTO _Vbon5;
    	private ICollection<DetailCategoryDTO> _Detailcategorys;
    	
    	/// <summary>
    	/// One flag per navigation property, each with a private setter. The include-list
    	/// constructor is the only code here that sets any of them to true; they cannot be changed
    	/// afterwards.
    	/// </summary>
    	public bool HasOr { get; private set; }
    	public bool HasBo { get; private set; }
    	public bool HasBon { get; private set; }
    	public bool HasBon3 { get; private set; }
    	public bool HasBon4 { get; private set; }
    	public bool HasBon5 { get; private set; }
    	public bool HasGr { get; private set; }
    	public bool HasVa { get; private set; }
    	public bool HasVat { get; private set; }
    	public bool HasVat3 { get; private set; }
    	public bool HasVb { get; private set; }
    	public bool HasVbo { get; private set; }
    	public bool HasVbon { get; private set; }
    	public bool HasVbon4 { get; private set; }
    	public bool HasVbon5 { get; private set; }
    	public bool HasDe { get; private set; }
    	
        /// <summary>
        /// The default state for a new row: Version 0, IsActive "Y", and no related data readable.
        /// </summary>
        public CategoryDTO()
        {
        	this.Version=0;
        	this.IsActive="Y";
        	this.HasOr=false;
        	this.HasBo=false;
        	this.HasBon=false;
        	this.HasBon3=false;
        	this.HasBon4=false;
        	this.HasBon5=false;
        	this.HasGr=false;
        	this.HasVa=false;
        	this.HasVat=false;
        	this.HasVat3=false;
        	this.HasVb=false;
        	this.HasVbo=false;
        	this.HasVbon=false;
        	this.HasVbon4=false;
        	this.HasVbon5=false;
        	this.HasDe=false;
        }
        
        /// <summary>
        /// The include-list constructor does not set Version or IsActive, so they start as null
        /// here, unlike in the parameterless constructor.
        /// </summary>
        public CategoryDTO(List<string> includes)
        {
        	foreach (string include in includes)
        	{
        		// Matching is exact and case-sensitive, and only top-level names count. Nested
        		// paths such as "Organization.Country" and unknown names match no case and are
        		// ignored, and duplicates just set the same flag again. Note the cross-mapping:
        		// "Vat1" enables Vat3, "Document1" enables Bon3 and "Virtualdocument1" enables
        		// Vbon3.
        		switch (include)
        		{
        			case "Organization":
        				this.HasOr=true;
        				break;
        			case "Document":
        				this.HasBo=true;
        				break;
        			case "DocumentNavigation":
        				this.HasBon=true;
        				break;
        			case "Document1":
        				this.HasBon3=true;
        				break;
        			case "Document2":
        				this.HasBon4=true;
        				break;
        			case "Document3":
        				this.HasBon5=true;
        				break;
        			case "Grosscategory":
        				this.HasGr=true;
        				break;
        			case "Vat":
        				this.HasVa=true;
        				break;
        			case "VatNavigation":
        				this.HasVat=true;
        				break;
        			case "Vat1":
        				this.HasVat3=true;
        				break;
        			case "Virtualdocument":
        				this.HasVb=true;
        				break;
        			case "VirtualdocumentNavigation":
        				this.HasVbo=true;
        				break;
        			case "Virtualdocument1":
        				this.HasVbon=true;
        				break;
        			case "Virtualdocument2":
        				this.HasVbon4=true;
        				break;
        			case "Virtualdocument3":
        				this.HasVbon5=true;
        				break;
        			case "Detailcategories":
        				this.HasDe=true;
        				break;
        		}
        	}
        }		
        
        public int Id { get; set; }
        
        public int? Version { get; set; }
        
        public int OrganizationId { get; set; }
        
        public string IsActive { get; set; }
        
        public int Number { get; set; }
        
        public string Name { get; set; }
        
        public string Description { get; set; }
        
        public string Image { get; set; }
        
        public int GrosscategoryId { get; set; }
        
        public int? Vat1Id { get; set; }
        
        public int? Vat2Id { get; set; }
        
        public int? Vat3Id { get; set; }
        
        public int? Bon1Id { get; set; }
        
        public int? Bon2Id { get; set; }
        
        public int? Bon3Id { get; set; }
        
        public int? Bon4Id { get; set; }
        
        public int? Bon5Id { get; set; }
        
        public int? Vbon1Id { get; set; }
        
        public int? Vbon2Id { get; set; }
        
        public int? Vbon3Id { get; set; }
        
        public int? Vbon4Id { get; set; }
        
        public int? Vbon5Id { get; set; }
        
        public int? CourseBonId { get; set; }
        
        public int? VcourseBonId { get; set; }
        
        /// <summary>
        /// Never actually returns null, because Id is a non-nullable int; it is widened to long?
        /// only to fit the compare signature.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return (long?)Id;
        }
        
		public string GetNameOrNullForCompare()
        {
            return Name;
        }
		
        /// <summary>
        /// As with Id, Number is a non-nullable int, so the result always has a value.
        /// </summary>
        public long? GetNumberOrNullForCompare()
        {
            return Number;
        }
		 
		 public string GetTableName()
        {
            return "Categories";
        }
        /// <summary>
        /// Lists 24 columns. A column added, removed or reordered here must be changed at the same
        /// position in GetValues, or values land in the wrong columns.
        /// </summary>
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, grosscategory_id, vat1_id, vat2_id, vat3_id, bon1_id, bon2_id, bon3_id, bon4_id, bon5_id, vbon1_id, vbon2_id, vbon3_id, vbon4_id, vbon5_id, course_bon_id, vcourse_bon_id";
        }
         
        /// <summary>
        /// Nullable ids without a value are written as bare null, strings are quoted and escaped,
        /// and non-nullable ints are written directly. For example, Id 7, Version null,
        /// OrganizationId 2, IsActive "Y", Number 3 and Name "O'Neil" begin "7, null, 2, 'Y', 3,
        /// 'O''Neil', ...".
        /// </summary>
        public string GetValues()
        {
            return Id + ", " + (Version.HasValue ? Version.ToString() : "null") + ", " + OrganizationId + ", " + (IsActive == null ? "null" : ("'" + EscapeSqlText(IsActive) + "'")) + ", " + Number + ", " + (Name == null ? "null" : ("'" + EscapeSqlText(Name) + "'")) + ", " + (Description == null ? "null" : ("'" + EscapeSqlText(Description) + "'")) + ", " + (Image == null ? "null" : ("'" + EscapeSqlText(Image) + "'")) + ", " + GrosscategoryId + ", " + (Vat1Id.HasValue ? Vat1Id.ToString() : "null") + ", " + (Vat2Id.HasValue ? Vat2Id.ToString() : "null") + ", " + (Vat3Id.HasValue ? Vat3Id.ToString() : "null") + ", " + (Bon1Id.HasValue ? Bon1Id.ToString() : "null") + ", " + (Bon2Id.HasValue ? Bon2Id.ToString() : "null") + ", " + (Bon3Id.HasValue ? Bon3Id.ToString() : "null") + ", " + (Bon4Id.HasValue ? Bon4Id.ToString() : "null") + ", " + (Bon5Id.HasValue ? Bon5Id.ToString() : "null") + ", " + (Vbon1Id.HasValue ? Vbon1Id.ToString() : "null") + ", " + (Vbon2Id.HasValue ? Vbon2Id.ToString() : "null") + ", " + (Vbon3Id.HasValue ? Vbon3Id.ToString() : "null") + ", " + (Vbon4Id.HasValue ? Vbon4Id.ToString() : "null") + ", " + (Vbon5Id.HasValue ? Vbon5Id.ToString() : "null") + ", " + (CourseBonId.HasValue ? CourseBonId.ToString() : "null") + ", " + (VcourseBonId.HasValue ? VcourseBonId.ToString() : "null");
        }
        
        /// <summary>
        /// Doubles each backslash and each single quote: a\b'c becomes a\\b''c. Callers check for
        /// null before calling, because Replace on a null value would throw.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        
        /// <summary>
        /// This guarded pattern repeats for every related property below. The getter throws unless
        /// the "Organization" include was given, and returns null if the flag is set but nothing
        /// was assigned.
        /// </summary>
        public virtual OrganizationDTO Organization
		{
            get
            {
            	if (!HasOr)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Organization;
            }
            set { _Organization=value; }
        }
        
        public virtual DocumentDTO Bon1
		{
            get
            {
            	if (!HasBo)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Bon1;
            }
            set { _Bon1=value; }
        }
        
        /// <summary>
        /// Bon2 is enabled by the "DocumentNavigation" include, while Bon1 is enabled by
        /// "Document".
        /// </summary>
        public virtual DocumentDTO Bon2
		{
            get
            {
            	if (!HasBon)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Bon2;
            }
            set { _Bon2=value; }
        }
        
        public virtual DocumentDTO Bon3
		{
            get
            {
            	if (!HasBon3)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Bon3;
            }
            set { _Bon3=value; }
        }
        
        public virtual DocumentDTO Bon4
		{
            get
            {
            	if (!HasBon4)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Bon4;
            }
            set { _Bon4=value; }
        }
        
        public virtual DocumentDTO Bon5
		{
            get
            {
            	if (!HasBon5)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Bon5;
            }
            set { _Bon5=value; }
        }
        
        public virtual GrossCategoryDTO Grosscategory
		{
            get
            {
            	if (!HasGr)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Grosscategory;
            }
            set { _Grosscategory=value; }
        }
        
        public virtual VatDTO Vat1
		{
            get
            {
            	if (!HasVa)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Vat1;
            }
            set { _Vat1=value; }
        }
        
        /// <summary>
        /// Vat2 is enabled by the "VatNavigation" include. Vat1 comes from "Vat".
        /// </summary>
        public virtual VatDTO Vat2
		{
            get
            {
            	if (!HasVat)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Vat2;
            }
            set { _Vat2=value; }
        }
        
        public virtual VatDTO Vat3
		{
            get
            {
            	if (!HasVat3)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Vat3;
            }
            set { _Vat3=value; }
        }
        
        public virtual VirtualDocumentDTO Vbon1
		{
            get
            {
            	if (!HasVb)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Vbon1;
            }
            set { _Vbon1=value; }
        }
        
        /// <summary>
        /// Vbon2 is enabled by "VirtualdocumentNavigation". Vbon1 comes from "Virtualdocument".
        /// </summary>
        public virtual VirtualDocumentDTO Vbon2
		{
            get
            {
            	if (!HasVbo)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Vbon2;
            }
            set { _Vbon2=value; }
        }
        
        public virtual VirtualDocumentDTO Vbon3
		{
            get
            {
            	if (!HasVbon)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Vbon3;
            }
            set { _Vbon3=value; }
        }
        
        public virtual VirtualDocumentDTO Vbon4
		{
            get
            {
            	if (!HasVbon4)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Vbon4;
            }
            set { _Vbon4=value; }
        }
        
        public virtual VirtualDocumentDTO Vbon5
		{
            get
            {
            	if (!HasVbon5)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Vbon5;
            }
            set { _Vbon5=value; }
        }
        
        /// <summary>
        /// Guarded by the "Detailcategories" include, which is spelled differently from the
        /// property name. When the flag is set but the collection was never assigned, the getter
        /// returns null rather than an empty collection.
        /// </summary>
        public virtual ICollection<DetailCategoryDTO> Detailcategorys
		{
            get
            {
            	if (!HasDe)
                {
                    throw new SyrotecClassNotEagerLoadedException();
                }
                return _Detailcategorys;
            }
            set { _Detailcategorys=value; }
        }
    }
}
