namespace QuaviVel.Klient.Properties {
    /// <summary>
    ///   Třída prostředků se silnými typy pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    // Tato třída byla automaticky vygenerována třídou StronglyTypedResourceBuilder
    // prostřednictvím nástroje, například ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a spusťte opět nástroj ResGen
    // s možností /str nebo přesvědčte svůj projekt VS, chcete-li to provést.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Vrací ukládanou instanci třídy ResourceManager používanou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaviVel.Klient.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této třídy prostředků se silnými typy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string bubbleError {
            get {
                return ResourceManager.GetString("bubbleError", resourceCulture);
            }
        }
        
        internal static string bubbleInfo {
            get {
                return ResourceManager.GetString("bubbleInfo", resourceCulture);
            }
        }
        
        internal static string bubbleName {
            get {
                return ResourceManager.GetString("bubbleName", resourceCulture);
            }
        }
        
        internal static string bubbleOdeslano {
            get {
                return ResourceManager.GetString("bubbleOdeslano", resourceCulture);
            }
        }
        
        internal static string bubbleStazeno {
            get {
                return ResourceManager.GetString("bubbleStazeno", resourceCulture);
            }
        }
        
        internal static string bubbleWarning {
            get {
                return ResourceManager.GetString("bubbleWarning", resourceCulture);
            }
        }
        
        internal static string chybaIndexOfNewFileOwerflow {
            get {
                return ResourceManager.GetString("chybaIndexOfNewFileOwerflow", resourceCulture);
            }
        }
        
        internal static string chybaKontrolyAktualizace {
            get {
                return ResourceManager.GetString("chybaKontrolyAktualizace", resourceCulture);
            }
        }
        
        internal static string chybaNelzeZalogovat {
            get {
                return ResourceManager.GetString("chybaNelzeZalogovat", resourceCulture);
            }
        }
        
        internal static string chybaNesouhlasiCrc {
            get {
                return ResourceManager.GetString("chybaNesouhlasiCrc", resourceCulture);
            }
        }
        
        internal static string chybaSpatnaAdresaServeru {
            get {
                return ResourceManager.GetString("chybaSpatnaAdresaServeru", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Computer {
            get {
                object obj = ResourceManager.GetObject("Computer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap delete {
            get {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap download3 {
            get {
                object obj = ResourceManager.GetObject("download3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Globe {
            get {
                object obj = ResourceManager.GetObject("Globe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon RALBERIO_Final_2 {
            get {
                object obj = ResourceManager.GetObject("RALBERIO_Final_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ralberio2 {
            get {
                object obj = ResourceManager.GetObject("ralberio2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logError {
            get {
                object obj = ResourceManager.GetObject("logError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logError1 {
            get {
                object obj = ResourceManager.GetObject("logError1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string logNavazanoSpojeni {
            get {
                return ResourceManager.GetString("logNavazanoSpojeni", resourceCulture);
            }
        }
        
        internal static string logPrilizVelkySoubor {
            get {
                return ResourceManager.GetString("logPrilizVelkySoubor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logPripojeni {
            get {
                object obj = ResourceManager.GetObject("logPripojeni", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logProvozu {
            get {
                object obj = ResourceManager.GetObject("logProvozu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string logSelhaniArchivace {
            get {
                return ResourceManager.GetString("logSelhaniArchivace", resourceCulture);
            }
        }
        
        internal static string logSouborChybaStazeni {
            get {
                return ResourceManager.GetString("logSouborChybaStazeni", resourceCulture);
            }
        }
        
        internal static string logSouborNebylOdeslan {
            get {
                return ResourceManager.GetString("logSouborNebylOdeslan", resourceCulture);
            }
        }
        
        internal static string logSouborOdeslan {
            get {
                return ResourceManager.GetString("logSouborOdeslan", resourceCulture);
            }
        }
        
        internal static string logSouborStazen {
            get {
                return ResourceManager.GetString("logSouborStazen", resourceCulture);
            }
        }
        
        internal static string logSpojeniNelzeNavazat {
            get {
                return ResourceManager.GetString("logSpojeniNelzeNavazat", resourceCulture);
            }
        }
        
        internal static string logSpojeniUkonceno {
            get {
                return ResourceManager.GetString("logSpojeniUkonceno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon MediDat_Final {
            get {
                object obj = ResourceManager.GetObject("MediDat_Final", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string msboxLogErrorNenalezen {
            get {
                return ResourceManager.GetString("msboxLogErrorNenalezen", resourceCulture);
            }
        }
        
        internal static string msgboxAplikaceJeJizSpustenaJakoSluzba {
            get {
                return ResourceManager.GetString("msgboxAplikaceJeJizSpustenaJakoSluzba", resourceCulture);
            }
        }
        
        internal static string msgboxAplikaceJeJizSpustenaJakoSluzbaCaption {
            get {
                return ResourceManager.GetString("msgboxAplikaceJeJizSpustenaJakoSluzbaCaption", resourceCulture);
            }
        }
        
        internal static string msgboxChybaCaption {
            get {
                return ResourceManager.GetString("msgboxChybaCaption", resourceCulture);
            }
        }
        
        internal static string msgboxLogPripojeniNenalezen {
            get {
                return ResourceManager.GetString("msgboxLogPripojeniNenalezen", resourceCulture);
            }
        }
        
        internal static string msgboxLogProvozuNenalezen {
            get {
                return ResourceManager.GetString("msgboxLogProvozuNenalezen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Nepripojeno {
            get {
                object obj = ResourceManager.GetObject("Nepripojeno", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap spojeni {
            get {
                object obj = ResourceManager.GetObject("spojeni", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap spojeni1 {
            get {
                object obj = ResourceManager.GetObject("spojeni1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap upload2 {
            get {
                object obj = ResourceManager.GetObject("upload2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap VPN {
            get {
                object obj = ResourceManager.GetObject("VPN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
