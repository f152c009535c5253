namespace PELTANIX.VUE.Common.Entities
{
    using PELTANIX.BusinessRules;
    using PELTANIX.Common;
    using PELTANIX.Common.Utilities;
    using PELTANIX.RulesEngine;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Base Entity for all Entities and its transaction workflow
    /// </summary>
    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public abstract class BaseEntity : IExtensibleDataObject
    {
        #region CLASS VARIABLES

        private List<BrokenRule> _businessRules;
        private bool _ignoreBusinessRules;
        private bool _isValid;
        [NonSerialized]
        private ExtensionDataObject extensionDataObject_value;
        #endregion //class variables

        #region CLASS CONSTRUCTOR

        /// <summary>
        /// class constructors
        /// </summary>
        public BaseEntity()
        {
            this._businessRules = new List<BrokenRule>();
            this.AdditionalDataList = new List<AdditionalData>();
        }

        #endregion //class constructors

        #region PROPERTIES


        /// <summary>
        /// Additional Data List - Contains List of Key Value Data
        /// </summary>
        [DataMember]
        [XmlArray(ElementName = "AdditionalDataList"), XmlArrayItem(ElementName = "AdditionalData")]
        public List<AdditionalData> AdditionalDataList
        {
            get;
            set;
        }
        /// <summary>
        /// Returns the Entity State
        /// </summary>
        [DataMember]
        public EntityState EntityState
        {
            get; set;
        }
        /// <summary>
        /// Returns the name of the logged in user
        /// </summary>
        [DataMember(Name = "ChangedBy")]
        public string UserName
        {
            get; set;
        }
        /// <summary>
        /// Returns UserID of the logged in user
        /// </summary>
        [DataMember]
        public int UserID
        {
            get; set;
        }
        /// <summary>
        /// Retunrns the BU ID
        /// </summary>
        [DataMember]
        public int CompanyBUID
        {
            get; set;
        }
        /// <summary>
        /// Returns the Name of the VUE Application
        /// </summary>
        [DataMember]
        public string ApplicationName
        {
            get; set;
        }
        /// <summary>
        /// Retuns the Company BU Code
        /// </summary>
        [DataMember]
        public string CompanyBUCode
        {
            get; set;
        }
        /// <summary>
        /// Returns the Response Code
        /// </summary>
        [DataMember]
        public ResponseCode ResponseCode
        {
            get; set;
        }
        /// <summary>
        /// Return the Response Message Generated during the last transaction request
        /// </summary>
        [DataMember]
        public string ResponseMessage
        {
            get; set;
        }

        /// <summary>
        /// Return a strongly typed Broken Rule List Object
        /// </summary>
        [DataMember, XmlArray(ElementName = "BrokenRules"), XmlArrayItem(ElementName = "BrokenRule")]
        public List<BrokenRule> BrokenRules
        {
            get; set;
        }
        /// <summary>
        /// Returns a strongly typed Required Rules List Object
        /// </summary>
        [DataMember]
        public List<string> RequiredFields
        {
            get; set;
        }
        /// <summary>
        /// Returns Rules in a DataTable
        /// </summary>
        [DataMember, JsonIgnore]
        public DataTable Rules
        {
            get; set;
        }

        /// <summary>
        /// Our Class Level Validator. Returns true if _BusinessRules has no Validation Error
        /// </summary>
        [DataMember, JsonIgnore]
        public bool IsValid
        {
            get
            {
                if (this._businessRules == null || this._businessRules.Count == 0)
                {
                    return true;
                }
                return false;
            }
            set
            {
                this._isValid = false;
            }
        }
        /// <summary>
        /// Returns true if we need to ignore _BusinessRules.
        /// </summary>
        [DataMember, JsonIgnore]
        public bool IgnoreBusinessRules
        {
            get
            {
                return this._ignoreBusinessRules;
            }
            set
            {
                this._ignoreBusinessRules = value;
            }
        }
        /// <summary>
        /// Returns the ApplicationKit ID
        /// </summary>
        [DataMember]
        public int ApplicationKitID
        {
            get; set;
        }
        /// <summary>
        /// Returns Application Kit Name
        /// </summary>
        [DataMember]
        public string ApplicationKitName
        {
            get; set;
        }
        /// <summary>
        /// Returns the Name of the Current Screen
        /// </summary>
        [DataMember]
        public string ScreenName
        {
            get; set;
        }
        /// <summary>
        /// Returns the Request ID generated in the last transaction request
        /// </summary>
        [DataMember]
        public int RequestID
        {
            get; set;
        }

        [DataMember]
        public string OriginalEntityXML { get; set; }
        /// <summary>
        /// Return the UDF Category field
        /// </summary>
        [DataMember]
        public string UDFCategory { get; set; }
        /// <summary>
        /// Returns the UDF SubCategory field
        /// </summary>
        [DataMember]
        public string UDFSubCategory { get; set; }
        /// <summary>
        /// Returns a Strongly typed Entity Object
        /// </summary>
        public object OriginalEntity { get; set; }
        /// <summary>
        /// Returns a strongly typed ActionSettingsList Object
        /// </summary>
        [DataMember, XmlArray(ElementName = "ActionSettings"), XmlArrayItem(ElementName = "ActionSetting")]
        public List<ActionSetting> ActionSettings
        {
            get; set;
        }
        /// <summary>
        /// Returns a strongly typed Request Document Object
        /// </summary>
        [DataMember, XmlArray(ElementName = "RequestDocuments"), XmlArrayItem(ElementName = "RequestDocument")]
        public List<RequestDocument> RequestDocuments
        {
            get; set;
        }
        /// <summary>
        /// Returns the culture code
        /// </summary>
        [DataMember]
        public string CultureCode { get; set; }
        /// <summary>
        /// Returns the Distribution ID
        /// </summary>
        [DataMember]
        public int DistributionID
        {
            get; set;
        }
        [DataMember]
        public TransactionDocumentsAndComments FilesAndComments { get; set; }
        [DataMember]
        public int ParentRequestID { get; set; }

        [JsonIgnore]
        public ExtensionDataObject ExtensionData { get { return this.extensionDataObject_value; } set { this.extensionDataObject_value = value; } }
        /// <summary>
        /// returns the Message Type
        /// </summary>
        [DataMember]
        public MessageType MessageType
        {
            get; set;
        }

        public DateTime CURRENT_DATE
        {
            get { return DateTime.Now; }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Add a business rule to the BrokenRules collection
        /// </summary>
        /// <param name="messageType">the type of message for the broken rule</param>
        /// <param name="message">error message connected with the broken rule</param>
        /// <param name="source">where the broken rule originated</param>
        public void AddBusinessRules(MessageType messageType, string message, string source)
        {

            if (this._businessRules == null)
            {
                this._businessRules = new List<BrokenRule>();
            }

            this._businessRules.Add(new BrokenRule { MessageType = messageType, Message = message, Source = source });

        }

        /// <summary>
        /// Convert BrokenRule Collection's Message Property to a string and return the same
        /// </summary>
        /// <returns>Return broken rules as a string</returns>
        public string GetBrokenRulesString()
        {
            var ruleList = new StringBuilder();

            if (this._businessRules != null)
            {
                foreach (BrokenRule brokenRule in _businessRules)
                {
                    ruleList.Append(brokenRule.Message).AppendLine();
                }
            }

            BrokenRules = _businessRules ;

            return ruleList.ToString();
        }

        /// <summary>
        /// Returns the Broken Rules collection
        /// </summary>
        /// <returns></returns>
        public List<BrokenRule> GetBrokenRules()
        {
            return this._businessRules;
        }

        /// <summary>
        /// Wrapper for ValidateRules method. Set's the ResponseMessage Property of the VUEMessage Object a String List of Rules
        /// </summary>
        public virtual void Validate(string entityName)
        {
            if (null == this._businessRules)
            {
                this._businessRules = new List<BrokenRule>();
            }

            this.ValidateRules(entityName);
            this.ResponseMessage = this.GetBrokenRulesString();
        }

        /// <summary>
        /// Convert Entity to Json
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            string jsonString = JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.None, new JsonSerializerSettings()
            {
                Converters = { new IsoDateTimeConverter { DateTimeFormat = "MM/dd/yyyy" } }
            });

            return jsonString;
        }

        /// <summary>
        /// Returns VUE specific entity XML
        /// </summary>
        /// <param name="entityName">Name of the Entity</param>
        /// <returns>VUe specific Entity XML</returns>
        public XmlDocument GetNewEntityXML(string entityName)
        {
            string serializeEntity = SerializationHelper.SerializeObjectToXML<BaseEntity>(this, SerializerType.DataContractSerializer);

            XDocument xDocEntityXML = XDocument.Parse(serializeEntity);
            RemoveExtraNodesFromEntityXML(xDocEntityXML);

            //Convert to VUE Specific Entity
            XmlDocument xmlDocument = ConvertEntityXMLAsVUEXMLFormat(entityName, xDocEntityXML);

            return xmlDocument;
        }

        /// <summary>
        /// Returns a XML Document in VUE specific format
        /// </summary>
        /// <typeparam name="T">Entity T</typeparam>
        /// <param name="entity">Entity Object</param>
        /// <param name="entityName">Name of the Entity</param>
        /// <returns>Returns a XML Document in VUE specific format</returns>
        public static XmlDocument GetEntityXML<T>(T entity, string entityName)
        {
            string serializedEntity = SerializationHelper.SerializeObjectToXML<T>(entity, SerializerType.DataContractSerializer);

            XDocument xDocEntityXML = XDocument.Parse(serializedEntity);
            ConvertObjectResponseASXMLResponse<T>(entity, xDocEntityXML);
            RemoveExtraNodesFromEntityXML(xDocEntityXML);

            //Convert to VUE Specific Entity
            XmlDocument xmlDocument = ConvertEntityXMLAsVUEXMLFormat(entityName, xDocEntityXML);
            ConvertObjectEntityStateXMLEntityState<T>(entity, xmlDocument);

            return xmlDocument;
        }

        public static void ConvertElementNamesToUpper(XDocument xdEntityData)
        {
            foreach (XElement elSourceEntity in xdEntityData.Descendants())
            {
                //Add the Original Name As the "Property" Attribute
                var xaPropertyAttribute = new XAttribute("Property", elSourceEntity.Name.LocalName);

                //Change the element name to all uppercase as required by VUE
                elSourceEntity.Name = elSourceEntity.Name.ToString().ToUpper();

                //Add the above created Property Attribute to element
                elSourceEntity.Add(xaPropertyAttribute);
            }
        }

        /// <summary>
        /// Returns , cleaned up of namespace, the entire XML file. Including ROOT Node.
        /// </summary>
        /// <param name="xmlDocument">Serialized Entity converted to XML document</param>
        /// <returns>returns , cleaned up of namespace, the entire XML file. Including ROOT Node.</returns>
        public static string RemoveAllNamespaces(string xmlDocument)
        {
            return RemoveAllNamespaces(XElement.Parse(xmlDocument)).ToString();
        }

        #endregion //methods

        #region PRIVATE METHODS

        /// <summary>
        /// Converts General Entity XML serialized to VUEMessage-VUEMessage.Data.EntityXML Format
        /// </summary>
        /// <param name="strEntityName">Name of Entity</param>
        /// <param name="xdEntityXML">XML Document Object With General Entity XML</param>
        /// <returns>returns an XML Document in VUEMessage Specific Format</returns>
        private static XmlDocument ConvertEntityXMLAsVUEXMLFormat(string strEntityName, XDocument xdEntityXML)
        {
            #region REMOVE NAMESPACES FROM CHILD NODE ATTRIBUTES

            //BELOW CODE IS ADDED TO REMOVE NAMESPACES AS A RESULT OF MARKING PROPERTIES AS * IN ENTITIES


            RemoveNamespaceAttributes(xdEntityXML);
            xdEntityXML = XDocument.Parse(RemoveEntityNamespace(xdEntityXML.ToString()));

            #endregion

            #region CONVERT ELEMENT & ATTRIBUTE NAMES TO UPPER

            //(Removes original Entity tags & contains valid XML)
            ConvertElementNamesToUpper(xdEntityXML);

            #endregion

            string strVUEXML = $"<ROOT><{strEntityName.ToUpper()}LIST>{xdEntityXML.ToString()}</{strEntityName.ToUpper()}LIST></ROOT>";
            strVUEXML = AddVUENamespace(strVUEXML);

            XmlDocument xdVueXML = new XmlDocument();

            xdVueXML.LoadXml(strVUEXML);

            return xdVueXML;
        }

        private static void ConvertObjectResponseASXMLResponse<T>(T entity, XDocument xmldEntityXML)
        {

            BaseEntity objectEntity = entity as BaseEntity;
            XElement xeResponse = new XElement("RESPONSE");
            int responseCode = (int)objectEntity.ResponseCode;

            xeResponse.Add(new XElement("MESSAGE"));
            XElement xeMessage = xeResponse.Element("MESSAGE");
            xeMessage.Add(new XElement("RESPONSECODE", responseCode));
            xeMessage.Add(new XElement("DESCRIPTION", objectEntity.ResponseMessage));
            xeMessage.Add(new XElement("SEVERITY", 0));
            xeMessage.Add(new XElement("SHOWABLE", 1));
            if (null != objectEntity.BrokenRules)
            {
                foreach (BrokenRule br in objectEntity.BrokenRules)
                {
                    xeResponse.Add(new XElement("MESSAGE"));
                    XElement xeBrokenRule = xeResponse.Descendants("MESSAGE").LastOrDefault();
                    xeBrokenRule.Add(new XElement("RESPONSECODE", responseCode));
                    xeBrokenRule.Add(new XElement("DESCRIPTION", br.Message));
                    xeBrokenRule.Add(new XElement("SEVERITY", 0));
                    xeBrokenRule.Add(new XElement("SHOWABLE", 1));
                }

            }

            xmldEntityXML.Root.Add(xeResponse);
        }

        private static void ConvertObjectEntityStateXMLEntityState<T>(T entity, XmlDocument xmldEntityXML)
        {

            BaseEntity be = entity as BaseEntity;
            var nodes = xmldEntityXML.GetElementsByTagName("ENTITYSTATE");
            var entityState = (int)be.EntityState;

            foreach (XmlNode element in nodes)
            {
                element.InnerText = entityState.ToString();
            }

        }

        /// <summary>
        /// Returns, cleaned up of namespace, the entire XML file. Including ROOT Node.
        /// </summary>
        /// <param name="xmlDocument">Serialized Entity converted to XML document</param>
        /// <returns>returns , cleaned up of namespace, the entire XML file. Including ROOT Node.</returns>
        private static XElement RemoveAllNamespaces(XElement xmlDocument)
        {
            if (!xmlDocument.HasElements)
            {
                XElement xElement = new XElement(xmlDocument.Name.LocalName);

                xElement.Value = xmlDocument.Value;
                foreach (XAttribute attribute in xmlDocument.Attributes())
                {
                    if (!attribute.IsNamespaceDeclaration)
                    {
                        xElement.Add(attribute);
                    }
                }
                return xElement;
            }

            return new XElement(xmlDocument.Name.LocalName, xmlDocument.Elements().Select(el => RemoveAllNamespaces(el)));
        }

        /// <summary>
        /// Call this method to add Namespace to file
        /// </summary>
        /// <param name="strEntityXML">string containing Entity xml</param>
        /// <returns>returns the entire XML file. Including ROOT & Namespaced Node.</returns>
        internal static string AddVUENamespace(string strEntityXML)
        {
            //Finds the position of '>' which in turn is in position where we need to add the namespaces
            int iIndexOf = strEntityXML.IndexOf(">");
            strEntityXML = strEntityXML
                .Insert(
                iIndexOf,
                " xmlns=\"http://www.vuexml.example\"");

            return strEntityXML;
        }

        /// <summary>
        /// Removes Entity Namespace from serialized Entity to make it work seemlessly
        /// </summary>
        /// <param name="strEntity">String contining serialized entity</param>
        /// <returns>Returns the trimmed string</returns>
        internal static string RemoveEntityNamespace(string strEntity)
        {
            strEntity = strEntity.Replace($" xmlns=\"{Globals.ServicesURI}\"", string.Empty);
            strEntity = strEntity.Replace($"xmlns:i=\"{XmlSchema.InstanceNamespace}\"", string.Empty);
            strEntity = strEntity.Replace(" xmlns=\"\"", string.Empty);

            return strEntity;
        }

        /// <summary>
        /// Removes all Prefix & i:nil Attributes by creating new ones
        /// </summary>
        /// <param name="xdEntityData">xdEntityData</param>
        internal static void RemoveNamespaceAttributes(XDocument xdEntityData)
        {
            //REMOVE ALL PREFIX & i:nil ATTRIBUTES BY CREATING NEW ONES
            foreach (XAttribute nameSpaceAttr in xdEntityData.Descendants().Attributes())
            {
                var parent = nameSpaceAttr.Parent;

                if (nameSpaceAttr.Name.ToString().Contains("nil"))
                {
                    //Create New Attribute
                    var newAttr = new XAttribute(nameSpaceAttr.Name.LocalName, nameSpaceAttr.Value);

                    //Remove Namespace from Old Attribute Node
                    nameSpaceAttr.Remove();

                    //Add New Attribute Node
                    parent.Add(newAttr);
                }
            }
        }

        /// <summary>
        /// REMOVES REQUIRED FIELDS, BROKEN RULES & RULES FROM BASE ENTITY
        /// </summary>
        /// <param name="xDocEntityXML">xmldentityXML</param>
        internal static void RemoveExtraNodesFromEntityXML(XDocument xDocEntityXML)
        {
            XNamespace xNamespacSource = xDocEntityXML.Root.Name.Namespace;

            xDocEntityXML.Root.Element(xNamespacSource + "BrokenRules").Remove();
            xDocEntityXML.Root.Element(xNamespacSource + "RequiredFields").Remove();
            xDocEntityXML.Root.Element(xNamespacSource + "ResponseCode").Remove();
            xDocEntityXML.Root.Element(xNamespacSource + "ResponseMessage").Remove();
            xDocEntityXML.Root.Element(xNamespacSource + "Rules").Remove();

        }

        internal static void CreateResponseNode(XDocument xdEntityXML)
        {
            XElement response = new XElement("RESPONSE",
                new XElement("MESSAGE"),
                new XElement("SEVERITY"),
                new XElement("DESCRIPTION"),
                new XElement("SHOWABLE"));
        }

        #endregion //private methods

        #region BASE ENTITY VALIDATE METHODS

        /// <summary>
        /// Invokes the Entity's Rules
        /// </summary>
        /// <param name="entityName"></param>
        private void ValidateRules(string entityName)
        {
            this.InvokeRule(entityName);
        }

        /// <summary>
        /// Invokes Rule for the getting from Database table
        /// </summary>
        private void InvokeRule(string entityName)
        {
            //Sort the Rules
            DataView dvRules = new DataView(this.Rules) { Sort = "SortOrder" };
            DataTable dtCustomRules = dvRules.ToTable(); //Removes Filter

            int iRowIndex = 0;
            XElement xeCustomDBRules = null;

            //Process Entity's Rules Collection
            foreach (DataRow row in dtCustomRules.Rows)
            {
                //Get Object Property
                string strPropertyName = row["PropertyName"].ToString();//rule Property Name
                PropertyInfo propertyInfo = this.GetType().GetProperty(strPropertyName,
                                                                       BindingFlags.Public | BindingFlags.Instance);

                object oPropertyValue = propertyInfo.GetValue(this, null);


                int iStopValidation = 0;
                if (row["StopValidation"] != DBNull.Value)
                {
                    iStopValidation = Convert.ToInt32(row["StopValidation"].ToString());
                }
                //Test Rule configured on the database
                string validatorName = row["Name"].ToString();
                switch (validatorName)
                {
                    case "RequiredRule":
                        //Field level validation
                        var required = new RequiredRule(row["ErrorMessage"].ToString(),
                                                        row["ExpressionValue"].ToString());
                        if (!required.Validate(Convert.ToString(oPropertyValue), row["ExpressionValue"].ToString(), required.ErrorMessage))
                        {
                            this._businessRules.Add(new BrokenRule
                            {
                                MessageType = Common.Entities.MessageType.Validation,
                                Message = required.ErrorMessage,
                                Source = "GetRules()"
                            });
                        }

                        break;
                    case "RegExRule":
                        //Field level validation
                        var regEx = new RegExRule(row["ExpressionValue"].ToString(), row["ErrorMessage"].ToString());
                        if (!regEx.Validate(Convert.ToString(oPropertyValue), regEx.Expression, regEx.ErrorMessage))
                        {
                            this._businessRules.Add(new BrokenRule
                            {
                                MessageType = Common.Entities.MessageType.Validation,
                                Message = regEx.ErrorMessage,
                                Source = "GetRules()"
                            });
                        }
                        break;

                    case "RangeRule":
                        //Field level validation
                        var range = new RangeRule(row["MaxValue"],
                                                  row["MinValue"],
                                                  row["ErrorMessage"].ToString(),
                                                  propertyInfo.PropertyType);
                        if (!range.Validate(Convert.ToString(oPropertyValue), range.MaxLength, range.MinLength,
                                            range.ErrorMessage, propertyInfo.PropertyType))
                        {
                            this._businessRules.Add(new BrokenRule
                            {
                                MessageType = Common.Entities.MessageType.Validation,
                                Message = range.ErrorMessage,
                                Source = "GetRules()"
                            });
                        }
                        break;
                    case "ComparerRule":
                        //Field level validation
                        var comparer =
                            new ComparerRule(row["ExpressionValue"].ToString(),
                                             string.Format(row["ErrorMessage"].ToString(),
                                                           row["ExpressionValue"].ToString()),
                                             row["CompareEnum"].ToString() ==
                                             ComparerEnum.LessThanOrEqualTo.ToString()
                                                 ? ComparerEnum.LessThanOrEqualTo
                                                 : ComparerEnum.GreaterThanOrEqualTo);
                        if (!comparer.Validate(
                            Convert.ToString(oPropertyValue),
                            comparer.Comparer, comparer.ErrorMessage, comparer.Operation))
                        {
                            this._businessRules.Add(new BrokenRule
                            {
                                MessageType = Common.Entities.MessageType.Validation,
                                Message = comparer.ErrorMessage,
                                Source = "GetRules()"
                            });
                        }

                        break;
                    case "CustomRule":
                        //Field level validation
                        // Return first item in Expression.
                        var customErrorMessage = row["ErrorMessage"].ToString();

                        // Return expression from Database.
                        var customExpression = row["ExpressionValue"].ToString();

                        // Return Property Value Replacing Arguments in customExpression.
                        var customValues = new object[row["CompareEnum"].ToString().Split(',').Length];
                        var customIndex = 0;
                        foreach (string parameter in row["CompareEnum"].ToString().Split(','))
                        {
                            customValues[customIndex] =
                                (this.GetType()
                                    .GetProperty(parameter, BindingFlags.Public | BindingFlags.Instance)
                                    .GetValue(this, null) ?? "")
                                    .ToString()
                                    .Replace("'", "''");
                            customIndex++;
                        }

                        // If the Arguments don't correspond to the Expression populated on the database.
                        // The rule is skipped.
                        if (customExpression.Split('{').Length - 1 != customValues.Length)
                            break;

                        // Adds properties to expression for custom rule.
                        customExpression = string.Format(customExpression, customValues);

                        if (!this.Evaluate(customExpression))
                        {
                            this._businessRules.Add(new BrokenRule
                            {
                                MessageType = Common.Entities.MessageType.Validation,
                                Message = customErrorMessage,
                                Source = "GetRules()"
                            });
                        }
                        break;

                    case "CustomAssemblyRule":

                        var customAssemblyRule = new CustomAssemblyRule();

                        if (!customAssemblyRule.Validate(XElement.Parse(row["ASSEMBLYINFORMATION"].ToString()), new[] { this }))
                        {
                            this._businessRules.Add(new BrokenRule
                            {
                                MessageType = Common.Entities.MessageType.Validation,
                                Message = row["ErrorMessage"].ToString(),
                                Source = "GetRules()"
                            });

                        }

                        break;

                    case "CustomDBValidator":
                        bool performValidation = true;
                        if (xeCustomDBRules == null)
                        {
                            xeCustomDBRules = new XElement("CustomDBRules");
                        }

                        //Get CustomDBRuleMasterID
                        int iCustomDBRuleValidator = row.Field<int>("CustomDBRuleMasterID");
                        xeCustomDBRules.Add(new XElement("CustomDBRuleMasterID", iCustomDBRuleValidator));

                        if (dtCustomRules.Rows.Count > iRowIndex + 1 && iStopValidation <= 0 && dtCustomRules.Rows[iRowIndex + 1]["Name"].ToString() == "CustomDBValidator")
                        {
                            performValidation = false;
                        }

                        if (performValidation)
                        {
                            //Invoke CommonData.ValidateCustomDBRules
                            var vuAssembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), "PELTANIX.VUE.Common.Data.dll"));
                            if (vuAssembly != null)
                            {
                                var instance = vuAssembly.GetType("PELTANIX.VUE.Common.Data.CommonData", true, true)
                                    .GetConstructor(new[] { typeof(string) })
                                    .Invoke(new object[] { "VUE" });
                                MethodInfo validateData = instance.GetType().GetMethod("ValidateCustomDBRules");
                                var xeRulesXml = EntityHelper.SqlSerializeEntity(this);

                                //Append Entity name metadata.
                                xeRulesXml.Add(new XElement("ValidationInfo", new XElement("Entity", entityName)));

                                //Append Entity name to CustomDBRules.
                                xeRulesXml.Element("ValidationInfo").Add(xeCustomDBRules);

                                //Invoke DAC.
                                var brokenRules = validateData.Invoke(instance, new[] { xeRulesXml.ToString() }) as List<BrokenRule>;

                                if (this._businessRules == null)
                                {
                                    this._businessRules = new List<BrokenRule>();
                                }
                                this._businessRules.AddRange(brokenRules);

                                xeCustomDBRules = new XElement("CustomDBRules");
                            }
                        }

                        break;
                }

                if (iStopValidation == 1 && this._businessRules.Count > 0)
                {
                    //_businessRules contains Exceptions therefore StopValidation from loop.
                    return;
                }

                //Increment iRow
                iRowIndex++;
            }
        }

        /// <summary>
        /// Evaluates an expression through a DataTable column expression.
        /// </summary>
        /// <returns></returns>
        private bool Evaluate(string expression)
        {
            // Tries to Evaluate expression.
            try
            {
                DataTable objDataTable = new DataTable()
                {
                    Columns =
                    {
                        {
                            "expression",
                            string.Empty.GetType(),
                            expression
                        }
                    }
                };
                DataRow dataRow = objDataTable.NewRow();
                objDataTable.Rows.Add(dataRow);

                return !bool.Parse((string)dataRow["expression"]);
            }
            catch (Exception merx)
            {
                throw merx;
            }
        }

        #endregion //base entity validation
    }
}
