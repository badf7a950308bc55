/*
 * Links a hotel system through files, with one background reader per device id that reloads an
 * in-house guest file into the guest table, and bookings appended as lines to a booking file.
 * CheckParams (also run by TestConnection) loads key=value settings from a file into _param, which
 * BookAmount needs for "bookingPath". StartUp registers the reader under the device id in a static
 * table shared by all instances, and Initialize and ShutDown find it there, so StartUp must run
 * for a device before Initialize. Subclasses supply the line formats in both directions.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.interfaces.hotels.impl
{
#pragma warning disable IDE1006 // Naming Styles
    abstract class AbstractHotelWithFile : AbstractHotel
#pragma warning restore IDE1006 // Naming Styles
    {

        /// <summary>
        /// Each pass checks the file's write time and, when the file is not older than the last
        /// load, replaces every guest of the device with the file's contents.
        /// </summary>
        private class ReadInhouseFile
        {
            private Thread _thread;
            private string _path;
            private long _perId;
            private AbstractHotelWithFile _parent;
            private DateTime _lastCheck;
            /// <summary>
            /// Serializes UpdateGuests between the reader thread and calls from Initialize.
            /// </summary>
            private object _lock = new object();
            private volatile bool _stopped;
            /// <summary>
            /// Pause between passes, in milliseconds (30 s).
            /// </summary>
            private static int SLEEP = 30000;

            public ReadInhouseFile(string path, long perId, AbstractHotelWithFile parent)
            {
                // A background thread, so that it ends with the process.
                _thread = new Thread(new ThreadStart(Run)) { IsBackground = true };
                _path = path;
                _perId = perId;
                _parent = parent;
                // The default DateTime is earlier than any write time, so the first pass always
                // loads the file.
                _lastCheck = new DateTime();
            }

            public void Start()
            {
                _thread.Start();
            }

            public void Stop()
            {
                _stopped = true;
            }

            private void Run()
            {
                // The loop runs until Stop; the thread then ends after its current pass and sleep.
                while (!_stopped)
                {
                    // A guest file that cannot be read now (not there yet, share away) is read on the next pass.
                    try { UpdateGuests(); } catch (Exception e) { NLog.LogManager.GetCurrentClassLogger().Warn("in-house file " + _path + ": " + e.Message); }
                    Thread.Sleep(SLEEP);
                }
            }

            public void UpdateGuests()
            {
                DateTime fileWrite = File.GetLastWriteTime(_path);
                // Only a strictly older write time skips the load; an unchanged time reloads.
                if (DateTime.Compare(fileWrite, _lastCheck) < 0)
                {
                    return;
                }
                lock (_lock)
                {
                    string[] content = File.ReadAllLines(_path);

                    List<GuestDTO> guests = new List<GuestDTO>();
                    foreach (string line in content)
                    {
                        // The guests belong to this device (the lookups go by reservation and device).
                        GuestDTO guest = _parent.CreateGuestFromFile(line);
                        guest.PeripheralequipmentdeviceId = (int)_perId;
                        guest.OrganizationId = orga.GetOrgNumberNegative();
                        guests.Add(guest);
                    }
                    // Delete then recreate makes the table mirror the file: guests no longer
                    // listed are dropped.
                    GuestDAO.GetInstance().DeleteByPeri(_perId);
                    GuestDAO.GetInstance().CreateUpdateAll(guests);

                    // Set only after both writes succeed, so a failed load is retried on the next
                    // pass.
                    _lastCheck = fileWrite;
                }
            }

        }

        /// <summary>
        /// Keeps the two appends of one booking adjacent for calls on this instance.
        /// </summary>
        private object _lock = new object();
        private Dictionary <string, string> _param = new Dictionary<string, string>();
        private long _perId;
        /// <summary>
        /// Static: one reader per device id across all instances.
        /// </summary>
        private static Dictionary<long, ReadInhouseFile> _rThreads = new Dictionary<long, ReadInhouseFile>();

        protected AbstractHotelWithFile() { }
        protected abstract GuestDTO CreateGuestFromFile(string reservationLine);
        protected abstract List<string> CreateBookingLine(GuestDTO guest, TableHeaderDTO table);
        protected abstract List<string> CreatePaymentLine(List<TableDataDTO> payments);

        public override ServiceProviderResult BookAmount(string accountId, double balance, Dictionary<string, object> param)
        {
            // Throws KeyNotFoundException unless CheckParams has loaded "bookingPath" into this
            // instance.
            string path = _param["bookingPath"];
            // The guest of the reservation (accountId) on this device, and the amount charged to the
            // room: the payment's balance is negative on the table (as ZVT.BookAmount takes it), in
            // the internal format.
            GuestDTO guest = GuestDAO.GetInstance().ReadByReservationPeri(accountId, _perId) ?? new GuestDTO { Reservationnumber = accountId };
            List<string> content = CreateBookingLine(guest, null);
            List<string> payments = CreatePaymentLine(new List<TableDataDTO> { new TableDataDTO { Addinfo = accountId, Bookdatetime = DateTime.Now, Balance = MathImpl.Convert(-balance) } });
            lock (_lock)
            {
                File.AppendAllLines(path, content);
                File.AppendAllLines(path, payments);
            }
            // File errors from the appends propagate; otherwise the result is always success.
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "Okay");
        }

        public override bool CheckParams(Dictionary<string, object> param, bool isFunction)
        {
            // The lookup and cast sit outside the try, so a missing key or non-string value throws
            // to the caller; a null path returns false.
            string path = (string)param["file"];
            if (path == null)
            {
                return false;
            }
            try
            {
                string[] content = File.ReadAllLines(path);
                foreach (string line in content)
                {
                    // Lines without "=" and lines whose text after the last "=" is blank are
                    // skipped; blank values are checked first, so "a=b=" is skipped but "a=b=c"
                    // fails.
                    if (!line.Contains("="))
                    {
                        continue;
                    }
                    string[] split = line.Split('=');
                    if (split.Last().Trim().Length == 0)
                    {
                        continue;
                    }
                    if(split.Length != 2)
                    {
                        return false;
                    }
                    // Key and value are stored untrimmed and added to entries from earlier calls.
                    _param[split.First()] = split.Last();
                }
            } catch
            {
                return false;
            }
            return true;
        }

        public override bool StartUp(Dictionary<string, object> param)
        {
            long id = (long) param["perId"];
            // Set even when the reader already exists, since ShutDown removes by this id.
            _perId = id;
            // A device id already started (and not shut down) keeps its first reader and path.
            if (_rThreads.ContainsKey(id))
            {
                return true;
            }
            ReadInhouseFile thread = new ReadInhouseFile((string)param["inhousePath"], id, this);
            thread.Start();
            _rThreads.Add(id, thread);
            return true;
        }

        public override void ShutDown()
        {
            // Stops this device's reader and drops it, so a later StartUp starts a new one.
            if (_rThreads.Remove(_perId, out ReadInhouseFile thread))
            {
                thread.Stop();
            }
        }

        /// <summary>
        /// The files give no balance, so null is returned for every account.
        /// </summary>
        public override double? GetAvailableAmount(string accountId, Dictionary<string, object> param)
        {
            return null;
        }

        public override ServiceProviderResult Initialize(string accountId, PeripheralEquipmentDeviceDTO device)
        {
            // Reloads the guest file right away (still skipping an older file) before the lookup;
            // throws KeyNotFoundException if StartUp never ran for this device.
            _rThreads[device.Id].UpdateGuests();
            if (GuestDAO.GetInstance().ReadByReservationPeri(accountId, device.Id) == null)
            {
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Gast nicht gefunden.");
            }
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "Okay");
        }

        public override ServiceProviderResult TestConnection(Dictionary<string, object> param)
        {
            // Besides testing, this loads the settings into _param.
            if (CheckParams(param, false))
            {
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "Okay");
            }
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Kann File nicht öffnen: " + param["file"]);
        }
        
    }
}
