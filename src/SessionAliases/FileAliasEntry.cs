/*
 * Pairs a file with an alias, stored as objects though set from strings.
 */
namespace SessionAliases {
	internal class FileAliasEntry {


		public object File = null;
		public object Alias = null;

		public FileAliasEntry()
		{
		}

		public FileAliasEntry(string file, string alias)
		{
			File = file;
			Alias = alias;
		}
	}
}
