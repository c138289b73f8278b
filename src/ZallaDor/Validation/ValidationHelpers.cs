/*
 * Resolves dotted member paths against an object by reflection and defines the result and enum
 * types used to report validation outcomes. GetMemberValue splits a path such as "Orders[2].Total"
 * into segments and calls DoGetMemberValue for each one in turn, so each segment is read from the
 * value the previous segment produced. A null at any step stays null to the end.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ZallaDor.Validation
{
    public static class ValidationHelpers
    {
        /// <summary>
        /// Reads a field or property by name; any other member kind, no match, or any exception
        /// (including a null dataObject) yields null.
        /// </summary>
        private static object DoGetMemberValue(object dataObject, string memberName)
        {
            object result = null;
            try
            {
                // When several members share the name, only the first returned is used.
                MemberInfo[] members = dataObject.GetType().GetMember(memberName);
                if (members.Length > 0)
                    switch (members[0].MemberType)
                    {
                        case MemberTypes.Field:
                            result = ((FieldInfo)members[0]).GetValue(dataObject);
                            break;
                        case MemberTypes.Property:
                            result = ((PropertyInfo)members[0]).GetValue(dataObject, null);
                            break;
                    }
            }
            catch (Exception) { }
            return result;
        }
        public static object GetMemberValue(object dataObject, string memberNamePath)
        {
            // Each segment may end in "[n]", where n is a zero-based position used only when the
            // value read is an ArrayList.
            var names = memberNamePath.Split('.');
            int memberIndex = 0;
            int i = -1;
            Array.ForEach(names, delegate (string path)
            {
                i = path.IndexOf('[');
                string parseString;
                if (i > -1)
                {
                    // For "Orders[2]", i is 6, so Substring(7, 1) gives "2"; the last character is
                    // skipped whatever it is, and a non-numeric index makes int.Parse throw out of
                    // this method.
                    memberIndex = int.Parse(path.Substring(i + 1, path.Length - i - 2));
                    parseString = path.Substring(0, i);
                }
                else
                {
                    memberIndex = -1;
                    parseString = path;
                }
                dataObject = DoGetMemberValue(dataObject, parseString);
                // If the value is not an ArrayList, the index is ignored and the whole value is
                // passed to the next segment.
                if (dataObject is System.Collections.ArrayList && memberIndex > -1)
                {
                    dataObject = ((System.Collections.ArrayList)dataObject)[memberIndex];
                }
            });

            // This holds the value of the last segment, or null if any step failed.
            return dataObject;
        }
    }

    public class ValidationResult
    {
        public bool IsValid { get; set; }
        public List<ErrorElement> ErrorElements { get; set; }
        public ValidationResult()
        {
            ErrorElements = new List<ErrorElement>();
        }
    }

    public enum ValidationDataTypes
    {
        Unknown,
        Bool,
        DateTime,
        String,
        Long,
        Decimal
    }

    public enum ValidationErrorTypes
    {
        Unknown,
        Required,
        DataType,
        Range,
        Regex,
        Constrain,
        Format
    }


}
