namespace Pixera_JSON_.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pixera_JSON_.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap _0000_Settings {
            get {
                object obj = ResourceManager.GetObject("_0000_Settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _0001_Laden {
            get {
                object obj = ResourceManager.GetObject("_0001_Laden", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _0002_Speichern {
            get {
                object obj = ResourceManager.GetObject("_0002_Speichern", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _0003_StopGelb_new {
            get {
                object obj = ResourceManager.GetObject("_0003_StopGelb_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _0005_PauseGelb_neu {
            get {
                object obj = ResourceManager.GetObject("_0005_PauseGelb_neu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _0006_PauseGrau_new {
            get {
                object obj = ResourceManager.GetObject("_0006_PauseGrau_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _0007_PlayGelb {
            get {
                object obj = ResourceManager.GetObject("_0007_PlayGelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _0008_PlayGrau {
            get {
                object obj = ResourceManager.GetObject("_0008_PlayGrau", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _251x251_0001_reloadgrey505050 {
            get {
                object obj = ResourceManager.GetObject("_251x251_0001_reloadgrey505050", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _251x251_0016_pausegrey505050 {
            get {
                object obj = ResourceManager.GetObject("_251x251_0016_pausegrey505050", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _251x251_0017_PauseGelb {
            get {
                object obj = ResourceManager.GetObject("_251x251_0017_PauseGelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _251x251_0019_Previousgrey505050 {
            get {
                object obj = ResourceManager.GetObject("_251x251_0019_Previousgrey505050", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _251x251_0025_PlayGelb {
            get {
                object obj = ResourceManager.GetObject("_251x251_0025_PlayGelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _251x251_jumptocue_505050 {
            get {
                object obj = ResourceManager.GetObject("_251x251_jumptocue_505050", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _251x251_reload_grau_new {
            get {
                object obj = ResourceManager.GetObject("_251x251_reload_grau_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap android_icon_192x192 {
            get {
                object obj = ResourceManager.GetObject("android-icon-192x192", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap android_icon_36x36 {
            get {
                object obj = ResourceManager.GetObject("android-icon-36x36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bmp_0026_PlayGelb {
            get {
                object obj = ResourceManager.GetObject("bmp_0026_PlayGelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bmp_0026_PlayGelb1 {
            get {
                object obj = ResourceManager.GetObject("bmp_0026_PlayGelb1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bmp_0027_Playgrey505050 {
            get {
                object obj = ResourceManager.GetObject("bmp_0027_Playgrey505050", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bmp_0027_Playgrey5050501 {
            get {
                object obj = ResourceManager.GetObject("bmp_0027_Playgrey5050501", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bmp_PixeraButtonsOnKlick {
            get {
                object obj = ResourceManager.GetObject("bmp_PixeraButtonsOnKlick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bmp_PixeraButtonsOnKlick1 {
            get {
                object obj = ResourceManager.GetObject("bmp_PixeraButtonsOnKlick1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bmp_PixeraButtonsOnKlick2 {
            get {
                object obj = ResourceManager.GetObject("bmp_PixeraButtonsOnKlick2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap connect_gelb {
            get {
                object obj = ResourceManager.GetObject("connect_gelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap connect_grau {
            get {
                object obj = ResourceManager.GetObject("connect_grau", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap connect_var3_antialised {
            get {
                object obj = ResourceManager.GetObject("connect_var3_antialised", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap decrease {
            get {
                object obj = ResourceManager.GetObject("decrease", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap disconnect_gelb {
            get {
                object obj = ResourceManager.GetObject("disconnect_gelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap disconnect_grey {
            get {
                object obj = ResourceManager.GetObject("disconnect_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap disconnect_var1 {
            get {
                object obj = ResourceManager.GetObject("disconnect_var1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap extend {
            get {
                object obj = ResourceManager.GetObject("extend", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap jumptocue_gelb {
            get {
                object obj = ResourceManager.GetObject("jumptocue_gelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap jumptocue_grey {
            get {
                object obj = ResourceManager.GetObject("jumptocue_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap jumptocue_var1 {
            get {
                object obj = ResourceManager.GetObject("jumptocue_var1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap laden_gelb {
            get {
                object obj = ResourceManager.GetObject("laden_gelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap laden_gelb1 {
            get {
                object obj = ResourceManager.GetObject("laden_gelb1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NextCue_Gelb {
            get {
                object obj = ResourceManager.GetObject("NextCue_Gelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NextCue_Grau {
            get {
                object obj = ResourceManager.GetObject("NextCue_Grau", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pause {
            get {
                object obj = ResourceManager.GetObject("pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pause_gray {
            get {
                object obj = ResourceManager.GetObject("pause_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PixeraLogo {
            get {
                object obj = ResourceManager.GetObject("PixeraLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap play {
            get {
                object obj = ResourceManager.GetObject("play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_gray {
            get {
                object obj = ResourceManager.GetObject("play_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Play_newNew {
            get {
                object obj = ResourceManager.GetObject("Play_newNew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Play_newNew1 {
            get {
                object obj = ResourceManager.GetObject("Play_newNew1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PreviousCue_gelb {
            get {
                object obj = ResourceManager.GetObject("PreviousCue_gelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PreviousCue_grau {
            get {
                object obj = ResourceManager.GetObject("PreviousCue_grau", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap reload_gelb {
            get {
                object obj = ResourceManager.GetObject("reload_gelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap reload_grau {
            get {
                object obj = ResourceManager.GetObject("reload_grau", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap reload_var1 {
            get {
                object obj = ResourceManager.GetObject("reload_var1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap speichern_gelb {
            get {
                object obj = ResourceManager.GetObject("speichern_gelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap speichern_gelb1 {
            get {
                object obj = ResourceManager.GetObject("speichern_gelb1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Stop {
            get {
                object obj = ResourceManager.GetObject("Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] Swiss_721_BT {
            get {
                object obj = ResourceManager.GetObject("Swiss_721_BT", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Swiss_721_Condensed_BT {
            get {
                object obj = ResourceManager.GetObject("Swiss_721_Condensed_BT", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Swiss_721_Light_BT {
            get {
                object obj = ResourceManager.GetObject("Swiss_721_Light_BT", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Swiss_721_Light_Condensed_BT {
            get {
                object obj = ResourceManager.GetObject("Swiss_721_Light_Condensed_BT", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap ver3_0026_Layer1 {
            get {
                object obj = ResourceManager.GetObject("ver3_0026_Layer1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_jumptocue_505050 {
            get {
                object obj = ResourceManager.GetObject("ver4_jumptocue_505050", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_jumptocue_gelb {
            get {
                object obj = ResourceManager.GetObject("ver4_jumptocue_gelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_jumptocue_onKlicknew {
            get {
                object obj = ResourceManager.GetObject("ver4_jumptocue_onKlicknew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_Next_final_onKlick_mittrim_0024 {
            get {
                object obj = ResourceManager.GetObject("ver4_Next_final_onKlick_mittrim_0024", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_Next_mittrim_0026_Next {
            get {
                object obj = ResourceManager.GetObject("ver4_Next_mittrim_0026_Next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_Next_ohne_trim_onKlick_0024_Next {
            get {
                object obj = ResourceManager.GetObject("ver4_Next_ohne_trim_onKlick_0024_Next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_NextCuegrey505050 {
            get {
                object obj = ResourceManager.GetObject("ver4_NextCuegrey505050", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_PauseGelb_251x251_0017 {
            get {
                object obj = ResourceManager.GetObject("ver4_PauseGelb_251x251_0017", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_PauseGelb_final_onKlick_notrim_0017 {
            get {
                object obj = ResourceManager.GetObject("ver4_PauseGelb_final_onKlick_notrim_0017", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_pausegrey505050_251x251_0016 {
            get {
                object obj = ResourceManager.GetObject("ver4_pausegrey505050_251x251_0016", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_Play_newNew {
            get {
                object obj = ResourceManager.GetObject("ver4_Play_newNew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_PlayGelb_251x251_0025 {
            get {
                object obj = ResourceManager.GetObject("ver4_PlayGelb_251x251_0025", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_PlayGelb_final_onKlick_notrim_0025 {
            get {
                object obj = ResourceManager.GetObject("ver4_PlayGelb_final_onKlick_notrim_0025", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_Previous_final_onKlick_mittrim_0021_ {
            get {
                object obj = ResourceManager.GetObject("ver4_Previous_final_onKlick_mittrim_0021_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_Previous_mittrim_0023_Previous {
            get {
                object obj = ResourceManager.GetObject("ver4_Previous_mittrim_0023_Previous", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_Previous_ohne_trim_onKlick_0021_Previous {
            get {
                object obj = ResourceManager.GetObject("ver4_Previous_ohne_trim_onKlick_0021_Previous", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_Previousgrey505050_new {
            get {
                object obj = ResourceManager.GetObject("ver4_Previousgrey505050_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_reload_final_251x251_reload_grau_new {
            get {
                object obj = ResourceManager.GetObject("ver4_reload_final_251x251_reload_grau_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_reload_final_251x251_reload_grau_new1 {
            get {
                object obj = ResourceManager.GetObject("ver4_reload_final_251x251_reload_grau_new1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_reload_final_251x251_reload_grau_new2 {
            get {
                object obj = ResourceManager.GetObject("ver4_reload_final_251x251_reload_grau_new2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_ReloadGelb_251x251_0002_ {
            get {
                object obj = ResourceManager.GetObject("ver4_ReloadGelb_251x251_0002_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_ReloadGelb_251x251_0002_1 {
            get {
                object obj = ResourceManager.GetObject("ver4_ReloadGelb_251x251_0002_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_ReloadGelb_251x251_0002_2 {
            get {
                object obj = ResourceManager.GetObject("ver4_ReloadGelb_251x251_0002_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_ReloadGelbfinal_onKlick_notrim_0002_ {
            get {
                object obj = ResourceManager.GetObject("ver4_ReloadGelbfinal_onKlick_notrim_0002_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_ReloadGelbfinal_onKlick_notrim_0002_1 {
            get {
                object obj = ResourceManager.GetObject("ver4_ReloadGelbfinal_onKlick_notrim_0002_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_ReloadGelbfinal_onKlick_notrim_0002_2 {
            get {
                object obj = ResourceManager.GetObject("ver4_ReloadGelbfinal_onKlick_notrim_0002_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_speichern_neu {
            get {
                object obj = ResourceManager.GetObject("ver4_speichern_neu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_speicherngelb {
            get {
                object obj = ResourceManager.GetObject("ver4_speicherngelb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_speicherngelb_onKlick_notrim_0008_ {
            get {
                object obj = ResourceManager.GetObject("ver4_speicherngelb_onKlick_notrim_0008_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ver4_StopGelb_final_mit_trim {
            get {
                object obj = ResourceManager.GetObject("ver4_StopGelb_final_mit_trim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_StopGelb_onKlick_mittrim_0014 {
            get {
                object obj = ResourceManager.GetObject("ver4_StopGelb_onKlick_mittrim_0014", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ver4_Stopgrey505050 {
            get {
                object obj = ResourceManager.GetObject("ver4_Stopgrey505050", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
