using System;
using System.Collections.Generic;

namespace QuareTix.DB.PV
{
    /// <summary>
    /// The constraints of one product type, as ConstraintSerializer reads them from the
    /// constraints file (SubItems1 to SubItems4).
    /// </summary>
    public class ConstraintManagerItem : IConstraintManagerItem
    {
        private readonly List<Guid> allowedCompanyList = new List<Guid>();
        private readonly List<Guid> forbiddenCompanyList = new List<Guid>();
        private readonly List<Guid> forbiddenProductsList = new List<Guid>();
        private readonly List<string> disabledGuiIDList = new List<string>();

        public Guid ProductType { get; set; }

        public List<Guid> AllowedCompanyList { get { return allowedCompanyList; } }

        public List<Guid> ForbiddenCompanyList { get { return forbiddenCompanyList; } }

        public List<Guid> ForbiddenProductsList { get { return forbiddenProductsList; } }

        public List<string> DisabledGuiIDList { get { return disabledGuiIDList; } }
    }
}
