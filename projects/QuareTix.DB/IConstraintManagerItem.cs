/*
 * Holds allow and deny lists for one product type. The lists are get-only, so callers change their
 * contents but cannot replace them.
 */
using System;
using System.Collections.Generic;
namespace QuareTix.DB
{
    public interface IConstraintManagerItem {
        Guid ProductType { get; set;}
        List<Guid> AllowedCompanyList { get; }
        List<Guid> ForbiddenCompanyList { get; }
        List<Guid> ForbiddenProductsList { get; }
        List<string> DisabledGuiIDList { get; }
    }
}
