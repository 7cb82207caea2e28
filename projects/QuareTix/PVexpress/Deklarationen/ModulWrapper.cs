/*
 * Holds a single, lazily created module repository. GetModul searches the repository's full entity
 * list for the ID and returns null when no module matches.
 */
using System;

namespace QuareTix.PVexpress.Deklarationen
{
  class ModulWrapper
  {
    private readonly DB.PV3.ProductRepository3<DB.PV3.Products_PVModule> prodController = null;
    private static ModulWrapper MW = null;
    protected ModulWrapper()
    {
      prodController = DB.PV3.ProductRepositoryFactory.GetRepositoryForProductType<DB.PV3.Products_PVModule>();
    }

    public static ModulWrapper Instance
    {
      get
      {
        if (MW == null)
          MW = new ModulWrapper();
        return MW;
      }
    }

    public DB.PV3.Products_PVModule GetModul(Guid ID)
    {
      var prod = prodController.GetEntities().Find(aProd =>
      {
        return aProd.ID == ID;
      });
      return prod as DB.PV3.Products_PVModule;
    }
  }
}
