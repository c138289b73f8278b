/*
 * Trims string values on Entity Framework entities so they fit the maximum lengths declared in the
 * model. AutoTruncateStringToMaxLength walks every tracked entry and shortens each string property
 * that has a MaxLength annotation. It records every cut in lastLog. The length map is built from
 * the model once, then kept in a static cache. PLTruncate applies the same trimming to a single
 * object through a temporary PostLineContext.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF
{
    public static class DbContextExtensions
    {
        /// <summary>
        /// Holds only the truncations made by the most recent AutoTruncateStringToMaxLength call,
        /// because each call clears it first. Each line has the form "name : old &gt;&gt;&gt; new".
        /// </summary>
        public static string lastLog;
        /// <summary>
        /// Static and filled on the first call. Every later call reuses it, whichever DbContext is
        /// passed.
        /// </summary>
        private static Dictionary<IProperty, int> _maxLengthMetadataCache;

        /// <summary>
        /// Adding the object makes the temporary context track it, so its string properties are
        /// shortened in place. The context is disposed without saving, and the same instance is
        /// returned.
        /// </summary>
        public static object PLTruncate(this object o)
        {
            using (var db = new Models.PostLineContext())
            {
                db.Add(o);
                db.AutoTruncateStringToMaxLength();
                return o;
            }
        }

        private static Dictionary<IProperty, int> GetMaxLengthMetadata(
            this DbContext db)
        {
            // Built only when the cache is still null, from the model of the context used in that
            // first call.
            if (_maxLengthMetadataCache == null)
            {
                _maxLengthMetadataCache =
                    new Dictionary<IProperty, int>();

                foreach (var entityType in
                    db.Model.GetEntityTypes())
                    foreach (var property in
                        entityType.GetProperties())
                    {
                        IAnnotation annotation =
                            property
                            .GetAnnotations()
                            .FirstOrDefault(
                                a => a.Name == "MaxLength");

                        if (annotation != null)
                        {
                            int maxLength =
                                Convert.ToInt32(
                                    annotation.Value);
                            // Annotations whose value converts to zero or less are ignored, so
                            // those properties are never truncated.
                            if (maxLength > 0)
                                _maxLengthMetadataCache[property]
                                    = maxLength;
                        }
                    }
            }

            return _maxLengthMetadataCache;
        }

        public static void AutoTruncateStringToMaxLength(
            this DbContext db)
        {
            // Cleared before the null checks, so a call that finds nothing to process still
            // empties the log.
            lastLog = "";

            IEnumerable<EntityEntry> entries = null;
            if (db != null)
            {
                var changeTracker = db.ChangeTracker;
                if (changeTracker != null)
                {
                    entries = changeTracker.Entries();
                }
            }
            // A null context or change tracker means there is nothing to process, and the call
            // returns without changes.
            if (entries == null)
            {
                return;
            }

            Dictionary<IProperty, int> maxLengthMetadata =
                db.GetMaxLengthMetadata();

            foreach (var entityEntry in entries)
            {
                // Only string-typed properties with non-null current values are considered. Nulls
                // stay null.
                foreach (var property in
                    entityEntry
                    .CurrentValues
                    .Properties
                    .Where(
                        p => p.ClrType == typeof(string)))
                    if (entityEntry
                        .CurrentValues[property.Name] != null)
                    {
                        string value =
                            entityEntry
                            .CurrentValues[property.Name]
                            .ToString();

                        if (maxLengthMetadata.ContainsKey(property))
                        {
                            int maxLength = maxLengthMetadata[property];
                            value =
                              TruncateString(
                                  value,
                                  maxLength,
                                  property.Name);
                        }

                        // The value is written back even when it was not shortened or has no known
                        // limit.
                        entityEntry.CurrentValues[property.Name] = value;
                    }
            }
        }

        private static string TruncateString(
            string value,
            int maxLength,
            string name)
        {
            // An empty string is returned as is and never logged.
            if (String.IsNullOrEmpty(value))
                return value;

            if (value.Length <= maxLength)
                return value;

            // Keeps the first maxLength characters. With a limit of 5, "Praha 10" becomes "Praha",
            // and the cut is appended to lastLog.
            var returned = value.Substring(0, maxLength);

            lastLog += name + " : " + value + " >>> " + returned + Environment.NewLine;

            return returned;
        }
    }
}
