/*
 * Holds one section record made of text fields such as Name, Description, Image, Fields and the
 * generator name, plus an optional Organization and a collection of document-section DTOs. The
 * includes constructor raises HasOr and HasDo from the exact names 'Organization' and
 * 'Documentsections', and the two navigation getters throw SyrotecClassNotEagerLoadedException
 * while their flag is unset. GetTableName, GetColumns and GetValues give a table name, a column
 * list and a value list in matching order. The compare accessors return Id, Name and Number.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class SectionDTO : IDTO
    {
        public bool HasOr { get; private set; }
								public bool HasDo { get; private set; }
				

        /// <summary>
        /// New sections start with Version 0, IsActive 'Y', DocumentType 'BON' and
        /// IsPageBreakAllowed 'N'. The includes constructor sets none of these.
        /// </summary>
        public SectionDTO()
        {
            Version = 0;
												IsActive = "Y";
												DocumentType = "BON";
												IsPageBreakAllowed = "N";
												HasOr = false;
												HasDo = false;
						
        }

        /// <summary>
        /// Only the exact names 'Organization' and 'Documentsections' set a flag, and any other
        /// entry, including a dotted path, is ignored. A null list makes the foreach throw.
        /// </summary>
        public SectionDTO(List<string> includes)
        {
            foreach (var include in includes)
            {
                switch (include)
                {
                    
																				case "Organization":
																				HasOr = true;
																				break;
																				case "Documentsections":
																				HasDo = true;
																				break;
																}
            }
        }
         
        public int Id { get; set; }		public int? Version { get; set; }		public int OrganizationId { get; set; }		public String IsActive { get; set; }		public int Number { get; set; }		public String Name { get; set; }		public String Description { get; set; }		public String Image { get; set; }		public String Fields { get; set; }		public String DocumentType { get; set; }		public String SectionGeneratorName { get; set; }		public String IsPageBreakAllowed { get; set; }
		

        public long? GetIdOrNullForCompare()
        {
            return 
                Id                ;
        } 

        public string GetNameOrNullForCompare()
        {
            return
                Name                ;
        }

        public long? GetNumberOrNullForCompare()
        {
            return
                Number                ;
        }


        public string GetTableName()
        {
            return "Sections";
        }

        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, fields, document_type, section_generator_name, is_page_break_allowed";
        }

        /// <summary>
        /// Every string column here may be null: a null becomes the word null, and any other value
        /// is quoted after Escape, so a Name of Chef's Part renders as 'Chef''s Part'. The integer
        /// fields go in unquoted, in the same order as GetColumns.
        /// </summary>
        public string GetValues()
        {
            return
                Id.ToString() + ", " + (Version!=null ? "" + Version.ToString() + "" : "null") + ", " + OrganizationId.ToString() + ", " + (IsActive==null ? "null" : "'" + Escape(IsActive) + "'") + ", " + Number.ToString() + ", " + (Name==null ? "null" : "'" + Escape(Name) + "'") + ", " + (Description==null ? "null" : "'" + Escape(Description) + "'") + ", " + (Image==null ? "null" : "'" + Escape(Image) + "'") + ", " + (Fields==null ? "null" : "'" + Escape(Fields) + "'") + ", " + (DocumentType==null ? "null" : "'" + Escape(DocumentType) + "'") + ", " + (SectionGeneratorName==null ? "null" : "'" + Escape(SectionGeneratorName) + "'") + ", " + (IsPageBreakAllowed==null ? "null" : "'" + Escape(IsPageBreakAllowed) + "'")
                ;
        }

        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private OrganizationDTO _Organization;

        public virtual OrganizationDTO Organization
        {
            get
            {
                if (!HasOr) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Organization;
            }
            set { _Organization = value; }
        }
							private ICollection<DocumentSectionDTO> _Documentsections;

        /// <summary>
        /// Guarded the same way as Organization. When HasDo is set but nothing has assigned the
        /// collection, the getter returns null rather than an empty collection.
        /// </summary>
        public virtual ICollection<DocumentSectionDTO> Documentsections
        {
            get
            {
                if (!HasDo) { throw new SyrotecClassNotEagerLoadedException(); }
                return _Documentsections;
            }
            set { _Documentsections = value; }
        }
				
    }
}
