/*
 * Records the current process's private memory and writes it as one self-closing XML value element
 * with time, size and growth in MB. The static reading and Saver are shared by every instance, so
 * each construction stores the previous reading under the process id before replacing it.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Security;

namespace ProcessController
{
    public class ProcessValue
    {
        public static LastMemorySaver Saver = new LastMemorySaver();
        private static long processMemory = 0L;
       
        DateTime timeStamp;
        string id;
        String assembly = "";
        String popis = "";

        public ProcessValue(string assembly, string popis)
        {
            timeStamp = DateTime.UtcNow;
            Process currentProcess = Process.GetCurrentProcess();
            id = currentProcess.Id.ToString();
            // On the first construction the stored reading is 0, so the growth equals the full
            // size.
            Saver.Save(id, processMemory);
            processMemory = currentProcess.PrivateMemorySize64;
            this.assembly = assembly;
            this.popis = popis;
        }

        public string GetAsXmlString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<value");
            // Both figures use the static reading at call time; for example, a stored 100 MB and a
            // current 120 MB give narustMB 20.
            sb.Append(String.Format(" cas=\"{0}\" pametMB=\"{1}\" narustMB=\"{4}\" assembly=\"{2}\" popis=\"{5}\" procesId=\"{3}\""
                , timeStamp.ToString("yyyy-MM-ddTHH:mm:ssZ")
                , (decimal)processMemory / 1024m / 1024m
                , SecurityElement.Escape(assembly)
                , id
                , (decimal)(processMemory - Saver[id]) / 1024m / 1024m
                , SecurityElement.Escape(popis)));
            sb.AppendLine(" />");
            return sb.ToString();
        }

    }
}
