/*
 * Shared failure flag that the Update_ methods raise when a batch reports no affected rows.
 */
using System.Windows;
using System.Data.SqlClient;
using AquariumBrowser.Data;
using Imaging.SQL;

namespace AquariumBrowser
{
	public partial class DBUpdater
	{
		private static bool UpdateError = false;
	}
}
