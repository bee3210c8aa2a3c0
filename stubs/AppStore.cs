// Stand-in for the app store that in-app purchases go through. No billing service is reached:
// every purchase answers unpaid. Only code among the tests can make it answer paid.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]

namespace Store
{
	public static class AppStore
	{
		internal static bool paid;

		public static bool Purchase(string productId) => paid;
	}
}
