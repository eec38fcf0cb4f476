/*
 * Enables or disables every COM+ application in one pass. It returns false instead of throwing
 * when opening, reading or saving the catalog fails.
 */
using System;
using COMAdmin;

namespace K3DCOMManageStop
{
    public partial class Program
    {
        static bool SetCOMPackageEnableAll(bool bEnable)
        {
            try
            {
                ICatalogCollection apps = (ICatalogCollection)new COMAdminCatalog().GetCollection("Applications");
                // A new collection is empty until Populate fills it.
                apps.Populate();
                foreach (ICatalogObject app in apps)
                    app.set_Value("IsEnabled", bEnable);
                // Nothing is written before SaveChanges, so a throw inside the loop leaves the
                // catalog as it was.
                apps.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
