/*
 * Pairs a message text with an ErrorType; the constructor sets both, and the setters let either be
 * changed later.
 */
namespace QuareTix.TelriLor
{
    public class ErrorObj
    {
        private string errorText;

        public string ErrorText
        {
            get { return errorText; }
            set { errorText = value; }
        }

        /// <summary>
        /// Kept beside the text so the message's kind travels with it.
        /// </summary>
        private ErrorType typ;

        public ErrorType Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        /// <summary>
        /// ErrorObj Constructor
        /// </summary>
        /// <param name="aErrorText"></param>
        /// <param name="aTyp">Error/warning/info</param>
        public ErrorObj(string aErrorText, ErrorType aTyp)
        {
            ErrorText = aErrorText;
            Typ = aTyp;
        }
    }
}
