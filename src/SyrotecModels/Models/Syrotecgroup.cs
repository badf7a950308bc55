/*
 * Entity for a group with the common Id, Version, organization, active flag, Number, Name,
 * Description and Image columns, and no navigation properties.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Syrotecgroup
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
    }
}
