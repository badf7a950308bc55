/*
 * Ties one service action name to a Permissionsubject, both through PermissionsubjectId and
 * through the object reference.
 */
namespace quaridex.SyrotecMasterModels.Models
{
    public class Servicepermissionsubjectaction
    {
        public int Id { get; set; }
        public int PermissionsubjectId { get; set; }
        public string Serviceaction { get; set; }

        public virtual Permissionsubject Permissionsubject { get; set; }
    }
}
