/*
 * Eagerly built singleton with a private constructor and GetInstance as its only member.
 */
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.manager
{
    public class OperationProfileManager
    {
        private static readonly OperationProfileManager _instance = new OperationProfileManager();

        private OperationProfileManager() { }

        public static OperationProfileManager GetInstance()
        {
            return _instance;
        }
    }
}
