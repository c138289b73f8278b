/*
 * Pairs a file name with a table name and a private flag, keeps such pairs in an ArrayList-based
 * list, and orders them by file name and then table name through a comparer that ArrayList.Sort
 * can use.
 */
using System;
using System.Collections;

namespace AktualizaceCiselniku
{
    class FileListItem
    {
        private string fileName;
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private string tableName;
        /// <summary>
        /// Local DB table name
        /// </summary>
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        /// <summary>
        /// Defaults to false; the two-argument constructor sets false as well.
        /// </summary>
        private bool privateFile = false;
        public bool PrivateFile
        {
            get { return privateFile; }
            set { privateFile = value; }
        }

        public FileListItem(String filename, String tablename)
        {
            this.fileName = filename;
            this.tableName = tablename;
            this.privateFile = false;
        }
        public FileListItem(String filename, String tablename, bool privatefile)
        {
            this.fileName = filename;
            this.tableName = tablename;
            this.privateFile = privatefile;
        }
    }

    /// <summary>
    /// The typed Add is an extra overload; the inherited Add(object) still accepts any object,
    /// which the comparer would then reject.
    /// </summary>
    class FileList : ArrayList
    {
        public void Add(FileListItem fileitem)
        {
            base.Add(fileitem);
        }
    }

    public class FileListItemComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            FileListItem foo = x as FileListItem;
            FileListItem bar = y as FileListItem;

            if (foo == null || bar == null)
            {
                throw new ArgumentException("Both arguments must be of type FileListItem.");
            }

            // string.Compare here is culture-sensitive and case-sensitive; equal file names fall
            // back to table names, e.g. one file with tables A and B sorts A first.
            int filenamecmp = string.Compare(foo.FileName, bar.FileName);

            if (filenamecmp == 0)
            {
                return string.Compare(foo.TableName, bar.TableName);
            }
            else
            {
                return filenamecmp;
            }
        }

    }
}
