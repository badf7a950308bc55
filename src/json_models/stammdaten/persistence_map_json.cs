/*
 * Wraps a persistent map record, an id plus one map string, for JSON transfer to and from
 * PersistentMapDTO.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;

namespace quaridex.json_models.stammdaten
{
	public class persistence_map_json :
		ICompareDTO<PersistentMapDTO>
	{
		public int id {get; set;}                    //id	    				            =>	1 [0-16777216]
		public string map {get; set;}                //map	    				            =>	"<daten><order table=\"3\" ..... </daten>"

		public persistence_map_json()
		{ }

		public persistence_map_json(PersistentMapDTO item)
		{
			this.id = item.Id;
			this.map = item.Map;
		}

		public PersistentMapDTO GetNewDTOFromJSON()
		{
			return new PersistentMapDTO()
			{
				Id = this.id,
				OrganizationId = orga.GetOrgNumberNegative(),
				Map = this.map
			};
		}

		public void OverrideDTOFromJSON(PersistentMapDTO org)
		{
			// Unlike the other mappings in this folder, this update also overwrites Id with the
			// JSON id.
			org.Id = this.id;
			org.Map = this.map;
		}

		public long? GetID() { return this.id; }

		/// <summary>
		/// There is no name or number, so both check methods return null and only GetID identifies
		/// the record.
		/// </summary>
		public string GetNameForCheck() { return null; }

		public long? GetNumberForCheck() { return null; }
	}
}
