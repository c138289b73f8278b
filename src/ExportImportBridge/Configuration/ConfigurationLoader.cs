/*
 * Turns a signed YAML rules file into an ExportImportConfiguration. It first verifies the
 * signature, then deserializes the whole file into ConfigurationRoot. If the address YAML sits
 * next to it, it overwrites each export's ExportDir by export name. It then converts the raw
 * definitions into export rules, filter conditions and either Excel column or nested XML element
 * mappings. An unsigned file or any failure outside the address step yields null, not an empty
 * configuration, so callers must handle null.
 */
using ExportImportBridge.Core;
using ExportImportBridge.Extensions;
using ExportImportBridge.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using YamlDotNet.Serialization;
using YamlDotNet.Serialization.NamingConventions;

namespace ExportImportBridge.Configuration
{
    /// <summary>
    /// Načítá a převádí YAML konfiguraci na .NET objekty
    /// </summary>
    internal class ConfigurationLoader
    {
        /// <summary>
        /// Built with IgnoreUnmatchedProperties, so unknown YAML keys are skipped rather than
        /// failing the whole load.
        /// </summary>
        private readonly IDeserializer _deserializer;
        /// <summary>
        /// Used only to turn untyped Structure nodes back into YAML text, so that _deserializer can
        /// read them again as typed definitions.
        /// </summary>
        private readonly ISerializer _serializer;

        /// <summary>
        /// Vytvoří instanci načítače konfigurace
        /// </summary>
        public ConfigurationLoader()
        {
            // PascalCase naming means YAML keys must match the model property names as written,
            // for example ExportImportRules and ExportDir.
            _deserializer = new DeserializerBuilder()
                .WithNamingConvention(PascalCaseNamingConvention.Instance)
                .IgnoreUnmatchedProperties()
                .Build();

            _serializer = new SerializerBuilder()
                .WithNamingConvention(PascalCaseNamingConvention.Instance)
                .Build();
        }

