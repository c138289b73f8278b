/*
 * Fills objects with fake test data using the Bogus library and reflection. Generate builds a
 * Faker<T> through CreateFakerForType, whose finishing step hands each new instance to
 * PopulateObject. That method walks the public readable and writable instance properties and fills
 * null or empty ones by kind: lists, strings chosen by property name, nullable value types and
 * nested classes, which it creates and fills recursively. A set of the types currently on the
 * recursion path is shared across the recursive calls, so a type that contains itself is not
 * filled endlessly. A non-zero seed replaces Bogus's global randomizer seed, which then affects
 * every later generation in the process.
 */
using System;
using System.Linq;

namespace ZallaDor.PostLine.DataEF
{
    public static class TestDataGenerator
    {
        /// <summary>
        /// Inclusive bounds for how many elements an empty list property receives; Bogus Random.Int
        /// includes both ends, so a list gets 1 to 3 items.
        /// </summary>
        private const int MinListItems = 1;
        private const int MaxListItems = 3;

        /// <summary>
        /// Generuje jednu instanci typu T s fake daty.
        /// </summary>
        public static T Generate<T>(int seed = 0) where T : class, new()
        {
            // Seed 0 keeps the current global Bogus seed; any other value reseeds Bogus.Randomizer
            // for every faker created afterwards, not only for this call.
            if (seed != 0) Bogus.Randomizer.Seed = new Random(seed);

            var faker = CreateFakerForType<T>();
            return faker.Generate();
        }

        /// <summary>
        /// Generuje count instancí typu T s fake daty (počet = count).
        /// </summary>
        public static System.Collections.Generic.List<T> Generate<T>(int count, int seed = 0) where T : class, new()
        {
            // A call with a single int argument binds to the seed-only overload above, because C#
            // prefers the candidate that needs no default value, so getting a list takes both
            // arguments or a named count.
            if (seed != 0) Bogus.Randomizer.Seed = new Random(seed);

            var faker = CreateFakerForType<T>();
            return faker.Generate(count);
        }

        /// <summary>
        /// Vrátí Bogus Faker<T> nastavený tak, aby vyplnil public instanční vlastnosti T.
        /// </summary>
        public static Bogus.Faker<T> CreateFakerForType<T>() where T : class, new()
        {
            var faker = new Bogus.Faker<T>();

            // Activator needs a parameterless constructor, which the new() constraint on T
            // guarantees.
            faker.CustomInstantiator(f => Activator.CreateInstance<T>());

            // No Bogus rules are registered, so every value comes from this step: PopulateObject
            // runs on each instance after it is created, for single and list generation alike.
            faker.FinishWith((f, obj) =>
            {
                PopulateObject(f, obj);
            });

            return faker;
        }

        /// <summary>
        /// Naplní public instanční a zapisovatelné vlastnosti v objektu obj.
        /// </summary>
        public static void PopulateObject<T>(Bogus.Faker f, T obj) where T : class
        {
            // Starts a fresh, empty path set, so each top-level object is filled independently.
            PopulateObject(f, (object)obj, new System.Collections.Generic.HashSet<Type>());
        }

