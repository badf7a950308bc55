/*
 * Join row linking a document section to a format id under an organization, with no Id property
 * and no Format navigation.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Documentsectionformat
    {
        public int OrganizationId { get; set; }
        public int DocumentSectionId { get; set; }
        public int FormatId { get; set; }

        public virtual Documentsection Documentsection { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
