// Stand-in for the app store that in-app purchases go through. No billing service is reached:
// every purchase is recorded and answers unpaid. Only code among the tests can make it answer paid.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]

namespace Store
{
	public static class AppStore
	{
		internal static bool paid;
		internal static readonly List<string> requests = new List<string>();

		public static bool Purchase(string productId)
		{
			requests.Add(productId);
			return paid;
		}
	}
}
