namespace TELNOLOR
{
    /// <summary>
    /// Names of the program's own files.
    /// </summary>
    public class StringTable
    {
        public static string SessionListName() { return "TELNOLOR_Sessions"; }

        /// <summary>
        /// With its dot, since it is appended to the name directly.
        /// </summary>
        public static string SessionListExtension() { return ".lst"; }

        /// <summary>
        /// The separator that FileFunctions.readFileTokenized splits a line at.
        /// </summary>
        public static string Separator() { return ";"; }
    }
}
