/*
 * Stores one memory value per id; Save overwrites an existing entry rather than calling Add, so
 * saving the same id again never throws.
 */
using System.Collections.Generic;

namespace ProcessController
{
    public class LastMemorySaver : Dictionary<string, long>
    {
        public void Save(string id, long processMemory)
        {
            if (this.ContainsKey(id))
            {
                this[id] = processMemory;
            }
            else
            {
                this.Add(id, processMemory);
            }
        }
    }
}
