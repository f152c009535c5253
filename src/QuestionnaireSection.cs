using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace PELTANIX.VUE.Common.Entities
{
    /// <summary>
    /// Class name:     QuestionnaireSection
    /// Description:    The business rule class for Questionnaire Section
    /// </summary>
    [DataContract(Name = "QuestionnaireSection", Namespace = "http://www.contracts.example")]
    public class QuestionnaireSection : BaseEntity
    {
        #region Fields

        [DataMember]
        public int SectionID { get; set; }

        [Custom("Category")]
        [DataMember]
        public string Category { get; set; }

        [Custom("Title")]
        [DataMember]
        public string Title { get; set; }

        [Custom("Description")]
        [DataMember]
        public string Description { get; set; }

        [Custom("Sort Order")]
        [DataMember]
        public int? SortOrder { get; set; }

        [Custom("Is Active")]
        [DataMember]
        public bool? IsActive { get; set; }

        #endregion
    }
    /// <summary>
    /// Class name:     QuestionnaireGroup
    /// Description:    The business rule class for Questionnaire Group
    /// </summary>
    [DataContract(Name = "QuestionnaireGroup", Namespace = "http://www.contracts.example")]
    public class QuestionnaireGroup : BaseEntity
    {
        #region Fields

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public int? SectionID { get; set; }

        [Custom("Title")]
        [DataMember]
        public string Title { get; set; }

        [Custom("Description")]
        [DataMember]
        public string Description { get; set; }

        [Custom("Is Dependent")]
        [DataMember]
        public bool? IsDependent { get; set; }

        [Custom("Sort Order")]
        [DataMember]
        public int? SortOrder { get; set; }

        [Custom("Is Active")]
        [DataMember]
        public bool? IsActive { get; set; }

        [Custom("Orientation")]
        [DataMember]
        public string Orientation { get; set; }

        [Custom("IsRepeat")]
        [DataMember]
        public bool? IsRepeat { get; set; }

        [Custom("OrientationID")]
        [DataMember]
        public int OrientationID { get; set; }

        [Custom("GroupCode")]
        [DataMember]
        public string GroupCode { get; set; }

        [Custom("EffectiveFrom")]
        [DataMember]
        public DateTime? EffectiveFrom { get; set; }

        [Custom("EffectiveTo")]
        [DataMember]
        public DateTime? EffectiveTo { get; set; }

        #endregion
    }
    /// <summary>
    /// Class name:     QuestionnaireGroupQuestions
    /// Description:    The business rule class for Questionnaire Group Questions
    /// </summary>
    [DataContract(Name = "QuestionnaireGroupQuestions", Namespace = "http://www.contracts.example")]
    public class QuestionnaireGroupQuestions : BaseEntity
    {
        #region Fields

        [DataMember]
        public int GroupQuestionID { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public int QuestionID { get; set; }

        [Custom("Question Number")]
        [DataMember]
        public int QuestionNo { get; set; }

        [Custom("Is Required")]
        [DataMember]
        public bool? IsRequired { get; set; }

        [Custom("Sort Order")]
        [DataMember]
        public int? SortOrder { get; set; }

        [Custom("Is Active")]
        [DataMember]
        public bool? IsActive { get; set; }

        #endregion
    }
    /// <summary>
    /// Class name:     Question
    /// Description:    The business rule class for Questionnaire Question
    /// </summary>
    [DataContract(Name = "Questionnaire Question", Namespace = "http://www.contracts.example")]
    public class Question : BaseEntity
    {
        #region Fields

        [DataMember]
        public int QuestionID { get; set; }

        [DataMember]
        public int GroupID { get; set; }


        [DataMember]
        public int GroupQuestionID { get; set; }

        [Custom("Title")]
        [DataMember]
        public string Title { get; set; }

        [Custom("Description")]
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string QuestionNo { get; set; }

        [Custom("Is Dependent")]
        [DataMember]
        public bool? IsDependent { get; set; }

        [Custom("Is Active")]
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public bool IsRequired { get; set; }

        [Custom("Orientation")]
        [DataMember]
        public string Orientation { get; set; }

        [DataMember]
        public bool IsValidateInSummary { get; set; }

        #endregion
    }
    /// <summary>
    /// Class name:     Answer
    /// Description:    The business rule class for Questionnaire Answer
    /// </summary>
    [DataContract(Name = "Questionnaire Answer", Namespace = "http://www.contracts.example")]
    public class Answer : BaseEntity
    {
        #region Fields

        [DataMember]
        public int QuestionnaireID { get; set; }

        [DataMember]
        public int AnswerID { get; set; }

        [DataMember]
        public int? QuestionID { get; set; }

        [DataMember]
        public int? GroupID { get; set; }

        [DataMember]
        public int? GroupQuestionID { get; set; }

        [Custom("Field Name")]
        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public int? DisplayTypeID { get; set; }

        [Custom("Display Type Name")]
        [DataMember]
        public string DisplayType { get; set; }

        [Custom("Select Query")]
        [DataMember]
        public string SelectQuery { get; set; }

        [Custom("Stored Procedure Name")]
        [DataMember]
        public string StoredProcedureName { get; set; }

        [Custom("MTOption")]
        [DataMember]
        public string MTOption { get; set; }

        [Custom("DefaultValue")]
        [DataMember]
        public string Options { get; set; }

        [Custom("Sort Order")]
        [DataMember]
        public int? SortOrder { get; set; }

        [Custom("Default Value")]
        [DataMember]
        public string DefaultValue { get; set; }

        [Custom("Is Active")]
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public int? SequenceNo { get; set; }

        [DataMember]
        public string Text { get; set; }

        #endregion
    }

    /// <summary>
    /// class : AnswerAction
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class AnswerAction : BaseEntity
    {
        #region Fields

        [DataMember]
        public int AnswerActionID { get; set; }

        [DataMember]
        public string AnswerID { get; set; }

        [DataMember]
        public string Answer { get; set; }

        [DataMember]
        public bool UploadDocument { get; set; }

        [DataMember]
        public bool SendEmail { get; set; }

        [DataMember]
        public bool WorkFlow { get; set; }

        [DataMember]
        public bool Alert { get; set; }

        #endregion
    }

    /// <summary>
    /// Class name:     QuestionnaireAnswerProperty
    /// Description:    The business rule class for Questionnaire Answer Property
    /// </summary>
    [DataContract(Name = "QuestionnaireAnswerProperty", Namespace = "http://www.contracts.example")]
    public class QuestionnaireAnswerProperty : BaseEntity
    {
        #region Fields

        [DataMember]
        public int AnswerPropertyID { get; set; }

        [DataMember]
        public int? AnswerID { get; set; }

        [Custom("Property Name")]
        [DataMember]
        public string PropertyName { get; set; }

        [Custom("Property Value")]
        [DataMember]
        public string PropertyValue { get; set; }

        #endregion
    }

    /// <summary>
    /// class : QuestionnaireActionDocumentList
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class QuestionnaireActionDocumentList : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the QuestionnaireActionDocumentList class.
        /// </summary>
        public QuestionnaireActionDocumentList()
            : base()
        {
            QuestionnaireDocumentList = new System.Collections.Generic.List<QuestionnaireDocument>();
        }

        /// <summary>
        /// Gets or sets the Category property value
        /// </summary>
        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the EntityID property value
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Gets or sets the EntityTypeID property value
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets the QuestionnaireDocumentList property value
        /// </summary> 
        [DataMember]
        public System.Collections.Generic.List<QuestionnaireDocument> QuestionnaireDocumentList { get; set; }
    }

    #region QuestionnaireDocument Class

    /// <summary>
    /// class : QuestionnaireDocument
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class QuestionnaireDocument : BaseEntity
    {
        #region Fields

        /// <summary>
        /// Gets or sets the ID property value
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the DocumentID property value
        /// </summary>
        [DataMember]
        public int DocumentID { get; set; }

        /// <summary>
        /// Gets or sets the AnswerActionID property value
        /// </summary>
        [DataMember]
        public int AnswerActionID { get; set; }

        /// <summary>
        /// Gets or sets the GroupQuestionID property value
        /// </summary>
        [DataMember]
        public int GroupQuestionID { get; set; }

        /// <summary>
        /// Gets or sets the QuestionnaireDocumentID property value
        /// </summary>
        [DataMember]
        public int QuestionnaireDocumentID { get; set; }

        /// <summary>
        /// Gets or sets the CategoryID property value
        /// </summary>
        [DataMember]
        public int CategoryID { get; set; }

        /// <summary>
        /// Gets or sets the SubCategoryID property value
        /// </summary>
        [DataMember]
        public int SubCategoryID { get; set; }

        /// <summary>
        /// Gets or sets the DisplayFileName property value
        /// </summary>
        [DataMember]
        public string DisplayFileName { get; set; }

        /// <summary>
        /// Gets or sets the FileName property value
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the ActualFileName property value
        /// </summary>
        [DataMember]
        public string ActualFileName { get; set; }

        /// <summary>
        /// Gets or sets the IsRequired property value
        /// </summary>
        [DataMember]
        public bool IsRequired { get; set; }

        /// <summary>
        /// Gets or sets the IsUploaded property value
        /// </summary>
        [DataMember]
        public bool IsUploaded { get; set; }

        /// <summary>
        /// Gets or sets the IsActive property value
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the IsShow property value
        /// </summary>
        [DataMember]
        public bool IsShow { get; set; }

        /// <summary>
        /// Gets or sets the skip upload flag
        /// </summary>
        [DataMember]
        public bool IsSkipUpload { get; set; }

        /// <summary>
        /// Gets or sets the Skip upload text
        /// </summary>
        [DataMember]
        public string SkipUploadLabelText { get; set; }

        /// <summary>
        /// Gets or sets the flag show skip upload
        /// </summary>
        [DataMember]
        public bool IsShowSkipUpload { get; set; }
        #endregion
    }

    #endregion

    #region Questionnaire Class

    /// <summary>
    /// Questionnaire Entity
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class Questionnaire : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the Questionnaire class.
        /// </summary>
        public Questionnaire()
            : base()
        {
            AnswerList = new System.Collections.Generic.List<Answer>();
        }

        /// <summary>
        /// Gets or sets the EntityID property value
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Gets or sets the EntityTypeID property value
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets the Category property value
        /// </summary>
        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the Summary property value
        /// </summary>
        [DataMember]
        public bool Summary { get; set; }

        /// <summary>
        /// Gets or sets the AnswerList property value
        /// </summary> 
        [DataMember]
        public System.Collections.Generic.List<Answer> AnswerList { get; set; }
    }

    #endregion

    #region DependentQuestions Class

    /// <summary>
    /// class : DependentQuestions
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class DependentQuestions : BaseEntity
    {
        #region Fields

        /// <summary>
        /// Gets or sets the AnswerID property value
        /// </summary>
        [DataMember]
        public string AnswerID { get; set; }

        /// <summary>
        /// Gets or sets the AnswerValue property value
        /// </summary>
        [DataMember]
        public string AnswerValue { get; set; }

        /// <summary>
        /// Gets or sets the QuestionsID property value
        /// </summary>
        [DataMember]
        public string QuestionsID { get; set; }

        /// <summary>
        /// Gets or sets the GroupID property value
        /// </summary>
        [DataMember]
        public string GroupID { get; set; }

        /// <summary>
        /// Gets or sets the SectionID property value
        /// </summary>
        [DataMember]
        public string SectionID { get; set; }

        /// <summary>
        /// Gets or sets the IsRepeat property value
        /// </summary>
        [DataMember]
        public bool? IsRepeat { get; set; }
        #endregion
    }

    #endregion

    #region RequiredAnswers Class

    /// <summary>
    /// class : RequiredAnswers
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class RequiredAnswers : BaseEntity
    {
        #region Fields

        /// <summary>
        /// Gets or sets the AnswerRequiredID property value
        /// </summary>
        [DataMember]
        public int AnswerRequiredID { get; set; }

        /// <summary>
        /// Gets or sets the AnswerIDs property value
        /// </summary> 
        [DataMember]
        public System.Collections.Generic.List<string> AnswerIDs { get; set; }

        /// <summary>
        /// Gets or sets the AnswerID property value
        /// </summary>
        [DataMember]
        public string AnswerID { get; set; }

        /// <summary>
        /// Gets or sets the ParentAnswerID property value
        /// </summary>
        [DataMember]
        public string ParentAnswerID { get; set; }

        /// <summary>
        /// Gets or sets the ParentAnswerValue property value
        /// </summary>
        [DataMember]
        public string ParentAnswerValue { get; set; }

        #endregion
    }

    #endregion

    #region PageContentDetailParts Class

    /// <summary>
    /// class : PageContentDetailParts
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class PageContentDetailParts
    {
        #region Fields

        /// <summary>
        /// Gets or sets the GUID property value
        /// </summary>
        [DataMember]
        public string GUID { get; set; }

        /// <summary>
        /// Gets or sets the ParentGUID property value
        /// </summary>
        [DataMember]
        public string ParentGUID { get; set; }

        /// <summary>
        /// Gets or sets the XMLRepresentation property value
        /// </summary>
        [DataMember]
        public string XMLRepresentation { get; set; }

        #endregion
    }

    #endregion

    #region PageContentDetailComposite Class

    /// <summary>
    /// class : PageContentDetailComposite
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class PageContentDetailComposite
    {
        #region Fields

        /// <summary>
        /// Gets or sets the Tabs property value
        /// </summary> 
        [DataMember]
        public System.Collections.Generic.List<PageContentDetailParts> Tabs { get; set; }

        /// <summary>
        /// Gets or sets the TabItems property value
        /// </summary> 
        [DataMember]
        public System.Collections.Generic.List<PageContentDetailParts> TabItems { get; set; }

        /// <summary>
        /// Gets or sets the Sections property value
        /// </summary> 
        [DataMember]
        public System.Collections.Generic.List<PageContentDetailParts> Sections { get; set; }

        /// <summary>
        /// Gets or sets the SectionCogItems property value
        /// </summary> 
        [DataMember]
        public System.Collections.Generic.List<PageContentDetailParts> SectionCogItems { get; set; }
        #endregion
    }

    #endregion

    #region GenericPage Class

    #region UDPanelHeaderItems Class

    /// <summary>
    /// Represents items in the UDPanelHeaderItems
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class UDPanelHeaderItems : BaseEntity
    {
        /// <summary>
        /// Gets or sets the name of the component
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the CSSIcon
        /// </summary>
        [DataMember]
        public string CSSIcon { get; set; }

        /// <summary>
        /// Gets or sets the ClientFunctionName
        /// </summary>
        [DataMember]
        public string ClientFunctionName { get; set; }
    }

    #endregion

    #region UDPanelPopupButtons Class

    /// <summary>
    /// Captures the Buttons setting on the Popup
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class UDPanelPopupButtons
    {
        /// <summary>
        /// Gets or sets the ButtonSave property value
        /// </summary>
        [DataMember]
        public string ButtonSave { get; set; }

        /// <summary>
        /// Gets or sets the ButtonClose property value
        /// </summary>
        [DataMember]
        public string ButtonClose { get; set; }

        /// <summary>
        /// Gets or sets the ButtonCancel property value
        /// </summary>
        [DataMember]
        public string ButtonCancel { get; set; }

        /// <summary>
        /// Gets or sets the ButtonSaveAndCancel property value
        /// </summary>
        [DataMember]
        public string ButtonSaveAndCancel { get; set; }

        /// <summary>
        /// Gets or sets the PopupCustomButton property value
        /// </summary>
        [DataMember]
        public UDPanelPopupCustomButton PopupCustomButton { get; set; }
    }

    #endregion

    #region UDPanelPopupCustomButton Class

    /// <summary>
    /// Holds the Buttons information for a custom button in the Popup.
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class UDPanelPopupCustomButton
    {
        /// <summary>
        /// Gets or sets the DisplayText property value
        /// </summary>
        [DataMember]
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the JavaScriptFunction property value
        /// </summary>
        [DataMember]
        public string JavaScriptFunction { get; set; }
    }

    #endregion

    #region GenericSection Class

    /// <summary>
    /// GenericSection Entity
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class GenericSection : BaseEntity
    {
        #region Fields

        /// <summary>
        /// Gets or sets the WorkFlowEventCode property value
        /// </summary>
        [DataMember]
        public string WorkflowEventCode { get; set; }

        /// <summary>
        /// Gets or sets the RuleEventCode property value
        /// </summary>
        [DataMember]
        public string RuleEventCode { get; set; }

        /// <summary>
        /// Gets or sets the EntityID property value. The 'EntityID' could be the ProjectID or the ReservationID or any primary
        /// key value that we want to use to do a lookup on the database.
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Gets or sets the EntityTypeID property value. The EntityId could be ReservationId or ProjectId or CaseId or ExaminationId
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets the RoleID property value
        /// </summary>
        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// Gets or sets the Request Type property value
        /// This data is used by the whther plugins - Reservation and Project and sets the type of charging
        /// or payment or other action that should be used whilst processing DR or EC.
        /// </summary>
        [DataMember]
        public string RequestType { get; set; }

        /// <summary>
        /// Gets or sets the FullyQualifiedClassName property value
        /// </summary>
        [DataMember]
        public string FullyQualifiedClassName { get; set; }

        /// <summary>
        /// Gets or sets the AssemblyName property value
        /// </summary>
        [DataMember]
        public string AssemblyName { get; set; }

        /// <summary>
        /// Gets or sets the ActionFilterKey property value
        /// </summary>
        [DataMember]
        public string ActionFilterKey { get; set; }

        /// <summary>
        /// Gets or sets the ClientSideValidationJSFunctionName property value
        /// </summary>
        [DataMember]
        public string ClientSideValidationJSFunctionName { get; set; }

        /// <summary>
        /// Gets or sets the UDPanelRowTemplate property value
        /// </summary>
        [DataMember]
        public string UDPanelRowTemplate { get; set; }

        /// <summary>
        /// Gets or sets the KeyField property value
        /// </summary>
        [DataMember]
        public string KeyField { get; set; }

        /// <summary>
        /// Gets or sets the ShowUDPanelInReadOnlyMode property value
        /// </summary>
        [DataMember]
        public bool ShowUDPanelInReadOnlyMode { get; set; }

        /// <summary>
        /// Gets or sets the HeaderItems property value
        /// Contains the User Defined Panel Toolbar Information
        /// </summary> 
        [DataMember]
        public System.Collections.Generic.List<UDPanelHeaderItems> HeaderItems { get; set; }

        /// <summary>
        /// Gets or sets the UDPanelModeAfterSave property value
        /// </summary>
        [DataMember]
        public UDPanelMode UDPanelModeAfterSave { get; set; }

        /// <summary>
        /// Gets or sets the UDPanelMode property value
        /// </summary>
        [DataMember]
        public UDPanelMode UDPanelMode { get; set; }

        /// <summary>
        /// Gets or sets the UDPanelRight property value
        /// </summary>
        [DataMember]
        public UDPanelRight UDPanelRight { get; set; }

        /// <summary>
        /// Gets or sets the UDPanelID property value
        /// </summary>
        [DataMember]
        public string UDPanelID { get; set; }

        /// <summary>
        /// Gets or sets the PanelName property value
        /// </summary>
        [DataMember]
        public string PanelName { get; set; }

        /// <summary>
        /// Gets or sets the ExecuteAfterSave property value
        /// </summary>
        [DataMember]
        public string ExecuteAfterSave { get; set; }

        /// <summary>
        /// Gets or sets the UDPanelDisplayMode property value
        /// </summary>
        [DataMember]
        public UDPanelDisplayMode UDPanelDisplayMode { get; set; }

        /// <summary>
        /// Gets or sets the ParentEntityId property value
        /// </summary>
        [DataMember]
        public int ParentEntityID { get; set; }

        /// <summary>
        /// Gets or sets the ParentEntityTypeID property value
        /// </summary>
        [DataMember]
        public int ParentEntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets the FormAction property value
        /// </summary>
        [DataMember]
        public string FormAction { get; set; }

        /// <summary>
        /// Gets or sets the ProcessCode property value
        /// </summary>
        [DataMember]
        public string ProcessCode { get; set; }

        /// <summary>
        /// Gets or sets the ProcessName property value
        /// </summary>
        [DataMember]
        public string ProcessName { get; set; }

        /// <summary>
        /// Gets or sets the TransactionID property value
        /// </summary>
        [DataMember]
        public string TransactionID { get; set; }

        /// <summary>
        /// Gets or sets the PanelEntityMode property value
        /// </summary>
        [DataMember]
        public EntityMode PanelEntityMode { get; set; }

        /// <summary>
        /// Gets or sets the UDPanelPopupButtons property value
        /// </summary> 
        [DataMember]
        public UDPanelPopupButtons UDPanelPopupButtons { get; set; }

        #endregion
    }

    #endregion
    #endregion

    /// <summary>
    /// Represents an utility class to help with the serialization
    /// </summary>
    public static class SerializationHelper
    {
        #region Public Methods

        #region SerializeObjectToXml

        /// <summary>
        /// Converts object to a serialized xml text
        /// </summary>
        /// <typeparam name="T">Generic object type</typeparam>
        /// <param name="obj">object</param>
        /// <param name="serializerType">the type of serializer</param>
        /// <returns>serialized xml string</returns>
        public static string SerializeObjectToXML<T>(T obj, SerializerType serializerType = SerializerType.DataContractSerializer)
        {
            string serializedXML = null;
            if (serializerType == SerializerType.DataContractSerializer)
            {
                System.Runtime.Serialization.DataContractSerializer dcSerializer =
                    new System.Runtime.Serialization.DataContractSerializer(obj.GetType());
                using (var memoryStream = new System.IO.MemoryStream())
                {
                    dcSerializer.WriteObject(memoryStream, obj);
                    byte[] xmlBytes = new byte[memoryStream.Length];
                    Buffer.BlockCopy(memoryStream.GetBuffer(), 0, xmlBytes, 0, (int)memoryStream.Length);
                    serializedXML = Encoding.UTF8.GetString(xmlBytes);
                }
            }
            else if (serializerType == SerializerType.NetDataContractSerializer)
            {
                System.Runtime.Serialization.NetDataContractSerializer serializer =
                    new System.Runtime.Serialization.NetDataContractSerializer();

                StringBuilder entityXMLSB = new StringBuilder();
                System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
                writerSettings.OmitXmlDeclaration = true;

                using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(entityXMLSB, writerSettings))
                {
                    serializer.WriteObject(writer, obj);

                    writer.Flush();
                    serializedXML = entityXMLSB.ToString();
                }
            }
            else if (serializerType == SerializerType.XmlSerializer)
            {
                System.IO.MemoryStream entityXMLMS = new System.IO.MemoryStream();
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(T));
                System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(entityXMLMS, new UTF8Encoding(false));
                xs.Serialize(xmlWriter, obj);

                serializedXML = Encoding.UTF8.GetString(entityXMLMS.ToArray());
            }

            return serializedXML;
        }

        #endregion

        #region DeserializeXmlToObject

        /// <summary>
        /// Converts serialized xml to an object
        /// </summary>
        /// <typeparam name="T">Generic object type</typeparam>
        /// <param name="serializedXml">serialized XML</param>
        /// <param name="serializerType">the type of serializer</param>
        /// <returns>Generic object</returns>
        public static T DeserializeXMLToObject<T>(string serializedXml, SerializerType serializerType = SerializerType.DataContractSerializer)
        {
            if (serializerType == SerializerType.DataContractSerializer)
            {
                System.Runtime.Serialization.DataContractSerializer dcSerializer =
                    new System.Runtime.Serialization.DataContractSerializer(typeof(T));
                System.Xml.XmlReader xmlReader =
                    System.Xml.XmlReader.Create(new System.IO.StringReader(serializedXml));

                return (T)dcSerializer.ReadObject(xmlReader);
            }
            else if (serializerType == SerializerType.NetDataContractSerializer)
            {
                System.Runtime.Serialization.NetDataContractSerializer serializer =
                    new System.Runtime.Serialization.NetDataContractSerializer();

                System.Xml.XmlReader xmlReader =
                    System.Xml.XmlReader.Create(new System.IO.StringReader(serializedXml));

                return (T)serializer.ReadObject(xmlReader);
            }
            else if (serializerType == SerializerType.XmlSerializer)
            {
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(T));

                System.IO.MemoryStream entityXMLMS = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(serializedXml));

                return (T)xs.Deserialize(entityXMLMS);
            }

            return default(T);
        }

        #endregion

        #endregion
    }

    #region ServerErrorInfo Class

    /// <summary>
    /// Class represents the server exception type
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ServerErrorInfo : BaseEntity
    {
    }

    #endregion

    #region SqlParameters Class

    /// <summary>
    /// Represents typed collection of sql parameters
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class SqlParameters : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the SqlParameters class.
        /// </summary>
        public SqlParameters()
            : base()
        {
            Parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
        }

        /// <summary>
        /// Gets or sets the Parameters property value
        /// </summary> 
        [DataMember]
        public System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> Parameters { get; set; }
    }

    #endregion

    /// <summary>
    /// Class name:     ToolbarEntity
    /// </summary>
    public class ToolbarEntity : BaseEntity
    {
        //entity fields for DB resultant data
        public int ToolBarEntityId { get; set; }
        public string DisplayText { get; set; }
        public string KeyName { get; set; }
        public string ApplicationId { get; set; }
        public List<ToolBarGroup> lstToolBarGroup { set; get; }
        public List<ToolBarTab> lstToolBarTab { set; get; }
        public List<ToolBarGroupItem> lstToolBarGroupItems { set; get; }
        public List<ToolBarTemplates> lstToolBarTemplates { set; get; }


    }

    /// <summary>
    /// Class name:     ToolBarGroup
    /// </summary>

    public class ToolBarGroup
    {
        public int ToolBarGroupId { set; get; }
        public int ToolBarTabId { set; get; }
        public string DisplayText { set; get; }
        public string KeyName { set; get; }
        public int DisplayOrder { set; get; }
        public string DisplayPosition { set; get; }
        public string CssClass { set; get; }
        public int? FixedPosition { set; get; }
        public int? MaxItems { set; get; }
        public bool? ShowMoreButton { set; get; }
        public bool? IsActive { set; get; }

    }


    public class ToolBarGroupItem
    {

        public int ToolBarItemId { set; get; }
        public int ToolBarGroupId { set; get; }
        public int? ParentToolBarItemId { set; get; }

        public string DisplayText { set; get; }
        public string KeyName { set; get; }
        public string ButtonType { set; get; }
        public string MenuType { set; get; }
        public string ImageUrl { set; get; }
        public int? DisplayOrder { set; get; }
        public int? FixedColPosition { set; get; }
        public string CssClass { set; get; }
        public string ActionJavascriptFunction { set; get; }
        public string ToolTip { set; get; }
        public string Disable { set; get; }
        public bool? IsActive { set; get; }
        public string ImageCssClass { set; get; }
        public string CustomAttribute { set; get; }
      
    }


    public class ToolBarTemplates
    {

        public string TemplateName { set; get; }

        public string TemplateCode { set; get; }

    }

    public class ToolBarTab
    {

        public int ToolbarInstanceId { set; get; }
        public int ToolbarTabId { set; get; }
        public int ToolbarEntityId { set; get; }
        public string DisplayText { set; get; }
        public string KeyName { set; get; }
        public string ToolTip { set; get; }
        public int DisplayOrder { set; get; }
        public bool ShowonPageLoad { set; get; }
        public bool ShowTab { set; get; }
        public string ActionJavascriptFunction { set; get; }
        public string CssClass { set; get; }
        public bool IsActive { set; get; }
        public string CustomAttribute { set; get; }

    }
}
