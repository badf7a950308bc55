/*
 * Carries one document template row between the data layer and its callers. It holds the scalar
 * columns as properties, two guarded navigation properties, and helpers that render the row as an
 * SQL column list and a matching value list. The include list passed to the second constructor
 * decides which navigations may be read. Reading one that was not named there throws
 * SyrotecClassNotEagerLoadedException instead of returning a value.
 */
using quaridex.SyrotecModels.Models;
using System;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public class DocumentTemplateDTO : IDTO
    {
        public bool HasOr { get; private set; }
        public bool HasDo { get; private set; }

        /// <summary>
        /// Fills defaults: both print flags and IsActive start as "Y", and Version, page sizes and
        /// margins start at 0. Neither navigation may be read.
        /// </summary>
        public DocumentTemplateDTO() {
            PrintLastPageFooter = "Y";
            Version = 0;
            IsActive = "Y";
            MarginRight = 0;
            MarginBottom = 0;
            PrintFirstPageHeader = "Y";
            PageHeight = 0;
            PageWidth = 0;
            MarginTop = 0;
            MarginLeft = 0;
            HasOr = false;
            HasDo = false;
        }
        /// <summary>
        /// Only the exact entries "Organization" and "Documents" set a flag. A nested path such as
        /// "Organization.X" sets nothing, and unknown entries are ignored. This constructor applies
        /// none of the defaults above, so the strings and Version start as null.
        /// </summary>
        public DocumentTemplateDTO(List<string> includes) {
            foreach (String s in includes) {
                switch (s) {
                    case "Organization": HasOr = true; break;
                    case "Documents": HasDo = true; break;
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
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public int MarginTop { get; set; }
        public int MarginRight { get; set; }
        public int MarginBottom { get; set; }
        public int MarginLeft { get; set; }
        public string PrintFirstPageHeader { get; set; }
        public string PrintLastPageFooter { get; set; }
        public string Parameters { get; set; }
        /// <summary>
        /// Id and Number are widened to long, so their compare helpers never return null; Name may.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return Id;
        }
        public string GetNameOrNullForCompare()
        {
            return Name;
        }
        public long? GetNumberOrNullForCompare()
        {
            return Number;
        }
        public string GetTableName()
        {
            return "Documenttemplates";
        }
        public string GetColumns()
        {
            return "id, version, organization_id, is_active, number, name, description, image, page_width, page_height, margin_top, margin_right, margin_bottom, margin_left, print_first_page_header, print_last_page_footer, parameters";
        }
        /// <summary>
        /// Values come out in the same order as GetColumns. A null Version becomes the literal
        /// null, numbers are written bare, and text goes through SqlText.
        /// </summary>
        public string GetValues()
        {
            return "" + Id + ", " + (Version==null?"null":""+Version) + ", " + OrganizationId + ", " + SqlText(IsActive) + ", " + Number + ", " + SqlText(Name) + ", " + SqlText(Description) + ", " + SqlText(Image) + ", " + PageWidth + ", " + PageHeight + ", " + MarginTop + ", " + MarginRight + ", " + MarginBottom + ", " + MarginLeft + ", " + SqlText(PrintFirstPageHeader) + ", " + SqlText(PrintLastPageFooter) + ", " + SqlText(Parameters);
        }

        /// <summary>
        /// Turns a value into a quoted SQL literal. Backslashes are doubled first, then single
        /// quotes, so it's becomes 'it''s' and a\b becomes 'a\\b'. A null value becomes an unquoted
        /// null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "null" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        private OrganizationDTO _Organization;
        public virtual OrganizationDTO Organization
        {
            // Throws unless the include list named "Organization". The setter is unguarded, so a
            // value can be stored and still be unreadable.
            get { if (!HasOr) throw new SyrotecClassNotEagerLoadedException(); return _Organization; }
            set { _Organization = value; }
        }

        private ICollection<DocumentDTO> _Documents;
        public virtual ICollection<DocumentDTO> Documents
        {
            get { if (!HasDo) throw new SyrotecClassNotEagerLoadedException(); return _Documents; }
            set { _Documents = value; }
        }
    }
}
