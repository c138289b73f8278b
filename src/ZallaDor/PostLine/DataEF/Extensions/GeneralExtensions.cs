/*
 * Fills objects with fake test data, reports pending Entity Framework changes as text, and copies
 * or serializes objects through Json.NET. PopulateWithTestData hands a Bogus faker to
 * TestDataGenerator. BuildChangesReport reads the context's change tracker and prints one header
 * per changed entity, followed by its non-key properties. DeepCopyJson and ToJsonString share the
 * same serializer settings and can both pass their JSON through RemoveUUID before returning or
 * deserializing it.
 */
using Bogus;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Newtonsoft.Json;
using ZallaDor.PostLine.DataEF.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ZallaDor.PostLine.DataEF.Extensions;

public static class GeneralExtensions
{
    public static void PopulateWithTestData<T>(this T obj, int seed = 0) where T : class
    {
        if (obj == null) throw new ArgumentNullException(nameof(obj));

        // A seed of zero leaves Bogus's static Randomizer.Seed untouched. Any other seed replaces
        // it process-wide, so every faker created afterwards also becomes repeatable.
        if (seed != 0)
            Randomizer.Seed = new Random(seed);

        var faker = new Faker("en");
        TestDataGenerator.PopulateObject(faker, obj);
    }

    public static string BuildChangesReport(this PostLineContext ctx)
    {
        // Runs detection first so that edits made to tracked entities show up as Modified before
        // the states are filtered. Unchanged and Detached entries are excluded.
        ctx.ChangeTracker.DetectChanges();

        var sb = new StringBuilder();

        List<EntityEntry> changed = ctx.ChangeTracker
            .Entries()
            .Where(e => e.State is EntityState.Added or EntityState.Modified or EntityState.Deleted)
            .ToList();

        foreach (EntityEntry e in changed)
        {
            // type & key
            string type = e.Metadata.ClrType.Name;
            var keyProps = e.Metadata.FindPrimaryKey()
                                      ?.Properties
                                      .Select(p => p.Name)
                                      .ToHashSet() ?? new HashSet<string>();

            // Deleted rows show their original key values, and all other rows show current values.
            // A composite key prints as "OrderId=5, LineNo=2".
            string keyStr = e.Metadata.FindPrimaryKey() == null
                ? "(no key)"
                : string.Join(", ",
                              e.Metadata.FindPrimaryKey()!.Properties
                               .Select(p => $"{p.Name}={Format(e.State == EntityState.Deleted ? e.Property(p.Name).OriginalValue : e.Property(p.Name).CurrentValue)}"));

            sb.AppendLine($"{type} [{e.State}]  Key: {keyStr}");

            switch (e.State)
            {
                case EntityState.Modified:
                    // Lists only the properties flagged as modified, as old → new. Key properties
                    // are left out because they already appear in the header.
                    foreach (PropertyEntry p in e.Properties)
                        if (p.IsModified && !keyProps.Contains(p.Metadata.Name))
                            sb.AppendLine($"  • {p.Metadata.Name}: {Format(p.OriginalValue)} → {Format(p.CurrentValue)}");
                    break;

                case EntityState.Added:
                    foreach (var p in e.Properties.Where(p => !keyProps.Contains(p.Metadata.Name)))
                        sb.AppendLine($"  + {p.Metadata.Name}: {Format(p.CurrentValue)}");
                    break;

                case EntityState.Deleted:
                    foreach (var p in e.Properties.Where(p => !keyProps.Contains(p.Metadata.Name)))
                        sb.AppendLine($"  - {p.Metadata.Name}: {Format(p.OriginalValue)}");
                    break;
            }
        }

        // The report says "No pending changes." when there are no Added, Modified or Deleted
        // entries.
        return changed.Count == 0 ? "No pending changes." : sb.ToString();

        // DateTime values print to the second, and byte arrays print only their length, such as
        // "byte[16]".
        static string Format(object? v) =>
            v switch
            {
                null => "null",
                DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss"),
                byte[] b => $"byte[{b.Length}]",
                _ => v.ToString()!
            };
    }

    /// <summary>
    /// Deep-copies by serializing and then deserializing. Because reference loops are ignored,
    /// members that would close a cycle are dropped rather than copied. If UUID fields are
    /// stripped, the copy's UUID keeps whatever value its constructor leaves.
    /// </summary>
    public static T DeepCopyJson<T>(this T obj, bool removeUUID = false, bool keepFirstUUID = false)
    {
        if (obj == null) throw new ArgumentNullException(nameof(obj), "Argument cannot be null");

        var settings = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };

        string serialized = JsonConvert.SerializeObject(obj, settings);

        if (removeUUID)
            serialized = RemoveUUID(serialized, keepFirstUUID);

        return JsonConvert.DeserializeObject<T>(serialized, settings)!;
    }

    public static string ToJsonString<T>(this T obj, bool removeUUID = false, bool keepFirstUUID = false, Formatting formatting = Formatting.None)
    {
        if (obj == null) throw new ArgumentNullException(nameof(obj), "Argument cannot be null");

        var settings = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };

        // Formatting only controls indentation. The output is otherwise the same as the JSON that
        // DeepCopyJson deserializes.
        string serialized = JsonConvert.SerializeObject(obj, formatting, settings);

        if (removeUUID)
            serialized = RemoveUUID(serialized, keepFirstUUID);

        return serialized;
    }

    public static T FromJsonString<T>(this string json)
    {
        // An empty string is rejected the same way as null.
        if (string.IsNullOrEmpty(json)) throw new ArgumentNullException(nameof(json), "Argument cannot be null or empty");

        return JsonConvert.DeserializeObject<T>(json)!;
    }

    private static string RemoveUUID(string serialized, bool keepFirstUUID = false)
    {
        bool isFirstUUID = true;

        // Matches a "UUID" field with a GUID-shaped string value, including an optional comma and
        // whitespace on either side.
        serialized = Regex.Replace(serialized, @"(,\s*)?""UUID"":\s*""[a-fA-F0-9]{8}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{12}""(,\s*)?", match =>
        {
            // With keepFirstUUID set, the first match in text order is kept. Every later match is
            // removed.
            if (isFirstUUID && keepFirstUUID)
            {
                isFirstUUID = false; // Preskoči zamenjavo POSAMEZNEGA UUID polja
                return match.Value;
            }

            // When commas sit on both sides, one is kept so that the neighbouring fields stay
            // separated, as in {"A":1, "UUID":"…", "B":2} → {"A":1,"B":2}.
            if (match.Groups[1].Success && match.Groups[2].Success)
                return ","; // Ohrani eno vejico

            return ""; // Odstrani celotno polje
        });

        return serialized;
    }
}
