/*
 * Base for request payloads, adding one status string; ping inherits it.
 */
namespace quaridex.json_models.stammdaten
{
	public class requestBase
	{
		public string status { get; set; }
	}
}
