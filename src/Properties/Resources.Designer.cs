namespace LANNOLOR.Amelia.WDEditors.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Denne klasse blev autogenereret af klassen StronglyTypedResourceBuilder
    // via et værktøj som f.eks. ResGen eller Visual Studio.
    // For at tilføje eller fjerne et medlem, skal du redigere .ResX-filen og derefter genkøre ResGen
    // med /str-indstillingen, eller genopbygge dit VS-projekt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returnerer den cachelagrede ResourceManager-instans, der bruges af denne klasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LANNOLOR.Amelia.WDEditors.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Tilsidesætter den aktuelle tråds CurrentUICulture-egenskab for alle
        ///   ressourceopslag ved hjælp af denne stærkt indtastede ressourceklasse.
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
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet DemAllocEditorView_Description.
        /// </summary>
        internal static string DemAllocEditorView_Description {
            get {
                return ResourceManager.GetString("DemAllocEditorView_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet DemAllocEditorView_Title.
        /// </summary>
        internal static string DemAllocEditorView_Title {
            get {
                return ResourceManager.GetString("DemAllocEditorView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet JunctionEditorView_Description.
        /// </summary>
        internal static string JunctionEditorView_Description {
            get {
                return ResourceManager.GetString("JunctionEditorView_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet JunctionEditorView_Title.
        /// </summary>
        internal static string JunctionEditorView_Title {
            get {
                return ResourceManager.GetString("JunctionEditorView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder et lokaliseret billede, der svarer til med navnet mapPick.
        /// </summary>
        internal static System.Drawing.Bitmap mapPick {
            get {
                object obj = ResourceManager.GetObject("mapPick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Finder et lokaliseret billede, der svarer til med navnet muw_tank.
        /// </summary>
        internal static System.Drawing.Bitmap muw_tank {
            get {
                object obj = ResourceManager.GetObject("muw_tank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet PatternEditorView_Description.
        /// </summary>
        internal static string PatternEditorView_Description {
            get {
                return ResourceManager.GetString("PatternEditorView_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet PatternEditorView_Title.
        /// </summary>
        internal static string PatternEditorView_Title {
            get {
                return ResourceManager.GetString("PatternEditorView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet PipeEditorView_Description.
        /// </summary>
        internal static string PipeEditorView_Description {
            get {
                return ResourceManager.GetString("PipeEditorView_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet PipeEditorView_Title.
        /// </summary>
        internal static string PipeEditorView_Title {
            get {
                return ResourceManager.GetString("PipeEditorView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet PumpEditorView_Description.
        /// </summary>
        internal static string PumpEditorView_Description {
            get {
                return ResourceManager.GetString("PumpEditorView_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet PumpEditorView_Title.
        /// </summary>
        internal static string PumpEditorView_Title {
            get {
                return ResourceManager.GetString("PumpEditorView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet PumpStationEditorView_Description.
        /// </summary>
        internal static string PumpStationEditorView_Description {
            get {
                return ResourceManager.GetString("PumpStationEditorView_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet PumpStationsEditorView_Title.
        /// </summary>
        internal static string PumpStationsEditorView_Title {
            get {
                return ResourceManager.GetString("PumpStationsEditorView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder et lokaliseret ikon, der svarer til med navnet tank_1.
        /// </summary>
        internal static System.Drawing.Icon tank_1 {
            get {
                object obj = ResourceManager.GetObject("tank_1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Finder et lokaliseret ikon, der svarer til med navnet tank_2.
        /// </summary>
        internal static System.Drawing.Icon tank_2 {
            get {
                object obj = ResourceManager.GetObject("tank_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Finder et lokaliseret ikon, der svarer til med navnet tank_3.
        /// </summary>
        internal static System.Drawing.Icon tank_3 {
            get {
                object obj = ResourceManager.GetObject("tank_3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Finder et lokaliseret ikon, der svarer til med navnet tank_m_1.
        /// </summary>
        internal static System.Drawing.Icon tank_m_1 {
            get {
                object obj = ResourceManager.GetObject("tank_m_1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Finder et lokaliseret ikon, der svarer til med navnet tank_m_2.
        /// </summary>
        internal static System.Drawing.Icon tank_m_2 {
            get {
                object obj = ResourceManager.GetObject("tank_m_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Finder et lokaliseret ikon, der svarer til med navnet tank_m_3.
        /// </summary>
        internal static System.Drawing.Icon tank_m_3 {
            get {
                object obj = ResourceManager.GetObject("tank_m_3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Finder et lokaliseret ikon, der svarer til med navnet tank_m_4.
        /// </summary>
        internal static System.Drawing.Icon tank_m_4 {
            get {
                object obj = ResourceManager.GetObject("tank_m_4", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet TankEditorView_Description.
        /// </summary>
        internal static string TankEditorView_Description {
            get {
                return ResourceManager.GetString("TankEditorView_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet TankEditorView_Title.
        /// </summary>
        internal static string TankEditorView_Title {
            get {
                return ResourceManager.GetString("TankEditorView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet ValveEditorView_Description.
        /// </summary>
        internal static string ValveEditorView_Description {
            get {
                return ResourceManager.GetString("ValveEditorView_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der svarer til med navnet ValveEditorView_Title.
        /// </summary>
        internal static string ValveEditorView_Title {
            get {
                return ResourceManager.GetString("ValveEditorView_Title", resourceCulture);
            }
        }
    }
}
