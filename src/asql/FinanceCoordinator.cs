/*
 * Resolves the service provider object for a finance type id, a finance type or a provider record,
 * and caches one created provider per peripheral device in a lock-guarded dictionary. The id
 * overload loads the finance type with its provider associations. The finance-type overload
 * resolves every associated provider and returns the first. The provider overload either starts a
 * hotel file interface or sets up the ZVT card terminals, depending on the provider type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.DAL.daos.impl;

namespace quaridex.asql
{
    /// <summary>
    /// This class is responsible for establishing connections to partners in the financial industry
    /// </summary>
    public class FinanceCoordinator
    {
        /// <summary>
        /// Created once at class initialization; the private constructor leaves GetInstance as the
        /// only way to reach it, so the provider cache is shared by all callers.
        /// </summary>
        private static readonly FinanceCoordinator _instance = new FinanceCoordinator();

        /// <summary>
        /// singleton
        /// </summary>
        private FinanceCoordinator()
        {

        }

        public static FinanceCoordinator GetInstance()
        {
            return _instance;
        }

        public global::quaridex.interfaces.IServiceProvider GetServiceProvider(int financetypeId)
        {
            // The two include paths load the associations and each association's provider record,
            // which the next overload walks without further reads.
            FinanceTypeDTO f = FinanceTypeDAO.GetInstance().ReadById(financetypeId,"Financialserviceproviderassociations","Financialserviceproviderassociations.Financialserviceprovider");
            return GetServiceProvider(f);
        }
        public global::quaridex.interfaces.IServiceProvider GetServiceProvider(FinanceTypeDTO ft)
        {
            List<global::quaridex.interfaces.IServiceProvider> list = new List<global::quaridex.interfaces.IServiceProvider>();
            // Every association is resolved, not only the first, so each one's setup side effects
            // (device caching, terminal initialization) run even though only one result is kept.
            foreach (FinancialServiceProviderAssociationDTO assoc in ft.Financialserviceproviderassociations)
            {
                list.Add(GetServiceProvider(assoc.Financialserviceprovider));
            }
            // Gives the first association's result, which may itself be null; an empty association
            // list also yields null.
            return list.FirstOrDefault();
        }

        // One provider per device, set up on first use
        private readonly Dictionary<int, global::quaridex.interfaces.IServiceProvider> _providers = new Dictionary<int, global::quaridex.interfaces.IServiceProvider>();

        /// <summary>
        /// Returns the provider cached for the device id, or calls create and stores its result. A
        /// stored null fails the null check on the next lookup, so a device whose setup failed is
        /// tried again on each request. The lock serializes all callers across the whole cache.
        /// </summary>
        private global::quaridex.interfaces.IServiceProvider Provider(PeripheralEquipmentDeviceDTO dev, Func<global::quaridex.interfaces.IServiceProvider> create)
        {
            lock (_providers)
            {
                if (!_providers.TryGetValue(dev.Id, out var provider) || provider == null)
                    _providers[dev.Id] = provider = create();
                return provider;
            }
        }

        /// <summary>A device's parameters "k=v,k=v" (the form SIP stores) by key.</summary>
        internal static Dictionary<string, string> DeviceParams(PeripheralEquipmentDeviceDTO dev) => (dev.Parameters ?? "").Split(',')
            .Select(kv => kv.Split('=', 2)).Where(kv => kv.Length == 2).GroupBy(kv => kv[0].Trim()).ToDictionary(g => g.Key, g => g.Last()[1].Trim());

        public global::quaridex.interfaces.IServiceProvider GetServiceProvider(FinancialServiceProviderDTO fsp)
        {
            // HOTEL: the file interface of the hotel device whose finance type this provider serves
            // (device parameters "fintype=..,file=<settings naming bookingPath>,inhouse=<guest file>").
            if (fsp.Type.Equals(FinancialServiceProviderType.HOTEL.ToString()))
            { 
                // Picks the first hotel interface whose finance type lists this provider's id
                // among its financial providers.
                PeripheralEquipmentDeviceDTO dev = GuestManager.GetInstance().GetAllHotelInterfaces().FirstOrDefault(d =>
                    DAL.manager.FinanceTypeManager.GetInstance().GetAllFinancialProviderByID(GuestManager.GetInstance().GetFinanceType(d).Id).Any(p => p.Id == fsp.Id));
                return dev == null ? null : Provider(dev, () =>
                {
                    var hotel = new interfaces.hotels.file.impl.HotelVelox();
                    // DeviceParams splits at commas and each piece at its first '=', drops pieces
                    // without '=', trims keys and values and keeps the last value of a repeated
                    // key: "fintype=4, file=a.ini,x,file=b.ini" gives fintype=4 and file=b.ini.
                    var p = DeviceParams(dev);
                    // Without a file entry, or when CheckParams rejects it, null is returned and
                    // cached, so the hotel interface is not started for this device.
                    if (!p.ContainsKey("file") || !hotel.CheckParams(new Dictionary<string, object> { ["file"] = p["file"] }, false))
                        return null;
                    // inhousePath is null when the device has no inhouse entry.
                    hotel.StartUp(new Dictionary<string, object> { ["perId"] = (long)dev.Id, ["inhousePath"] = p.GetValueOrDefault("inhouse") });
                    return hotel;
                });
            }
            // ELPAY: the ZVT card terminals (ELPAY devices), each registered under its device name.
            if (fsp.Type.Equals(FinancialServiceProviderType.ELPAY.ToString()))
            {
                // Only devices with IsActive "Y" whose device type's Swtype is ELPAY are set up;
                // the ?. turns a missing device type into a non-match.
                foreach (PeripheralEquipmentDeviceDTO dev in PeripheralEquipmentDeviceDAO.GetInstance().ReadAllWithoutZero().Where(d => "Y".Equals(d.IsActive)
                    && SoftwareInterfaceType.ELPAY.ToString().Equals(PeripheralEquipmentTypeDAO.GetInstance().ReadById(d.PeripheralequipmentdevicetypeId)?.Swtype)))
                    Provider(dev, () => { interfaces.elpays.impl.ZVT.GetInstance().Initialize(dev.Name, dev); return interfaces.elpays.impl.ZVT.GetInstance(); });
                // The shared ZVT instance is returned even when no device matched; each device's
                // Initialize runs only on its first pass through the cache.
                return interfaces.elpays.impl.ZVT.GetInstance();
            }
            // Provider types other than HOTEL and ELPAY get no provider.
            return null;
        }
    }
}
