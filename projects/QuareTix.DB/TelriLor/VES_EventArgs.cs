using System;
using System.Collections.Generic;

namespace QuareTix.TelriLor
{
    /// <summary>
    /// Carries the messages of a VES_EventHandler event; receivers usually show the first one.
    /// </summary>
    public class VES_EventArgs : EventArgs
    {
        public List<string> Messages { get; set; }

        public VES_EventArgs()
        {
            Messages = new List<string>();
        }

        public VES_EventArgs(List<string> messages)
        {
            Messages = messages;
        }
    }

    /// <summary>
    /// Progress of a database import: the messages of one imported item with the ids of its
    /// company, product and product type.
    /// </summary>
    public class VES_UpdateEventArgs : VES_EventArgs
    {
        public Guid CompanyID { get; set; }
        public Guid ProductID { get; set; }
        public Guid ProductTypeID { get; set; }
    }
}
