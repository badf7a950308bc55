/*
 * Holds only the shared instance, created once and returned by GetInstance; the class has no other
 * members.
 */
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;

namespace quaridex.DAL.manager
{
    public class WaiterManager
    {
        private static readonly WaiterManager _instance = new WaiterManager();

        private WaiterManager()
        {
        }

        public static WaiterManager GetInstance()
        {
            return _instance;
        }
    }
}
