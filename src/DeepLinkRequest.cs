/*
 * Nests link settings inside a request object; the domain prefix and package name come pre-filled
 * with defaults, while androidInfo stays null until assigned.
 */
namespace Culture_Models.Models
{
	public class DeepLinkRequest
	{
		public DynamicLinkInfo dynamicLinkInfo { get; set; }
	}

	public class AndroidInfo
	{
		public string androidPackageName { get; set; } = "com.example.guideapp";
	}

	public class DynamicLinkInfo
	{
		public string link { get; set; }
		public AndroidInfo androidInfo { get; set; }
		public string domainUriPrefix { get; set; } = "https://applinks.example";
	}



}
