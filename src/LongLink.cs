/*
 * Holds one long link string, with no JSON attribute on its property.
 */
namespace Culture_Models.Models
{
	public class LongLink
	{
		public string longDynamicLink { get; set; }
	}
}
