// Stand-in for the Facebook SDK (Facebook.Unity). No sign-in or network: ShareLink keeps the link
// that was shared.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
	public static class FB
	{
		internal static readonly List<Uri> shared = new List<Uri>();

		public static void ShareLink(Uri contentURL) => shared.Add(contentURL);
	}
}
