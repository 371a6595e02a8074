/*
 * Keeps a list of alias and file pairs mirrored in a tokenized text file in the global document
 * folder. The constructor loads the list through read. put drops any pair that shares the file or
 * the alias, then rewrites the whole file through write. The lookups scan the in-memory list in
 * order. delFile and delAlias change only the list, so their removals reach disk only with the
 * next put.
 */
using System;
using System.Collections.Generic;

using SessionAliases;

namespace TELNOLOR
{
    public class SessionNameList
    {
        /// <summary>
        /// The path is built once per instance from the global document folder, a slash, and the
        /// list name and extension from StringTable.
        /// </summary>
        private string _fileName = MITEZA_VDL_DATA_001.MITEZA_VDL_Paths.csGlobalDocPath + MITEZA_VDL_DATA_001.MITEZA_VDL_Paths.csFileSlash + StringTable.SessionListName() + StringTable.SessionListExtension();
        private List<FileAliasEntry> _entries = new List<FileAliasEntry>();

        /// <summary>
        /// A failed read leaves the list empty, and the constructor does not report it.
        /// </summary>
        public SessionNameList() {
            read();
        }

        private bool read()
        {
            bool retvalue = true;

            MITEZA_IO_001.Functions.FileFunctions ff = new MITEZA_IO_001.Functions.FileFunctions();
            List<string[]> titems = ff.readFileTokenized(_fileName);

            // A null result from readFileTokenized is treated as a failed read.
            if (titems != null)
            {
                // Clearing only after a successful read keeps the old entries when loading fails.
                _entries.Clear();

                foreach (string[] irow in titems)
                {
                    // Rows without exactly two tokens are skipped; column 0 is the alias and
                    // column 1 the file, and both are trimmed.
                    if (irow.Length == 2)
                    {
                        _entries.Add(new FileAliasEntry(irow[1].Trim(), irow[0].Trim()));
                    }
                }
            }
            else
            {
                retvalue = false;
            }

            return retvalue;
        }

        /// <summary>
        /// Rewrites the whole file from the list in its current order, one line per entry.
        /// </summary>
        private bool write()
        {
            bool retvalue = true;

            List<string> titems = new List<string>();
            int icount = _entries.Count;

            for (int i = 0; i < icount; i++)
            {
                // The alias goes first so that read takes column 0 back as the alias.
                titems.Add(_entries[i].Alias as string + StringTable.Separator() + _entries[i].File as string);
            }

            MITEZA_IO_001.Functions.FileFunctions ff = new MITEZA_IO_001.Functions.FileFunctions();

            // Only the writeFile result decides the return value, and put ignores it.
            if (ff.writeFile(_fileName, titems) == false)
            {
                retvalue = false;
            }

            return retvalue;
        }

        /// <summary>
        /// Uses exact, case-sensitive string comparison and stops at the first hit.
        /// </summary>
        public bool testAliasExists(string alias) {
            bool retvalue = false;

            int i = 0;
            int icount = _entries.Count;

            while ((i < icount) && (retvalue == false))
            {
                if (_entries[i].Alias as string == alias)
                {
                    retvalue = true;
                }

                i++;
            }

            return retvalue;
        }

        public void put(string file, string alias) {
                            // this operation is successful even if the file or alias are empty 

            int i = 0;
            int icount = _entries.Count;

            // Removes every entry whose file or alias matches before the new pair is added, so
            // the new pair always ends up last.
            while (i < icount)
            {
                // A pair is dropped when either side matches, so one put can remove two entries:
                // with (a.dat, X) and (b.dat, Y), put(b.dat, X) removes both.
                if ((_entries[i].File as string == file) || (_entries[i].Alias as string == alias))
                {
                    _entries.Remove(_entries[i]);

                    // Restarting at 0 after a removal keeps the scan valid while later indices
                    // shift down.
                    i = 0;
                    icount = _entries.Count;
                }
                else
                {
                    i++;
                }
            }

            _entries.Add(new FileAliasEntry(file, alias));
                        
            // The file is rewritten on every put, even when nothing was removed.
            write();
        }

        /// <summary>
        /// Removes only the first entry with this file and, unlike put, does not write the file.
        /// </summary>
        public bool delFile(string file) {
            bool retvalue = false;

            int i = 0;
            int icount = _entries.Count;

            while ((i < icount) && (retvalue == false))
            {
                if (_entries[i].File as string == file)
                {
                    _entries.Remove(_entries[i]);

                    retvalue = true;
                }
                else
                {
                    i++;
                }
            }

            return retvalue;
        }

        /// <summary>
        /// Works like delFile but matches on the alias.
        /// </summary>
        public bool delAlias(string alias) {
            bool retvalue = false;

            int i = 0;
            int icount = _entries.Count;

            while ((i < icount) && (retvalue == false))
            {
                if (_entries[i].Alias as string == alias)
                {
                    _entries.Remove(_entries[i]);

                    retvalue = true;
                }
                else
                {
                    i++;
                }
            }

            return retvalue;
        }

        /// <summary>
        /// Returns an empty string when no alias matches, which looks the same as an alias mapped
        /// to an empty file name, since put accepts empty values.
        /// </summary>
        public string getfile(string alias) {
            string retvalue = string.Empty;
            int icount = _entries.Count;

            for (int i = 0; i < icount; i++)
            {
                if (_entries[i].Alias as string == alias)
                {
                    retvalue = _entries[i].File as string;
                    break;
                }
            }

            return retvalue;
        }

        /// <summary>
        /// Reverse of getfile, with the same empty-string result when nothing matches.
        /// </summary>
        public string getalias(string file) {
            string retvalue = string.Empty;
            int icount = _entries.Count;

            for (int i = 0; i < icount; i++)
            {
                if (_entries[i].File as string == file)
                {
                    retvalue = _entries[i].Alias as string;
                    break;
                }
            }

            return retvalue;
        }
    }
}
