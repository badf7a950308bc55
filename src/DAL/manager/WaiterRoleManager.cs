/*
 * One shared instance, built once and handed out by GetInstance, is all this class holds besides
 * its private constructor.
 */
namespace quaridex.DAL.manager
{
    public class WaiterRoleManager
    {
        private static readonly WaiterRoleManager _instance = new WaiterRoleManager();

        private WaiterRoleManager()
        {
        }

        public static WaiterRoleManager GetInstance()
        {
            return _instance;
        }
    }
}
