/*
 * Appends text entries to a log file and rotates it. Before each write, a log holding at least
 * LOG_FILE_MAX blank lines has its whole content written over the backup file and is then deleted,
 * so the new entry starts a fresh log. Exception entries are a timestamp line and a message line,
 * joined with "\n" into one string.
 */
using System;
using System.IO;
using System.Linq;

namespace ObreTia
{
    class Logger
    {
        private string fullLogFile;
        private string fullLogOldFile;

        public Logger(string fullLogFile, string fullLogOldFile)
        {
            this.fullLogFile = fullLogFile;
            this.fullLogOldFile = fullLogOldFile;
        }

        public void Write(params string[] lines)
        {
            ShrinkLogFile();
            File.AppendAllLines(fullLogFile, lines);
        }

        public void WriteException(Exception exception)
        {
            Write(
                            string.Join("\n",
        $"Export selhal:   { DateTime.Now:dd. MM. yyyy HH:mm:ss}",
        $"Chyba:           {exception.Message}",
        exception.InnerException?.Message != null ? $"Upřesnění chyby: {exception.InnerException.Message}" : null
        ));
        }

        public void WriteException(string exception)
        {
            Write(
                string.Join("\n",
                $"Export selhal:   { DateTime.Now:dd. MM. yyyy HH:mm:ss}",
                $"Chyba:           {exception}"
                ));
        }

        public void CheckOldLogFile()
        {
            if (!File.Exists(fullLogOldFile))
            {
                // The note is written only when the backup file is missing, so it appears until
                // the first rotation overwrites it.
                string text = $"Pokud počet záznamů v souboru {Registry.LOG_FILE} přesáhne {Registry.LOG_FILE_MAX}, bude jeho obsah přesunut do tohoto souboru.";
                File.WriteAllText(fullLogOldFile, text);
            }
        }

        private void ShrinkLogFile()
        {
            if (!File.Exists(fullLogFile))
            {
                return;
            }

            var lines = File.ReadAllLines(fullLogFile).ToList();
            // Blank lines are counted rather than all lines. The backup is overwritten, not
            // appended to, so its earlier content is lost on each rotation.
            if (lines.Count(p => p == String.Empty) >= Registry.LOG_FILE_MAX)
            {
                File.WriteAllLines(fullLogOldFile, lines.ToArray());
                File.Delete(fullLogFile);
            }
        }
    }
}
