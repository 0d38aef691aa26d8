/*
 * Writes timestamped lines to three daily log files (operation, connection and error logs) in the
 * folder set by the application settings; each kind of log is written only when its own setting
 * flag is on. Each write opens the file in append mode, writes one line and closes it again.
 * Failures while writing the operation or connection log are passed on to the error log. Failures
 * while writing the error log go once to the Windows event log. Each connection-log call first
 * runs the cleanup that deletes old files from the log folder.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using static QuaviVel.Konfigurator.Nastaveni;

namespace QuaviVel.Klient
{
    public static class Log
    {
        /// <summary>
        /// Builds the file-name stem as the year followed by a two-digit month and a two-digit day,
        /// so month 3 and day 5 give "...0305". Every log path is built from it, so the logs roll
        /// over to a new file each day.
        /// </summary>
        private static String Datum
        {
            get
            {
                return String.Format("{0}{1:00}{2:00}", DateTime.Now.Year, DateTime.Now.Date.Month, DateTime.Now.Day);
            }
        }

        private static string appName = "MediDat";
        /// <summary>
        /// Set once the event-log fallback has written its entry, so that entry is written at most
        /// once while the process runs.
        /// </summary>
        private static Boolean NelzeZapisovatZalogovano = false;

        public static String CestaKLoguProvozu
        {
            get
            {
                
                return NastaveniAplikace.LogSlozkaLogu + "\\" + Datum + ".log";
            }
        }

        public static String CestaKLoguPripojeni
        {
            get
            {
                return NastaveniAplikace.LogSlozkaLogu + "\\" + Datum + "_Control.log";
            }
        }

        public static String CestaKLoguChyb
        {
            get
            {
                return NastaveniAplikace.LogSlozkaLogu + "\\" + Datum + "_ErrorLog.log";
            }
        }

        private static string slozka;
        public static string Slozka
        {
            get { return slozka; }
            set { slozka = value; }
        }

        private static string pripona;
        public static string Pripona
        {
            get { return pripona; }
            set { pripona = value; }
        }

        #region Metody pro logování
        /// <summary>
        /// Uloží hlášku o chybě
        /// </summary>
        public static void UlozChybu(Exception message)
        {


             if (NastaveniAplikace.LogVytvaretDebugLog)
             {
                    // Starts as null so the cleanup after the try only closes a writer that was
                    // actually created.
                    TextWriter tw = null;

                 try
                 {
                     tw = new StreamWriter(CestaKLoguChyb, true);
                     // Removes the SOAP exception type prefix from the exception text before the
                     // line is written.
                     tw.WriteLine(DateTime.Now.ToString() + " - " + message.ToString().Replace("System.Web.Services.Protocols.SoapException:", ""));
                 }
                 catch (Exception ex)
                 {
                     // Error-log failures cannot be logged to the error log itself, so they go to
                     // the event log fallback instead.
                     ZalogujNelzeZapsatError(ex);
                 }
                 tw?.Close();
                 tw?.Dispose(); 
             }
             

            
        }

        public static void ZalogujPripojeni(bool? pripojeno)
        {
            
            // Runs the cleanup on every call, even when connection logging is off; the cleanup
            // checks its own settings.
            SmazStareLogy();



            if (NastaveniAplikace.LogVytvaretLogPripojeni)
            {
                string zprava = String.Empty;
                TextWriter pripojeni = null;

                // Null means the connection could not be made at all, which is logged differently
                // from a connection that was ended.
                if (pripojeno == false)
                {
                    zprava = Properties.Resources.logSpojeniUkonceno;
                }
                else if (pripojeno == true)
                {
                    zprava = Properties.Resources.logNavazanoSpojeni;
                }
                else
                {
                    zprava = Properties.Resources.logSpojeniNelzeNavazat;
                }

                try
                {
                    pripojeni = new StreamWriter(CestaKLoguPripojeni, true);
                    pripojeni.WriteLine(DateTime.Now.ToString() + " - " + zprava);
                }
                catch (Exception ex)
                {
                    // Write failures here are recorded in the error log, which in turn falls back
                    // to the event log.
                    UlozChybu(ex);
                }

                pripojeni?.Close();
                pripojeni?.Dispose();
            }
        }

        /// <summary>
        /// Uloží provozní informaci
        /// </summary>
        public static void ZalogujProvoz(String message)
        {
            if (NastaveniAplikace.LogVytvaretLogProvozu)
            {
                TextWriter provoz = null;

                try
                {
                    provoz = new StreamWriter(CestaKLoguProvozu, true);
                    provoz.WriteLine(DateTime.Now.ToString() + " - " + message);
                }
                catch (Exception ex)
                {
                    UlozChybu(ex);
                }
                provoz?.Close();
                provoz?.Dispose();
            }
        }
        #endregion



        #region Submetody pro logování obecně
        /// <summary>
        /// Metoda pro zalogování chyby, že nelze zapisovat do logu
        /// </summary>
        /// <param name="ex">Exception, která se vyhodila v okamžiku zalogování</param>
        private static void ZalogujNelzeZapsatError(Exception ex)
        {
            // The exception argument is not written anywhere; the entry has only a fixed resource
            // text.
            if (!NelzeZapisovatZalogovano)
            {
                EventLog elNelzeZapisPozadavek = new EventLog();
                elNelzeZapisPozadavek.Source = appName;
                elNelzeZapisPozadavek.WriteEntry(Properties.Resources.chybaNelzeZalogovat);
                NelzeZapisovatZalogovano = true;
            }
        }

        /// <summary>
        /// Metoda pro smazání starých logů pokud je to nastaveno v aplikaci
        /// </summary>
        private static void SmazStareLogy()
        {
            try
            {
                //Pokud je povoleno mazaní logů tak se provede
                if (NastaveniAplikace.LogMazatStareSoubory && NastaveniAplikace.LogMazatPoDnech > 0)
                {
                    // Takes every file in the log folder, whatever its extension, not only the
                    // files this class writes.
                    string[] soubory = Directory.GetFiles(NastaveniAplikace.LogSlozkaLogu);
                    TimeSpan rozdilDnu = new TimeSpan();
                    int pocetDnu = NastaveniAplikace.LogMazatPoDnech;

                    foreach (string soubor in soubory)
                    {
                        rozdilDnu = DateTime.UtcNow - File.GetCreationTimeUtc(soubor);
                        // Compares whole elapsed days since creation. With a limit of 7, a file
                        // that is 7 days 3 hours old gives Days = 7 and is deleted, while one that
                        // is 6 days 23 hours old gives 6 and is kept.
                        if (rozdilDnu.Days >= pocetDnu)
                        {
                            File.Delete(soubor);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop, so the remaining files are left until the next call.
                UlozChybu(ex);
            }
        }

        #endregion
    }
}
