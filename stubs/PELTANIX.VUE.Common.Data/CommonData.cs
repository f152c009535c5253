/*
 * Stand-in for the data layer PELTANIX.VUE.Common.Data.dll and the custom DB rule table of its
 * database, which are not part of this library. BaseEntity.Validate loads it by reflection for
 * CustomDBValidator rules. The rule table is read from CustomDBRules.xml in this DLL's folder:
 * <CustomDBRules><CustomDBRule CustomDBRuleMasterID="1" RuleName="..." ErrorMessage="..." Condition="..." /></CustomDBRules>
 * where Condition is an XPath 1.0 expression that holds when the entity keeps the rule.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using PELTANIX.VUE.Common.Entities;

namespace PELTANIX.VUE.Common.Data
{
    /// <summary>
    /// Data layer stand-in that checks an entity against the custom DB rule table
    /// </summary>
    public class CommonData
    {
        private readonly string _databaseName;

        /// <summary>
        /// Initializes a new instance of the CommonData class
        /// </summary>
        /// <param name="databaseName">name of the database</param>
        public CommonData(string databaseName)
        {
            this._databaseName = databaseName;
        }

        /// <summary>
        /// Returns a broken rule for each listed custom DB rule whose condition the entity does not hold
        /// </summary>
        /// <param name="xml">the entity XML with its ValidationInfo</param>
        /// <returns>the broken rules, in the listed order</returns>
        public List<BrokenRule> ValidateCustomDBRules(string xml)
        {
            XElement entity = XElement.Parse(xml);
            string folder = Path.GetDirectoryName(new Uri(typeof(CommonData).Assembly.CodeBase).LocalPath);
            XElement table = XElement.Load(Path.Combine(folder, "CustomDBRules.xml"));
            List<BrokenRule> brokenRules = new List<BrokenRule>();

            foreach (XElement id in entity.Element("ValidationInfo").Element("CustomDBRules").Elements("CustomDBRuleMasterID"))
            {
                XElement rule = table.Elements("CustomDBRule").FirstOrDefault(r => (string)r.Attribute("CustomDBRuleMasterID") == id.Value);
                if (rule != null && !(bool)entity.XPathEvaluate("boolean(" + (string)rule.Attribute("Condition") + ")"))
                {
                    brokenRules.Add(new BrokenRule
                    {
                        MessageType = MessageType.Validation,
                        Message = (string)rule.Attribute("ErrorMessage"),
                        Source = (string)rule.Attribute("RuleName")
                    });
                }
            }

            return brokenRules;
        }
    }
}
