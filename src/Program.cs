/*
 * Logs a start line, calls SetCOMPackageEnableAll(true) twice and logs only the second call's
 * result; any exception is caught and logged as an error line.
 */
using System;


namespace K3DCOMManageStop
{
    public partial class Program
    {
        static void Main(string[] args)
        {
            bool bSuccess = false;
            try
            {
                LogHelper.WriteLine("", "K3DCOMManageStart Start");
                bSuccess=SetCOMPackageEnableAll(true);
                bSuccess=SetCOMPackageEnableAll(true);

                LogHelper.WriteLine("", "K3DCOMManageStart bSuccess=" + bSuccess.ToString());

            }
            catch (Exception)
            {
                LogHelper.WriteLine("", "K3DCOMManageStart Error");
            }
        }
    }

   
}
