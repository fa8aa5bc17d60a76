/*
 * Lists the three languages that LocalizedString entries are keyed by.
 */
namespace Culture_Models.Models
{
	public enum Language
	{
		english,
		french,
		spanish
	}
}
