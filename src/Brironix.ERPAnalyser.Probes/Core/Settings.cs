/*
 * Holds process-wide settings in one static instance that Program fills from command-line
 * arguments.
 */
namespace Brironix.ERPAnalyser.Core
{
	public class Settings
	{
		public static Settings Current = new Settings();

		public string BackupScriptsDirectory;
		public string DocLinkConnectionString;
	}
}
