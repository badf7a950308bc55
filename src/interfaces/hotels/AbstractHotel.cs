/*
 * Base for hotel service providers: it fixes real-time processing to off and undo to allowed, and
 * decides availability from the subclass's GetAvailableAmount.
 */
using System.Collections.Generic;
using quaridex.DAL.dtos.impl;

namespace quaridex.interfaces.hotels
{
    abstract class AbstractHotel : IServiceProvider
    {
        public bool CanProcessInRealTime()
        {
            return false;
        }

        public bool CanUndo(string accountId, Dictionary<string, object> param)
        {
            return true;
        }

        public bool IsAmountAvailable(string accountId, double balance, Dictionary<string, object> param)
        {
            double? available = this.GetAvailableAmount(accountId, param);
            // A null limit means no check, so the result is true; otherwise the result is true
            // when balance is at least the limit, e.g. limit 50 with balance 60 gives true and
            // balance 40 gives false.
            return available == null || (balance >= available);
        }

        public abstract bool CheckParams(Dictionary<string, object> param, bool isFunction);
        public abstract ServiceProviderResult Initialize(string accountId, PeripheralEquipmentDeviceDTO device);
        public abstract double? GetAvailableAmount(string accountId, Dictionary<string, object> param);
        public abstract ServiceProviderResult TestConnection(Dictionary<string, object> param);
        public abstract ServiceProviderResult BookAmount(string accountId, double balance,
            Dictionary<string, object> param);

        public abstract bool StartUp(Dictionary<string, object> param);
        public abstract void ShutDown();
    }
}
