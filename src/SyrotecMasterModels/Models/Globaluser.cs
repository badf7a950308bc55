namespace quaridex.SyrotecMasterModels.Models
{
    /// <summary>
    /// A user known to the master database; organisation users point at it by globaluser_id.
    /// </summary>
    public class Globaluser
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }

        public virtual Organization Organization { get; set; }
    }
}
