/*
 * Carries a row of the GeneralParams table as two string columns, a flag name and its value. The
 * table has no related objects, so the list of includes is accepted but has no effect.
 */
using System;
using System.Collections.Generic;
using quaridex.SyrotecDatastoreModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class GeneralParamDTO : IDTO
    {


        public GeneralParamDTO(  )
        {

        }

        public GeneralParamDTO( List<string> includes )
        {
            foreach (var include in includes)
            {
                switch (include)
                  {
    }
            }
        }
public String Paramflag { get; set; }
public String Paramwert { get; set; }


        /// <summary>
        /// The row has no numeric id or number, so both numeric compare keys are null and only
        /// `Paramflag` serves as a key.
        /// </summary>
        public long? GetIdOrNullForCompare()
        {
            return null;
        }
        
        public string GetNameOrNullForCompare()
        {
            return Paramflag;
        }

        public long? GetNumberOrNullForCompare()
        {
            return null;
        }
        
		public string GetTableName()
		{
			return "GeneralParams";
		}
		
        public string GetColumns()
        {
            return "paramflag, paramwert";
        }
        
        public string GetValues()
        {        
            // Strings are quoted with backslashes and single quotes doubled, so a null `Paramwert`
            // is written as a bare null after the flag.
            return ( Paramflag == null ? "null" : "'" + Paramflag.Replace("\\", "\\\\").Replace("'", "''") + "'" ) + ", " + ( Paramwert == null ? "null" : "'" + Paramwert.Replace("\\", "\\\\").Replace("'", "''") + "'" );
        }
        
        
        
        
		
		
	}
}
