/*
 * Builds the group and module hierarchy from XmlHierarchie.xml. Each Skupina element becomes a
 * group, and each direct Modul child becomes one of its modules, unless its "dev" attribute names
 * an app setting that is not "true". Order follows the file. A missing attribute, an unknown enum
 * name or a non-numeric number throws and leaves the groups read so far in the list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using meltaRex.Base.Enums;

namespace meltaRex.Base
{
    public class Skupina
    {
        private string jmeno;
        private int cislo;
        private TypSkupinyEnum typSkupiny;

        public TypSkupinyEnum TypSkupiny
        {
            get { return typSkupiny; }
            set { typSkupiny = value; }
        }

        public string Jmeno
        {
            get { return jmeno; }
            set { jmeno = value; }
        }

        public int Cislo
        {
            get { return cislo; }
            set { cislo = value; }
        }

        public string GetPopiskaProModul(Modul modul)
        {
            // Example: group number 2 and module 3 named "Vyvoz" give "2.3  Vyvoz", with two
            // spaces before the name.
            return string.Format(Cislo.ToString() + "." + modul.Cislo.ToString() + "  " + modul.Jmeno);
        }

        public Moduly Moduly = new Moduly();
    }

    public class Skupiny : List<Skupina>
    {
        public void Init()
        {
            var doc = new XmlDocument();
            // A relative path, so the file is looked up from the process's current directory.
            doc.Load("XmlHierarchie.xml");

            // GetElementsByTagName matches Skupina elements at any depth, not only under the root.
            foreach (XmlNode wn in doc.GetElementsByTagName("Skupina"))
            {
                Skupina skupina = new Skupina();
                // Enum.Parse is case-sensitive here and throws ArgumentException for a name that
                // is not a TypSkupinyEnum member.
                skupina.TypSkupiny = (TypSkupinyEnum)Enum.Parse(typeof(TypSkupinyEnum), wn.Attributes["id"].Value);
                skupina.Jmeno = wn.Attributes["jmeno"].Value;
                skupina.Cislo = Convert.ToInt32(wn.Attributes["cislo"].Value);

                // The group is added before its modules are read, so a group keeps its place even
                // if it ends up with no modules.
                Add(skupina);

                foreach (XmlNode node in wn.ChildNodes)
                {
                    if (node.Name == "Modul")
                    {
                        Modul modul = new Modul();
                        modul.TypModulu = (TypModuluEnum)Enum.Parse(typeof(TypModuluEnum), node.Attributes["id"].Value);
                        modul.Cislo = Convert.ToInt32(node.Attributes["cislo"].Value);
                        modul.Jmeno = node.Attributes["jmeno"].Value;

                        string dev = "";
                        try
                        {
                            // An empty dev value counts the same as a missing attribute.
                            dev = node.Attributes["dev"] != null ? node.Attributes["dev"].Value : "";
                        }
                        catch
                        {
                        }

                        // A module with no dev attribute is always kept. Otherwise it is kept only
                        // if the app setting of that name is "true", ignoring case and surrounding
                        // spaces. A missing setting drops the module.
                        if (dev == null
                            || dev.Length == 0
                            || System.Configuration.ConfigurationSettings.AppSettings[dev] != null && System.Configuration.ConfigurationSettings.AppSettings[dev].ToLower().Trim() == "true")
                        {
                            skupina.Moduly.Add(modul);
                        }
                    }
                }
            }
        }
    }
}
