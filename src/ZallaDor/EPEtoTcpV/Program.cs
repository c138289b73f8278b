/*
 * Converts every input file with a given extension in a source folder into an XML output file,
 * then moves each converted input into an archive folder. Arguments are read and checked first,
 * and any ArgumentException goes to the outer handler, which prints the error and the usage text.
 * Each file is handled in its own try block, so one bad file is reported and the loop moves on to
 * the next. Transformation does all the converting and writing, and MoveFileToArchiveDirectory
 * runs only after it has returned without throwing.
 */
using System;
using System.IO;

namespace ZallaDor.EPEtoTcpV
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Console.WriteLine(string.Format("TcpVtoSD verze:{0}", Environment.Version.ToString()));

                // The three folders start empty so that a missing positional argument is caught by
                // the emptiness check below; the extension has no dot because the search mask adds
                // "*." itself.
                string sourceFolder = "";
                string destinationFolder = "";
                string archiveFolder = "";
                string fileExtension = "epe";

                // Arguments are positional: source, destination, archive, then an optional
                // extension, so a folder cannot be given without the ones before it.
                if (args.Length > 0)
                {
                    sourceFolder = args[0];
                }

                if (args.Length > 1)
                {
                    destinationFolder = args[1];
                }

                if (args.Length > 2)
                {
                    archiveFolder = args[2];
                }

                if (args.Length > 3)
                {
                    fileExtension = args[3];
                }

                if (string.IsNullOrEmpty(sourceFolder) || string.IsNullOrEmpty(destinationFolder) || string.IsNullOrEmpty(archiveFolder))
                {
                    throw new ArgumentException("Nejsou uvedeny všechny vyžadované vstupní parametry");
                }

                // The checks run in order, so only the first missing folder is reported even when
                // several are missing.
                if (!Directory.Exists(sourceFolder))
                {
                    throw new ArgumentException(string.Format("Vstupní složka \"{0}\" nebyla nalezena.", sourceFolder));
                }
                else if (!Directory.Exists(destinationFolder))
                {
                    throw new ArgumentException(string.Format("Výstupní složka \"{0}\" nebyla nalezena.", destinationFolder));
                }
                else if (!Directory.Exists(archiveFolder))
                {
                    throw new ArgumentException(string.Format("Archivní složka \"{0}\" nebyla nalezena.", archiveFolder));
                }

                // Only the top level of the source folder is searched; subfolders are ignored.
                string[] files = Directory.GetFiles(sourceFolder, string.Format("*.{0}", fileExtension), System.IO.SearchOption.TopDirectoryOnly);
                // With no matching files the method returns early, and the finally block still
                // prints the closing line.
                if (files.Length == 0)
                {
                    Console.WriteLine(string.Format("Nebyl nalezen žádný soubor odpovídající masce *.{0}", fileExtension));
                    return;
                }

                string sourcePath = "";
                for (int i = 0; i < files.Length; i++)
                {
                    // A failure here is printed and the loop goes on to the next file. Because the
                    // move comes after the transformation, a file that failed stays in the source
                    // folder.
                    try
                    {
                        sourcePath = Path.Combine(Path.GetFullPath(sourceFolder), Path.GetFileName(files[i]));
                        // The constructor does the whole job of reading, converting and saving the
                        // output; the object itself is not used afterwards.
                        Transformation tranformation = new Transformation(sourcePath, Path.GetFullPath(destinationFolder));
                        Console.WriteLine(string.Format("Zpracován soubor \"{0}\". ", Path.GetFileName(files[i])));

                        MoveFileToArchiveDirectory(sourcePath, Path.GetFullPath(archiveFolder));
                    }
                    catch (Exception exc)
                    {
                        Console.WriteLine(string.Format("{1}Nepodařilo se zpracovat soubor \"{0}\". Zpracování bylo ukončeno následující chybou: {2}", sourcePath, Environment.NewLine, exc.Message));
                    }
                }
            } 
            catch (ArgumentException exc)
            {
                // Only argument errors land here, so the message is followed by the usage text.
                // Errors from single files were already caught inside the loop.
                Console.WriteLine();
                Console.WriteLine(string.Format("Aplikace byla ukončena s následující chybou: {0}{1}", Environment.NewLine, exc.Message));

                Console.WriteLine();
                Console.WriteLine("EPEtoSD <sourceFolder> <destinationFolder> <archiveFolder> <fileExtension>");
                Console.WriteLine("kde:");
                Console.WriteLine("sourceFolder       - plný název složky, ze které se budou načítat jednotlivé");
                Console.WriteLine("                     importní soubory");
                Console.WriteLine("destinationFolder  - plný název složky, do které se budou ukládat");
                Console.WriteLine("                     vytvořené dovozní SD soubory");
                Console.WriteLine("archiveFolder      - plný název složky, do které se budou přesouvat");
                Console.WriteLine("                     zdrojové soubory po zpracování");
                Console.WriteLine("fileExtension      - přípona vstupních soborů");
                Console.WriteLine("                   - tento parametr je nepovinný");
                Console.WriteLine("                   - pokud není uveden, bude použita výchozí hodnota (*.epe).");

                Console.WriteLine();
                Console.WriteLine("např.: EPEtoSD c:\\source c:\\destination c:\\archive epe");
                Console.WriteLine();

            } 
            catch (Exception ex)
            {
                // Catches any other exception raised outside the per-file loop, for example from
                // Directory.GetFiles.
                Console.WriteLine(string.Format("{0}Aplikace byla ukončena s následující chybou: {1}", Environment.NewLine, ex.Message));
            }
            finally
            {
                // Runs on every path, including the early return when no files were found.
                Console.WriteLine(string.Format("{0}{0}Transformace ukončena", Environment.NewLine));
            }
        }

        /// <summary>
        /// Keeps the file name and changes only the folder. Errors are printed and not rethrown, so
        /// a failed move does not stop the other files. File.Move throws when the target already
        /// exists, so such a file stays in the source folder and is converted again on the next
        /// run.
        /// </summary>
        private static void MoveFileToArchiveDirectory(string fileName, string archiveDirectory)
        {
            try
            {
                File.Move(fileName, Path.Combine(archiveDirectory, Path.GetFileName(fileName)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("{0}Nepodařilo se přesunout soubor \"{0}\" do archivní složky {1}. Chyba: {2}", fileName, archiveDirectory, ex.Message));
            }
        }
    }
}
