// Stand-in for the maker's licence server, which can't be had here. It refuses every name and
// code: no key exists for it and none is made.
using System;

namespace LicenceServer
{
	public static class LicenceService
	{
		/// <summary>
		/// Whether the server accepts this registration: never, here.
		/// </summary>
		public static bool Check(string name,string code)
		{
			return false;
		}
	}
}
