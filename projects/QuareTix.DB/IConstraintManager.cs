/*
 * Answers yes/no feature and permission queries. These cover whether a company or climate data set
 * is allowed, whether a GUI item is visible, and which language and unit options apply.
 * Per-product-type rules come through GetItem.
 */
using System;
namespace QuareTix.DB
{
    public interface IConstraintManager {
        bool IsRegistered{get;set;}
        IConstraintManagerItem GetItem(Guid productTypeID);
        bool IsCompanyAllowed(Guid companyID);
        bool GuiItemVisible(string id);
        bool IsFixDBFolders();
        bool IsMultipleModulArea();
        bool IsNoEconomy();
        bool IsUSEconomy();
        bool IsNoCable();
        bool IsClimateDataAllowed(string ID);
        bool IsMinMaxTemperatureFromMeteo();
        bool PhotoPlan();
        bool CoverageRatio();
        bool OffGrid();
        bool OwnConsumption();
        bool German();
        bool English();
        bool French();
        bool Spanish();
        bool Italian();
        bool US_Units();
        bool US_metric_Units();
        bool PVSOL_Units();
        /// <summary>
        /// The bool is the answer, and because number is passed by ref, the call may also change
        /// the caller's value.
        /// </summary>
        bool ModulNumberLimit(ref int number);
    }
}
