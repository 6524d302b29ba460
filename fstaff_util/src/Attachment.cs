using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// attachment file
    /// </summary>
    public class Attachment
    {
        /// <summary>
        /// Folder path without the trailing separator; Smtp adds the platform separator before
        /// fname when it reads the file.
        /// </summary>
        public string folder { set; get; }
        /// <summary>
        /// Bare file name. Smtp also uses it, encoded, as the attachment name shown in the mail.
        /// </summary>
        public string fname { set; get; }

        /// <summary>
        /// Starts both parts as empty strings so that joining them never hits null.
        /// </summary>
        public Attachment()
        {
            folder = "";
            fname = "";
        }
    }

    /// <summary>
    /// notify option data
    /// </summary>
    public class NotifyOption
    {
        /// <summary>
        /// notify title
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// message
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// command setting data
        /// </summary>
        public UCNotifyCommandSubData commandData { get; set; }
        /// <summary>
        /// attachment file list
        /// </summary>
        public List<Attachment> attachmentLst { get; set; }

        /// <summary>
        /// Every member starts non-null. getParam reads commandData and message without null
        /// checks, and Smtp loops over the attachment list.
        /// </summary>
        public NotifyOption()
        {
            title = "";
            message = "";
            commandData = new UCNotifyCommandSubData();
            attachmentLst = new List<Attachment>();
        }
    }
}
