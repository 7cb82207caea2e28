using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using QuareTix.DB.PV3;
using QuareTix.TelriLor;

namespace QuareTix.DB.PV
{
    public partial class DBEntitySerializer3
    {
        /// <summary>
        /// Adds a product read from a project to the database. A product that the database holds
        /// already keeps its values, unless the database's record is newer and the handler of
        /// UpdateConfirmation lets the project's values replace them.
        /// </summary>
        private void AddProductToContext<T>(T anObj) where T : PV3.Product
        {
            System.Guid id = anObj.ID;
            T existing = context.Products.OfType<T>().FirstOrDefault(p => p.ID == id);
            if (existing == null || ReferenceEquals(existing, anObj))
            {
                if (anObj.EntityState == EntityState.Detached)
                    context.AddToProducts(anObj);
                return;
            }

            // Setting the company may have put the project's copy into the context as a new row.
            if (anObj.EntityState != EntityState.Detached)
                context.Detach(anObj);

            bool cancel = true;
            if (updateConfirmation != null && anObj.UpdatedAt.CompareTo(existing.UpdatedAt) < 0)
            {
                cancel = false;
                updateConfirmation(this, new VES_EventArgs(new List<string> {
                    string.Format(Resource.RS_DasModulIstInDerDatenbankVorhanden, anObj.Name),
                    Resource.RS_IstInDerDatenbankBereitsVorhanden,
                    Resource.RS_MochchtenSieDieWerteAusDemProjektMitDerDatenbankAbgleichen,
                    Resource.RS_BeiAbbrechenWerdenDieWerteAusDerDatenbankVerwendet }), ref cancel);
            }
            if (cancel)
                return;

            context.Products.ApplyCurrentValues(anObj);
            if (existing is Products_PVInvCalviVeln)
                CopyValues(anObj as Products_PVInvCalviVeln, existing as Products_PVInvCalviVeln);
        }
    }
}
