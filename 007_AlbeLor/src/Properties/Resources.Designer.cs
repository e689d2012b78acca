namespace AlbeLor.Properties {
    /// <summary>
    ///   Třída prostředku silného typu pro vyhledávání lokalizovaných řetězců apod.
    /// </summary>
    // Tato třída byla automaticky vygenerována nástrojem StronglyTypedResourceBuilder.
    // Chcete-li přidat nebo odebrat člena, upravte prosím soubor .ResX a potom znovu spusťte 
    // nástroj StronglyTypedResourceBuilder nebo znovu sestavte projekt.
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
        ///   Vrací instanci typu ResourceManager použitou třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AlbeLor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna u všech
        ///   vyhledávání prostředků pomocí této třídy prostředků silného typu.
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
        ///   Vyhledá prostředek typu Bitmap vázaný na _sample_.
        /// </summary>
        internal static System.Drawing.Bitmap _sample_ {
            get {
                object obj = ResourceManager.GetObject("_sample_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na Cards16x16.
        /// </summary>
        internal static System.Drawing.Bitmap Cards16x16 {
            get {
                object obj = ResourceManager.GetObject("Cards16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na CardsV4_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap CardsV4_16x16 {
            get {
                object obj = ResourceManager.GetObject("CardsV4_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na Commander16x16.
        /// </summary>
        internal static System.Drawing.Bitmap Commander16x16 {
            get {
                object obj = ResourceManager.GetObject("Commander16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na CommanderV2_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap CommanderV2_16x16 {
            get {
                object obj = ResourceManager.GetObject("CommanderV2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na Diary16x16.
        /// </summary>
        internal static System.Drawing.Bitmap Diary16x16 {
            get {
                object obj = ResourceManager.GetObject("Diary16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na DiaryV5_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap DiaryV5_16x16 {
            get {
                object obj = ResourceManager.GetObject("DiaryV5_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na Download1.
        /// </summary>
        internal static System.Drawing.Bitmap Download1 {
            get {
                object obj = ResourceManager.GetObject("Download1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na Download2.
        /// </summary>
        internal static System.Drawing.Bitmap Download2 {
            get {
                object obj = ResourceManager.GetObject("Download2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na DrawingTopBar.
        /// </summary>
        internal static System.Drawing.Bitmap DrawingTopBar {
            get {
                object obj = ResourceManager.GetObject("DrawingTopBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na EditMode16x16.
        /// </summary>
        internal static System.Drawing.Bitmap EditMode16x16 {
            get {
                object obj = ResourceManager.GetObject("EditMode16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na EditModeV2_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap EditModeV2_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditModeV2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na ExplorerMenuV2_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap ExplorerMenuV2_16x16 {
            get {
                object obj = ResourceManager.GetObject("ExplorerMenuV2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na ExplorerV2_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap ExplorerV2_16x16 {
            get {
                object obj = ResourceManager.GetObject("ExplorerV2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na OnlineApplicationStrip.
        /// </summary>
        internal static System.Drawing.Bitmap OnlineApplicationStrip {
            get {
                object obj = ResourceManager.GetObject("OnlineApplicationStrip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na OnlineApplicationStrip_V2.
        /// </summary>
        internal static System.Drawing.Bitmap OnlineApplicationStrip_V2 {
            get {
                object obj = ResourceManager.GetObject("OnlineApplicationStrip_V2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanDepository16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanDepository16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanDepository16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanDepositoryMenuV1_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanDepositoryMenuV1_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanDepositoryMenuV1_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanDepositoryMenuV3_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanDepositoryMenuV3_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanDepositoryMenuV3_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanDepositoryV2_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanDepositoryV2_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanDepositoryV2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanDepositoryV3_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanDepositoryV3_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanDepositoryV3_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanMenuV2_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanMenuV2_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanMenuV2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanMenuV3_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanMenuV3_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanMenuV3_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanMenuV4_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanMenuV4_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanMenuV4_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanTopBar.
        /// </summary>
        internal static System.Drawing.Bitmap PlanTopBar {
            get {
                object obj = ResourceManager.GetObject("PlanTopBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanV2_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanV2_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanV2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanV3_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanV3_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanV3_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlanV4_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlanV4_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlanV4_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlaysTopBar.
        /// </summary>
        internal static System.Drawing.Bitmap PlaysTopBar {
            get {
                object obj = ResourceManager.GetObject("PlaysTopBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PlaysV5_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PlaysV5_16x16 {
            get {
                object obj = ResourceManager.GetObject("PlaysV5_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na PractisesBrowserV1_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap PractisesBrowserV1_16x16 {
            get {
                object obj = ResourceManager.GetObject("PractisesBrowserV1_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na ServicesOff.
        /// </summary>
        internal static System.Drawing.Bitmap ServicesOff {
            get {
                object obj = ResourceManager.GetObject("ServicesOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na ServicesOn.
        /// </summary>
        internal static System.Drawing.Bitmap ServicesOn {
            get {
                object obj = ResourceManager.GetObject("ServicesOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na Tactics16x16.
        /// </summary>
        internal static System.Drawing.Bitmap Tactics16x16 {
            get {
                object obj = ResourceManager.GetObject("Tactics16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na TacticsV1_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap TacticsV1_16x16 {
            get {
                object obj = ResourceManager.GetObject("TacticsV1_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na TacticsV2_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap TacticsV2_16x16 {
            get {
                object obj = ResourceManager.GetObject("TacticsV2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na TextPractisesV3_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap TextPractisesV3_16x16 {
            get {
                object obj = ResourceManager.GetObject("TextPractisesV3_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na Video16x16.
        /// </summary>
        internal static System.Drawing.Bitmap Video16x16 {
            get {
                object obj = ResourceManager.GetObject("Video16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na VideoV1_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap VideoV1_16x16 {
            get {
                object obj = ResourceManager.GetObject("VideoV1_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na ViewMode16x16.
        /// </summary>
        internal static System.Drawing.Bitmap ViewMode16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewMode16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na ViewModeV2_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap ViewModeV2_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewModeV2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu Bitmap vázaný na WelcomeScreen_640x360.
        /// </summary>
        internal static System.Drawing.Bitmap WelcomeScreen_640x360 {
            get {
                object obj = ResourceManager.GetObject("WelcomeScreen_640x360", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
