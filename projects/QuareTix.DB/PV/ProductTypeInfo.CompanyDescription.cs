using System;

namespace QuareTix.DB.PV
{
    public partial class ProductTypeInfo
    {
        /// <summary>
        /// Description of a company record in the import messages.
        /// </summary>
        public static String _CompanyDescription { get { return Resource.RS_Hersteller; } }
    }
}
