// Stand-in for ICATspClient.exe, the time-stamp authority's command-line client that 010's TSALineEngine runs from the
// ICATSPClient folder beside the server. The authority is an outside host: this program stamps locally. For
// `get -doc <file> -tst <stamp file> -hash <sha1|sha256> ...` it hashes the document, writes a stamp file holding that
// hash, the time and a serial number computed from both, prints what it did (the serial number on the fifth line from
// column 21, where the engine reads it) and exits 0; without a readable document it prints why and exits 1.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

static class ICATspClient
{
    static string Option(string[] args, string name)
    {
        for (int i = 0; i < args.Length - 1; i++)
            if (args[i] == name)
                return args[i + 1];
        return null;
    }

    static int Main(string[] args)
    {
        string doc = Option(args, "-doc");
        string tst = Option(args, "-tst") ?? doc + ".tst";
        string hashName = (Option(args, "-hash") ?? "sha256").ToLowerInvariant();
        if (args.Length == 0 || args[0] != "get" || doc == null || !File.Exists(doc))
        {
            Console.WriteLine("Chyba: dokument pro časové razítko nebyl nalezen (" + doc + ").");
            return 1;
        }
        byte[] hash;
        using (HashAlgorithm algorithm = hashName == "sha1" ? (HashAlgorithm)SHA1.Create() : SHA256.Create())
            hash = algorithm.ComputeHash(File.ReadAllBytes(doc));
        string hex = BitConverter.ToString(hash).Replace("-", "");
        DateTime time = DateTime.UtcNow;
        string stampTime = time.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
        string serial;
        using (SHA256 sha = SHA256.Create())
            serial = BitConverter.ToString(sha.ComputeHash(Encoding.ASCII.GetBytes(hex + stampTime)), 0, 6).Replace("-", "");
        File.WriteAllText(tst, "TimeStampToken" + Environment.NewLine + "HashAlgorithm: " + hashName + Environment.NewLine +
            "MessageImprint: " + hex + Environment.NewLine + "GenTime: " + stampTime + Environment.NewLine + "SerialNumber: " + serial + Environment.NewLine);
        Console.WriteLine("ICATspClient get");
        Console.WriteLine("Dokument:           " + doc);
        Console.WriteLine("Otisk (" + hashName + "):".PadRight(13 - hashName.Length) + hex);
        Console.WriteLine("Čas razítka:        " + stampTime);
        Console.WriteLine("Sériové číslo:      " + serial);
        Console.WriteLine("Razítko uloženo:    " + tst);
        return 0;
    }
}
