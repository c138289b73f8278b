/*
 * Copies an object graph by reflection. DeepCopy creates a fresh map from originals to copies and
 * hands it to the recursive Kopie. Kopie shallow-clones each object, records it in the map before
 * visiting its fields, then replaces every field or array element whose type is outside
 * JeNeměnný's list with a copy of its own.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZallaDor.PostLine.DataEF.ObjectExtensions;
using ZallaDor.PostLine.DataEF.ObjectExtensions.ArrayExtensions;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Hluboká kopie objektu (záznamu dokladu, položky ...): kopírují se všechna pole včetně
    /// vnořených objektů, seznamů a polí; objekt, na který vede více odkazů, se zkopíruje jednou,
    /// takže i cykly zůstanou zachované. Řetězce a jiné neměnné hodnoty se sdílejí.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// MemberwiseClone is protected on object, so it is fetched once through reflection;
        /// invoking it gives a shallow copy of the same runtime type without running a constructor.
        /// </summary>
        private static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// S removeUUID dostanou všechny kopírované objekty UUID = Guid.Empty, aby se kopie uložila
        /// jako nový záznam.
        /// </summary>
        public static T DeepCopy<T>(this T original, bool removeUUID = false)
        {
            return (T)Kopie(original, new Dictionary<object, object>(new ReferenceEqualityComparer()), removeUUID);
        }

        private static object Kopie(object original, IDictionary<object, object> zkopírované, bool removeUUID)
        {
            if (original == null)
                return null;
            Type typ = original.GetType();
            if (JeNeměnný(typ))
                return original;
            if (zkopírované.TryGetValue(original, out object hotová))
                return hotová;
            // Fields holding delegates, such as event handlers, are null in the copy.
            if (typeof(Delegate).IsAssignableFrom(typ))
                return null;

            object kopie = memberwiseClone.Invoke(original, null);
            // Registering the copy before the fields are visited ends cycles: in A → B → A, the
            // second visit to A finds it in the map and returns the copy made first.
            zkopírované.Add(original, kopie);

            if (typ.IsArray)
            {
                if (!JeNeměnný(typ.GetElementType()))
                {
                    Array pole = (Array)kopie;
                    pole.ForEach((a, pozice) => a.SetValue(Kopie(a.GetValue(pozice), zkopírované, removeUUID), pozice));
                }
                return kopie;
            }

            // Fields are read type by type up the base chain, because GetFields on a derived type
            // does not return the private fields of its base classes.
            for (Type t = typ; t != null; t = t.BaseType)
            {
                foreach (FieldInfo pole in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Fields of these types already hold their values from MemberwiseClone, so
                    // they are skipped.
                    if (JeNeměnný(pole.FieldType))
                        continue;
                    pole.SetValue(kopie, Kopie(pole.GetValue(original), zkopírované, removeUUID));
                }
            }

            // removeUUID applies to every copied non-array object, nested ones included, and only
            // to a public writable Guid property named UUID; arrays return before reaching this
            // step.
            if (removeUUID)
            {
                PropertyInfo uuid = typ.GetProperty("UUID", BindingFlags.Instance | BindingFlags.Public);
                if (uuid != null && uuid.PropertyType == typeof(Guid) && uuid.CanWrite)
                    uuid.SetValue(kopie, Guid.Empty);
            }
            return kopie;
        }

        private static bool JeNeměnný(Type typ)
        {
            // A nullable type counts as immutable when its underlying type does, e.g. int? or
            // DateTime?; any other struct is copied field by field.
            return typ.IsPrimitive || typ.IsEnum || typ == typeof(string) || typ == typeof(decimal) || typ == typeof(DateTime)
                || typ == typeof(DateTimeOffset) || typ == typeof(TimeSpan) || typ == typeof(Guid)
                || (Nullable.GetUnderlyingType(typ) is Type podklad && JeNeměnný(podklad));
        }
    }
}
