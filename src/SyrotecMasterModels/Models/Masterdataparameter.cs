namespace quaridex.SyrotecMasterModels.Models
{
    /// <summary>
    /// A named parameter value of an organization in the master database (Masterdataparameters).
    /// </summary>
    public class Masterdataparameter
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Value { get; set; }

        public virtual Organization Organization { get; set; }
    }
}
