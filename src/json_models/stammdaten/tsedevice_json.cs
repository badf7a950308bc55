/*
 * Read-only JSON projection of a TseDeviceDTO. The constructor copies its six fields one to one,
 * and the class offers no way back to a DTO.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using System;

namespace quaridex.json_models.stammdaten
{
    public class tsedevice_json 
    {
        public Int64 id { get; set; }
        public string tse_type{ get; set; }
        public string serialnumber { get; set; }
        public string signature_algorithm { get; set; }
        public string logTimeFormat { get; set; }
        public string certificate { get; set; }

        public tsedevice_json()
        {
        }
        /// <summary>
        /// item must not be null; no value is converted or checked.
        /// </summary>
        public tsedevice_json(TseDeviceDTO item)
        {

            this.id = item.Id;
            this.tse_type = item.TseType;
            this.serialnumber = item.Serialnumber;
            this.signature_algorithm = item.SignatureAlgorithm;
            this.logTimeFormat = item.LogTimeFormat;
            this.certificate = item.Certificate;

        }
    }



}
