/*
 * Checks, starts and stops the Windows service named in Nazev through ServiceController.
 * KontrolaSluzby records in the shared Nastaveni whether the service exists, while its return
 * value says whether it is running. The start and stop methods report success only when the target
 * status is reached within ten seconds.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace QuaviVel.Konfigurator
{
    public class ObsluhaSluzby
    {
        /// <summary>
        /// Matched against DisplayName when checking, and passed as the name when starting or
        /// stopping.
        /// </summary>
        public static string Nazev = "Služba MediDat";

        /// <summary>
        /// true - je spuštěna
        /// false - je zastavena
        /// </summary>
        /// <returns></returns>
        public bool KontrolaSluzby()
        {
            try {
                ServiceController[] services = ServiceController.GetServices();
                
                // Stops at the first service whose display name matches; Service is set true
                // whenever a match exists, whatever its status.
                foreach (ServiceController serviceController in services)
                    if (serviceController.DisplayName == Nazev) {
                        Nastaveni.NastaveniAplikace.Service = true;
                        if (serviceController.Status == ServiceControllerStatus.Running) {
                            Nastaveni.NastaveniAplikace.Service = true;
                            return true;
                        } else {
                            return false;
                        }
                    }
            } catch (Exception ex) {
                // Enumeration errors are shown to the user and then treated as not installed and
                // not running.
                MessageBox.Show(ex.Message,"Chyba",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                
            }
            Nastaveni.NastaveniAplikace.Service = false;
            return false;
        }

        /// <summary>
        /// spusti sluzbu
        /// </summary>
        /// <returns></returns>
        public bool SpustitSluzbu()
        {
            // Waits up to 10 000 ms for Running. An exception from Start, or a timeout from the
            // wait, ends in false, and the controller is disposed on every path.
            ServiceController serviceController = new ServiceController(Nazev);
            int milisec = 10000;
            try {
                TimeSpan timeout = TimeSpan.FromMilliseconds(milisec);
                serviceController.Start();
                serviceController.WaitForStatus(ServiceControllerStatus.Running, timeout);
                return true;
            }
            catch (Exception)
            {
            }
            finally
            {
                serviceController.Dispose();
            }
            return false;
        }

        /// <summary>
        /// zastavi sluzbu
        /// </summary>
        /// <returns></returns>
        public bool ZastavitSluzbu()
        {
            // Same pattern as SpustitSluzbu, waiting up to 10 000 ms for Stopped.
            ServiceController serviceController = new ServiceController(Nazev);
            int milisec = 10000;
            try{
                TimeSpan timeout = TimeSpan.FromMilliseconds(milisec);
                serviceController.Stop();
                serviceController.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                return true;
            }
            catch (Exception)
            {
            }
            finally
            {
                serviceController.Dispose();
            }
            return false;
        }

     }
}
