/*
 * Process-wide, thread-safe map from a Type to a string, filled and read by its callers.
 */
using System;
using System.Collections.Concurrent;

namespace ExportImportBridge.Core
{
    internal static class ReflectionCache
    {
        public static readonly ConcurrentDictionary<Type, string> TypeNameCache = new ConcurrentDictionary<Type, string>();
    }
}
