/*
 * Holds one peripheral equipment type row with no relations. It renders the row as a table name, a
 * column list and a matching comma-separated list of SQL literal values. The compare helpers
 * expose Id, Name and Number, widening the numbers to long?.
 */
using System;
using System.Collections.Generic;
using quaridex.DAL.dtos;

namespace quaridex.DAL.dtos.impl
{

    public class PeripheralEquipmentTypeDTO : IDTO 
    {


        public PeripheralEquipmentTypeDTO()
        {
        }
        
        /// <summary>
        /// Accepts an include list only for the mapper's sake; the type has no relations, so every
        /// entry is ignored. It does not chain to the parameterless constructor, which sets nothing
        /// anyway.
        /// </summary>
        public PeripheralEquipmentTypeDTO(List<string> includes)
        {
			foreach (string incl in includes)
			{
			} 
        }
        
        public int Id { get; set; }
        public int? Version { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string ConfigData { get; set; }
        public string PetCategory { get; set; }
        public string Category { get; set; }
        public string Swtype { get; set; }

        public long? GetIdOrNullForCompare()
        {
            return Id;
        }

        public string GetNameOrNullForCompare()
        {
            return Name;
        }

        public long? GetNumberOrNullForCompare()
        {
            return Number;
        }

        public string GetTableName()
        {
            return "Peripheralequipmenttypes";
        }

        public string GetColumns()
        {
            return "id, version, is_active, number, name, config_data, pet_category, category, swtype";
        }

        /// <summary>
        /// Gives nine values in the same order as GetColumns. Example: Id 3, Version null and Name
        /// "it's" give "3, null, ..., 'it''s', ...".
        /// </summary>
        public string GetValues()
        {
            return string.Join(", ", new string[] {
                Id.ToString(),
                Version.HasValue ? Version.ToString() : "null",
                ToSqlLiteral(IsActive),
                Number.ToString(),
                ToSqlLiteral(Name),
                ToSqlLiteral(ConfigData),
                ToSqlLiteral(PetCategory),
                ToSqlLiteral(Category),
                ToSqlLiteral(Swtype)
            });
        }

        /// <summary>
        /// Null becomes the bare word null. Otherwise backslashes are doubled before single quotes
        /// are doubled, so a\b'c becomes 'a\\b''c'.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            if (value == null) return "null";
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
	}
}