        /// <summary>
        /// Načte konfiguraci ze zadané cesty
        /// </summary>
        public ExportImportConfiguration LoadConfiguration(string configFilePath)
        {
            try
            {
                var validator = new ConfigurationFileValidator();

                // Runs before any parsing, so a file whose content does not match its #SIG: line
                // is never deserialized.
                if (!validator.IsFileSigned(configFilePath))
                {
                    Logger.LogError("Konfigurační soubor není správně podepsán nebo je poškozen.");
                    return null;
                }

                string yamlContent = File.ReadAllText(configFilePath);
                // The signature line begins with '#', which YAML treats as a comment, so it does
                // not disturb deserialization.
                var configRoot = _deserializer.Deserialize<ConfigurationRoot>(yamlContent);

                try
                {
                    // Zkusit načíst Address soubor vedle hlavního YAML a aplikovat ExportDir overrides
                    var addrPath = Path.Combine(Path.GetDirectoryName(configFilePath) ?? string.Empty,
                                                Constants.FILE_ADDRESS_NAME);
                    // GetDirectoryName returns null for a root or bare path. The ?? fallback then
                    // combines the address file name with an empty directory, which resolves it
                    // against the current directory.
                    if (File.Exists(addrPath))
                    {
                        string addrContent = File.ReadAllText(addrPath);
                        var addressRoot = _deserializer.Deserialize<ExportAddressRoot>(addrContent);
                        // Overrides are applied to the raw definitions before conversion, so the
                        // converted rules already carry the replaced ExportDir.
                        MergeAddressOverrides(configRoot, addressRoot);
                    }
                    else
                    {
                        Logger.LogMessage($"Soubor Address nenalezen: {addrPath}. Pokračuji bez něj.");
                    }
                }
                catch (Exception exAddr)
                {
                    // Errors from the address file are only logged and the main configuration
                    // still loads, without any overrides.
                    Logger.LogError("Chyba při načítání souboru Address: " + exAddr.Message);
                    // Pokračovat i tehdy, levná chyba v address nesmí zablokovat načítání hlavní konfigurace
                }

                return ConvertToConfiguration(configRoot);
            }
            catch (Exception ex)
            {
                // Failures in reading, deserializing or converting the main file all end here and
                // return null.
                Logger.LogError("Chyba při načítání konfigurace: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Sloučí definice ExportDir z `ConfigurationRoot` (ExportImport YAML s Pascal keys)
        /// se souborem `ExportAddressRoot` a přepíše ExportDir podle názvu exportu.
        /// </summary>
        private void MergeAddressOverrides(ConfigurationRoot rulesRoot, ExportAddressRoot addressRoot)
        {
            // With no export definitions, or no address exports, there is nothing to override, and
            // the rules stay as loaded.
            if (rulesRoot == null || rulesRoot.ExportImportRules == null || rulesRoot.ExportImportRules.Exports == null)
                return;

            if (addressRoot == null || addressRoot.Exports == null)
                return;

            // Lookups ignore case, and a later address entry with the same name replaces an
            // earlier one. For example, address entries "Out" -> dirA and "out" -> dirB leave
            // "out" -> dirB, and an export named "OUT" receives dirB.
            var lookup = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var ad in addressRoot.Exports)
            {
                if (ad == null) continue;
                if (string.IsNullOrEmpty(ad.Name)) continue;
                // Entries without a directory are skipped, so an address file can never clear an
                // ExportDir to empty.
                if (string.IsNullOrEmpty(ad.ExportDir)) continue;
                lookup[ad.Name] = ad.ExportDir;
            }

            if (lookup.Count == 0) return;

            foreach (var ed in rulesRoot.ExportImportRules.Exports)
            {
                // An export with no File block is not given one, so any address override for it is
                // dropped.
                if (ed == null || ed.File == null) continue;
                if (string.IsNullOrEmpty(ed.Name)) continue;
                if (lookup.TryGetValue(ed.Name, out string newDir))
                {
                    ed.File.ExportDir = newDir;
                }
            }
        }

        /// <summary>
        /// Převádí definice z YAML na interní konfigurační objekty
        /// </summary>
        private ExportImportConfiguration ConvertToConfiguration(ConfigurationRoot configRoot)
        {
            var configuration = new ExportImportConfiguration();

            // Settings are replaced only when the YAML has a Settings block. Otherwise the value
            // set by the ExportImportConfiguration constructor stays.
            if (configRoot?.ExportImportRules?.Settings != null)
            {
                configuration.Settings = new ConfigurationSettings
                {
                    EnableExport = configRoot.ExportImportRules.Settings.EnableExport,
                    EnableImport = configRoot.ExportImportRules.Settings.EnableImport
                };
            }

            if (configRoot?.ExportImportRules?.Exports != null)
            {
                foreach (var exportDef in configRoot.ExportImportRules.Exports)
                {
                    // Null list items, such as a bare "-" in the YAML, are skipped and produce no
                    // rule.
                    if (exportDef != null)
                    {
                        var exportRule = ConvertExportRule(exportDef);
                        configuration.ExportRules.Add(exportRule);
                    }
                }
            }

            return configuration;
        }

        private ExportRule ConvertExportRule(ExportDefinition exportDef)
        {
            // Missing Rules or File blocks leave the matching fields null. Structure is always a
            // new, empty DocumentStructure, which ProcessStructure fills in.
            var rule = new ExportRule
            {
                Name = exportDef.Name,
                FilterRules = new DocumentFilterRules
                {
                    DocumentType = exportDef.Rules?.DocumentType
                },
                FileRules = new FileRule
                {
                    ExportDir = exportDef.File?.ExportDir,
                    Name = exportDef.File?.Name,
                    Type = exportDef.File?.Type,
                    Structure = new DocumentStructure()
                }
            };

            // Konverze podmínek
            if (exportDef.Rules?.Conditions != null)
            {
                foreach (var conditionDef in exportDef.Rules.Conditions)
                {
                    // Each YAML condition becomes its own FilterCondition holding exactly one
                    // value. Two conditions with the same Param stay as two entries.
                    var filterCondition = new FilterCondition
                    {
                        Param = conditionDef.Param,
                        Values = new List<string> { conditionDef.Value }
                    };
                    rule.FilterRules.Conditions.Add(filterCondition);
                }
            }

            // Konverze struktury
            if (exportDef.File?.Structure != null)
            {
                ProcessStructure(exportDef.File.Structure, rule.FileRules.Structure);
            }

            return rule;
        }

        /// <summary>
        /// Zpracuje strukturu exportu podle jejího formátu
        /// </summary>
        private void ProcessStructure(object structureObj, DocumentStructure documentStructure)
        {
            // Structure arrives as an untyped object. YamlDotNet maps a YAML mapping to
            // Dictionary<object, object> and a sequence to List<object>. A mapping with Columns is
            // read as Excel columns, and a sequence is read as XML elements. Any other shape adds
            // nothing and logs nothing.
            try
            {
                // Detekce formátu podle struktury objektu
                if (structureObj is Dictionary<object, object> dict)
                {
                    // Excel formát - má vlastnost Columns
                    if (dict.ContainsKey("Columns"))
                    {
                        // Serializovat a deserializovat znovu do typované struktury
                        var yaml = _serializer.Serialize(structureObj);
                        // Round-tripping through YAML text turns the untyped dictionary into a
                        // StructureDefinition without mapping the fields by hand.
                        var structureDef = _deserializer.Deserialize<StructureDefinition>(yaml);

                        foreach (var columnDef in structureDef.Columns)
                        {
                            var column = new ColumnMapping
                            {
                                HeaderName = columnDef.HeaderName,
                                PostlineValue = columnDef.PostlineValue,
                                CustomValue = columnDef.CustomValue
                            };
                            // Columns added before a failure stay in documentStructure, because
                            // the catch below only logs.
                            documentStructure.Columns.Add(column);
                        }
                    }
                    else
                    {
                        // A mapping without Columns adds nothing to the structure.
                        Logger.LogError("Neznámá struktura v YAML - ani Columns ani seznam XML elementů");
                    }
                }
                else if (structureObj is List<object> list)
                {
                    foreach (var item in list)
                    {
                        // XML formát - seznam elementů na kořenové úrovni
                        var yaml = _serializer.Serialize(item);
                        // Each list item is round-tripped on its own, so every root-level XML
                        // element becomes its own mapping.
                        var xmlDef = _deserializer.Deserialize<XmlElementDefinition>(yaml);
                        var xmlMapping = ConvertXmlElementDefinition(xmlDef);
                        documentStructure.XmlElements.Add(xmlMapping);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the rule is still returned with whatever
                // structure was built up to that point.
                Logger.LogError("Chyba při zpracování Structure: " + ex.Message);
            }
        }

        private bool IsNullElm(XmlElementDefinition xmlDef)
        {
            // True when Elements is null or empty. In that case the node takes its name from
            // Element instead.
            return string.IsNullOrEmpty(xmlDef.Elements);
        }

        /// <summary>
        /// Konvertuje definici XML elementu na ElementMapping
        /// </summary>
        private XmlElementMapping ConvertXmlElementDefinition(XmlElementDefinition xmlDef)
        {
            // Elements wins over Element when both are set. The chosen name is copied into
            // Element, ElementName and Name alike.
            string elementName = IsNullElm(xmlDef) ? xmlDef.Element : xmlDef.Elements;

            var mapping = new XmlElementMapping
            {
                Element = elementName,
                ElementName = elementName,
                Name = elementName,
                Attribute = xmlDef.Attribute,
                CustomValue = xmlDef.CustomValue,
                PostlineValue = xmlDef.PostlineValue,
                IsCollection = xmlDef.IsCollection,
            };

            if (xmlDef.Attributes != null)
            {
                foreach (var attr in xmlDef.Attributes)
                {
                    // Attributes are copied one key at a time through the indexer, so a repeated
                    // key keeps the last value.
                    mapping.Attributes[attr.Key] = attr.Value;
                }
            }

            // Rekurzivně zpracovat potomky (Item = collection, Children = direct children)
            if (!IsNullElm(xmlDef) && xmlDef.Item != null && xmlDef.Item.Any())
            {
                // This branch runs only when Elements is set. Its Item children are converted
                // recursively, and IsCollection is forced to true whatever the YAML says.
                foreach (var child in xmlDef.Item)
                {
                    var childMapping = ConvertXmlElementDefinition(child);
                    mapping.Children.Add(childMapping);
                }

                // Pokud Item existuje a nastavení IsCollection, je to element-collection (nenulové Elements)
                mapping.IsCollection = true;
            }
            else if (xmlDef.Children != null && xmlDef.Children.Any())
            {
                // Children are read only when the Item branch above did not run. A node with
                // Elements set and a non-empty Item therefore ignores its Children.
                foreach (var child in xmlDef.Children)
                {
                    var childMapping = ConvertXmlElementDefinition(child);
                    mapping.Children.Add(childMapping);
                }
            }

            // Zvláštní případ parent-collection, kde Elements je prázdný a podřízené elementy jsou ve Item
            if (xmlDef.Item != null && xmlDef.Item.Any() && IsNullElm(xmlDef))
            {
                // This runs when Elements is empty but Item is not. If Children was also given, it
                // was already added above, so Children come first and then Item. For example,
                // Element "P" with Children [A] and Item [B] yields children A, B.
                foreach (var child in xmlDef.Item)
                {
                    var childMapping = ConvertXmlElementDefinition(child);
                    mapping.Children.Add(childMapping);
                }

                // Nastavit IsCollection = true jen když existuje PostlineValue
                if (!string.IsNullOrEmpty(xmlDef.PostlineValue))
                {
                    // Without a PostlineValue, IsCollection keeps the value read from the YAML.
                    mapping.IsCollection = true;
                }
            }

            return mapping;
        }
    }
}
