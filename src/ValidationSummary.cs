namespace PELTANIX.VUE.Common.Entities
{
    /// <summary>
    /// entity class for holding the information that displays validation summary to display the processed pending items
    /// </summary>
    public class ValidationSummary : BaseEntity
    {
        /// <summary>
        /// property that tells popup height
        /// </summary>
        public int Height { get; set; }
        /// <summary>
        /// property that tells popup Width
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// property for Header Title
        /// </summary>
        public string HeaderTitle { get; set; }
        /// <summary>
        /// property for OkButton
        /// </summary>
        public bool OkButton { get; set; }
        /// <summary>
        /// property for OkButtonHandler
        /// </summary>
        public string OkButtonHandler { get; set; }
        /// <summary>
        /// property for OpenPopup to determine whether Popup window needs to be opened or not
        /// </summary>
        public bool OpenPopup { get; set; }
        /// <summary>
        /// property for HideCloseButton to determine whether close button needs to be opened or not
        /// </summary>
        public bool HideCloseButton { get; set; }
        /// <summary>
        /// property for Title that represents popup title
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// property for ShowSummary to determine whether summary window needs to be opened or not
        /// </summary>
        public bool ShowSummary { get; set; }
        /// <summary>
        /// property for CustomSummaryFunction which represents Java script function which need to be fired  incase of any custom summary needed to destroy summary
        /// </summary>
        public string CustomSummaryFunction { get; set; }        
        /// <summary>
        /// property for pop window for  Accessing Close Button
        /// </summary>
        public string[] Actions { get; set; }
        /// <summary>
        /// property for CssClass which represents css formating to be used for final apperance of the summary window or pop up
        /// </summary>
        public string CssClass { get; set; }
        public ValidationSummary()
        {
            this.Height = 0;
            this.Width = 0;
            this.HeaderTitle = "";
            this.OkButton = true;
            this.OkButtonHandler = null;
            this.OpenPopup = false;
            this.HideCloseButton = false;
            this.ShowSummary = true;
            this.Actions = new string[] { "Close" };
            this.CssClass = "";
        }
    }
}
