/*
 * Maps keys to description texts so that callers can look up a description, and it falls back to
 * the key itself when none was registered.
 */
#region Using Directives

using System.Collections.Generic;

#endregion
namespace ZallaDor.Reports
{
    public class DescriptionHelper
    {
        Dictionary<string, string> _dictionary;
        #region Constructor

        public DescriptionHelper()
        {
           _dictionary = new Dictionary<string, string>();
        }
        #endregion
        // Add
        public void Add(string key, string value)
        {
            // Duplicate keys are ignored, so the first value added for a key is kept.
            if (!_dictionary.ContainsKey(key))
            {
                _dictionary.Add(key, value);
            }
          
        }
        /// <summary>
        ///  vrátí popis k parametru při jeho neexistenci vrátí parametr
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetDescription(string key)
        {
            // A null or empty key is returned unchanged, with no lookup.
            if (!string.IsNullOrEmpty(key)&& _dictionary.ContainsKey(key))
            {
                return _dictionary[key];
            }
            else
                return key;
           
        }
    }
}
