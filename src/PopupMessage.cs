namespace PELTANIX.VUE.Common.Entities {
    /// <summary>
    /// Popup message model.
    /// </summary>
    public class PopupMessage {
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; set; }
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title { get; set; }
        /// <summary>
        /// Gets or sets the ok text.
        /// </summary>
        /// <value>
        /// The ok text.
        /// </value>
        public string OkText { get; set; }
        /// <summary>
        /// Gets or sets the cancel text.
        /// </summary>
        /// <value>
        /// The cancel text.
        /// </value>
        public string CancelText { get; set; }
        /// <summary>
        /// Gets or sets the ok handler.
        /// </summary>
        /// <value>
        /// The ok handler.
        /// </value>
        public string OkHandler { get; set; }

        /// <summary>
        /// Gets or sets the cancel handler.
        /// </summary>
        /// <value>
        /// The cancel handler.
        /// </value>
        public string CancelHandler { get; set; }

        /// <summary>
        /// Gets or sets the button handlers.
        /// </summary>
        /// <value>
        /// The button handlers.
        /// </value>
        public string[] ButtonHandlers { get; set; }

        /// <summary>
        /// Gets or sets the display buttons.
        /// </summary>
        /// <value>
        /// The display buttons.
        /// </value>
        public string[] DisplayButtons { get; set; }

        /// <summary>
        /// Gets or sets the width of the custom summary message width.
        /// </summary>
        /// <value>
        /// The width of the custom summary message.
        /// </value>
        public int CustomSummaryMessageWidth { get; set; }

        /// <summary>
        /// Gets or sets the CSS class.
        /// </summary>
        /// <value>
        /// The CSS class.
        /// </value>
        public string CssClass { get; set; }
    }
}