        // sleduje cestu rekurzí, aby se zabránilo nekonečné smyčce u cyklických typů
        public static void PopulateObject(Bogus.Faker f, object obj, System.Collections.Generic.HashSet<System.Type> path)
        {
            if (obj == null) return;
            var t = obj.GetType();
            // pokud jsme už v této cestě navštívili typ, skonči (zabrání nekonečné rekurzi)
            if (!path.Add(t)) return;
            try
            {
                var props = t.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                             .Where(p => p.CanRead && p.CanWrite);

                // pro rychlý lookup mapujeme statická pole Faker<T> podle typu (pokud existují)
                var fakerFields = typeof(TestDataGenerator)
                    .GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Where(fi => fi.FieldType.IsGenericType && fi.FieldType.GetGenericTypeDefinition() == typeof(Bogus.Faker<>))
                    .ToDictionary(fi => fi.FieldType.GetGenericArguments()[0], fi => fi);

                foreach (var prop in props)
                {
                    try
                    {
                        // Getter, setter and creation exceptions for a property are caught below,
                        // so a failure leaves only that property unfilled.
                        var val = prop.GetValue(obj);
                        var pt = prop.PropertyType;

                        // Handle generic List<T> properties by trying to populate elements (use a static Faker<T> field if available)
                        if (pt.IsGenericType && pt.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>))
                        {
                            // A null list is replaced with a new empty list of the property's own
                            // type before filling.
                            if (val == null)
                            {
                                // instantiate empty list
                                var listObj = Activator.CreateInstance(pt) as System.Collections.IList;
                                prop.SetValue(obj, listObj);
                                val = listObj;
                            }

                            var containsList = val as System.Collections.IList;
                            // Only empty lists are filled; a list that already has items is left
                            // as it is.
                            if (containsList != null && containsList.Count == 0)
                            {
                                var elemType = pt.GetGenericArguments()[0];

                                // try to use preferred Faker for element type
                                if (fakerFields.TryGetValue(elemType, out var fFieldForElem) && fFieldForElem != null)
                                {
                                    var fakerObj = fFieldForElem.GetValue(null);
                                    // Generate(int) is looked up by reflection because the element
                                    // type is known only at run time.
                                    var generateMethod = fakerObj.GetType().GetMethod("Generate", new Type[] { typeof(int) });
                                    if (generateMethod != null)
                                    {
                                        int count = f.Random.Int(MinListItems, MaxListItems);
                                        var generated = generateMethod.Invoke(fakerObj, new object[] { count }) as System.Collections.IList;
                                        if (generated != null)
                                        {
                                            foreach (var g in generated) containsList.Add(g);
                                        }
                                        // Skips the fallback so the list is not filled twice.
                                        continue;
                                    }
                                }

                                // fallback: create instances directly and populate them recursively
                                for (int i = 0; i < f.Random.Int(MinListItems, MaxListItems); i++)
                                {
                                    // The loop bound is drawn anew on each test. The first element
                                    // is always added, a second only if the next draw is 2 or 3,
                                    // and a third only if the draw after that is 3, so lengths
                                    // stay 1 to 3 but lean short. A type without a parameterless
                                    // constructor, such as string, throws here and the list stays
                                    // empty.
                                    var elem = Activator.CreateInstance(elemType);
                                    // Elements share the path, so an element whose type is already
                                    // being filled keeps its constructor defaults.
                                    PopulateObject(f, elem, path);
                                    containsList.Add(elem);
                                }
                            }

                            continue;
                        }

                        // Primitive / simple types
                        if (pt == typeof(string))
                        {
                            // Only null or empty strings are replaced. Branches are tested in
                            // order and the first substring match wins: PhoneNumber gets a phone
                            // number rather than a 20-character reference, and TypeId hits the id
                            // rule before the code and type rule.
                            if (string.IsNullOrEmpty(val as string))
                            {
                                // try to produce realistic string values for some known property names
                                var name = prop.Name.ToLowerInvariant();
                                if (name.Contains("email") || name.Contains("e_mail") || name.Contains("mail"))
                                {
                                    prop.SetValue(obj, f.Internet.Email());
                                }
                                else if (name.Contains("phone") || name.Contains("telefon") || name.Contains("phonenumber"))
                                {
                                    prop.SetValue(obj, f.Phone.PhoneNumber());
                                }
                                else if (name.Contains("identification") || name.Contains("identifikac") || name.Contains("id"))
                                {
                                    // Yields CZ followed by an eight-digit number, for example
                                    // CZ12345678.
                                    prop.SetValue(obj, $"CZ{f.Random.Long(10000000L, 99999999L)}");
                                }
                                else if (name.Contains("mrn") || name.Contains("grn") || name.Contains("lrn"))
                                {
                                    // Bogus Replace turns each # into a random digit and ? into a
                                    // random letter, giving 19 characters with CZ in third and
                                    // fourth place.
                                    prop.SetValue(obj, f.Random.Replace("##CZ##########?####"));
                                }
                                else if (name.Contains("currency"))
                                {
                                    prop.SetValue(obj, f.PickRandom(new[] { "EUR", "USD", "CZK" }));
                                }
                                else if (name.Contains("code") || name.Contains("kod") || name.Contains("type"))
                                {
                                    prop.SetValue(obj, f.Random.AlphaNumeric(6));
                                }
                                else if (name.Contains("reference") || name.Contains("number") || name.Contains("cislo") || name.Contains("administrative"))
                                {
                                    prop.SetValue(obj, f.Random.AlphaNumeric(20));
                                }
                                else if (name.Contains("name") || name.Contains("nazev") || name.Contains("company"))
                                {
                                    prop.SetValue(obj, f.Company.CompanyName());
                                }
                                else if (name.Contains("city") || name.Contains("mesto"))
                                {
                                    prop.SetValue(obj, f.Address.City());
                                }
                                else
                                {
                                    // Names matching no rule get a lorem sentence.
                                    prop.SetValue(obj, f.Lorem.Sentence());
                                }
                            }
                            continue;
                        }

                        // For a nullable type this is the wrapped value type; otherwise it is the
                        // property type itself.
                        var underlying = Nullable.GetUnderlyingType(pt) ?? pt;

                        if (Nullable.GetUnderlyingType(pt) != null)
                        {
                            // nullable value type
                            if (val == null)
                            {
                                // Only a null nullable int, long, decimal, bool or DateTime is
                                // set. Ints fall in 0 to 999, decimals in 1 to 1000000 rounded to
                                // two places, and dates in the last 30 days.
                                if (underlying == typeof(int)) prop.SetValue(obj, f.Random.Int(0, 999));
                                else if (underlying == typeof(long)) prop.SetValue(obj, f.Random.Long(0L == 0 ? 1 : 1L, 999999L));
                                else if (underlying == typeof(decimal)) prop.SetValue(obj, Math.Round(f.Random.Decimal(1m, 1000000m), 2));
                                else if (underlying == typeof(bool)) prop.SetValue(obj, f.Random.Bool());
                                else if (underlying == typeof(DateTime)) prop.SetValue(obj, f.Date.Recent(30));
                            }
                            // Every nullable type returns here, so nullable enums and other
                            // unlisted nullable types stay null and never reach the enum or class
                            // branches.
                            continue;
                        }

                        if (underlying.IsEnum)
                        {
                            // pick random enum value if currently null
                            try
                            {
                                var vals = Enum.GetValues(underlying);
                                if (vals.Length > 0)
                                {
                                    if (val == null)
                                    {
                                        prop.SetValue(obj, vals.GetValue(f.Random.Int(0, vals.Length - 1)));
                                    }
                                }
                            }
                            catch
                            {
                                // ignore
                            }
                            continue;
                        }

                        // Non-nullable value types such as int, decimal or DateTime match no
                        // branch and keep their current values.
                        if (underlying.IsClass && underlying != typeof(string))
                        {
                            // If nested object missing, try to create it and populate recursively (only once per type in this pass)
                            if (val == null)
                            {
                                // if already in path, skip to avoid infinite recursion
                                if (path.Contains(underlying)) continue;
                                // A null property whose type is already on the path was skipped
                                // just above and stays null, which breaks cycles such as A to B to
                                // A. Interfaces, abstract types and classes without a
                                // parameterless constructor throw here, and the property stays
                                // null.
                                var child = Activator.CreateInstance(underlying);
                                // The new child is assigned before recursion, so it stays attached
                                // even if some of its own properties cannot be filled.
                                prop.SetValue(obj, child);
                                val = child;
                            }

                            // always attempt to populate nested child recursively
                            PopulateObject(f, val, path);
                            continue;
                        }
                    }
                    catch
                    {
                        // swallow per-property exceptions to keep the generation robust
                    }
                }
            }
            finally
            {
                // Runs even if reflection throws, keeping the shared path right for the caller's
                // remaining properties.
                path.Remove(t);
            }
        }
    }
}
