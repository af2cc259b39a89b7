namespace CynoTro.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBService {
            get {
                return ((string)(this["DBService"]));
            }
            set {
                this["DBService"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBDatabase {
            get {
                return ((string)(this["DBDatabase"]));
            }
            set {
                this["DBDatabase"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBUser {
            get {
                return ((string)(this["DBUser"]));
            }
            set {
                this["DBUser"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBPassword {
            get {
                return ((string)(this["DBPassword"]));
            }
            set {
                this["DBPassword"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MapPath {
            get {
                return ((string)(this["MapPath"]));
            }
            set {
                this["MapPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MapStoppedVehicleFNImage {
            get {
                return ((string)(this["MapStoppedVehicleFNImage"]));
            }
            set {
                this["MapStoppedVehicleFNImage"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MapStoppedVehicleFNEImage {
            get {
                return ((string)(this["MapStoppedVehicleFNEImage"]));
            }
            set {
                this["MapStoppedVehicleFNEImage"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MapVehicleFNImage {
            get {
                return ((string)(this["MapVehicleFNImage"]));
            }
            set {
                this["MapVehicleFNImage"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MapVehicleFNEImage {
            get {
                return ((string)(this["MapVehicleFNEImage"]));
            }
            set {
                this["MapVehicleFNEImage"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int ORARefreshFrequence {
            get {
                return ((int)(this["ORARefreshFrequence"]));
            }
            set {
                this["ORARefreshFrequence"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ORAAlwaysShowAll {
            get {
                return ((bool)(this["ORAAlwaysShowAll"]));
            }
            set {
                this["ORAAlwaysShowAll"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ORANoResponceTime {
            get {
                return ((int)(this["ORANoResponceTime"]));
            }
            set {
                this["ORANoResponceTime"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("328")]
        public int ORASPLT1Distance {
            get {
                return ((int)(this["ORASPLT1Distance"]));
            }
            set {
                this["ORASPLT1Distance"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("161")]
        public int ORASPLT2Distance {
            get {
                return ((int)(this["ORASPLT2Distance"]));
            }
            set {
                this["ORASPLT2Distance"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("760, 480")]
        public global::System.Drawing.Size ORAWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["ORAWindowSize"]));
            }
            set {
                this["ORAWindowSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point ORAWindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["ORAWindowLocation"]));
            }
            set {
                this["ORAWindowLocation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState ORAWindowState {
            get {
                return ((global::System.Windows.Forms.FormWindowState)(this["ORAWindowState"]));
            }
            set {
                this["ORAWindowState"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ORACmdCallMethod {
            get {
                return ((bool)(this["ORACmdCallMethod"]));
            }
            set {
                this["ORACmdCallMethod"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int ORAStopShot {
            get {
                return ((int)(this["ORAStopShot"]));
            }
            set {
                this["ORAStopShot"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-" +
            "instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string />\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection TicketPrinters {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["TicketPrinters"]));
            }
            set {
                this["TicketPrinters"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TicketPrinterLogo {
            get {
                return ((string)(this["TicketPrinterLogo"]));
            }
            set {
                this["TicketPrinterLogo"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int TicketCoordSystem {
            get {
                return ((int)(this["TicketCoordSystem"]));
            }
            set {
                this["TicketCoordSystem"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TicketCoordReversePrint {
            get {
                return ((bool)(this["TicketCoordReversePrint"]));
            }
            set {
                this["TicketCoordReversePrint"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TicketCoordAligned {
            get {
                return ((bool)(this["TicketCoordAligned"]));
            }
            set {
                this["TicketCoordAligned"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SoundsStopAlert {
            get {
                return ((string)(this["SoundsStopAlert"]));
            }
            set {
                this["SoundsStopAlert"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GPRSIP {
            get {
                return ((string)(this["GPRSIP"]));
            }
            set {
                this["GPRSIP"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public ushort GPRSPort {
            get {
                return ((ushort)(this["GPRSPort"]));
            }
            set {
                this["GPRSPort"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color VisualizerRouteColor {
            get {
                return ((global::System.Drawing.Color)(this["VisualizerRouteColor"]));
            }
            set {
                this["VisualizerRouteColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color VisualizerVehicleLabelStartColor {
            get {
                return ((global::System.Drawing.Color)(this["VisualizerVehicleLabelStartColor"]));
            }
            set {
                this["VisualizerVehicleLabelStartColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Aqua")]
        public global::System.Drawing.Color VisualizerVehicleLabelEndColor {
            get {
                return ((global::System.Drawing.Color)(this["VisualizerVehicleLabelEndColor"]));
            }
            set {
                this["VisualizerVehicleLabelEndColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color ManualAnalyserRouteColor {
            get {
                return ((global::System.Drawing.Color)(this["ManualAnalyserRouteColor"]));
            }
            set {
                this["ManualAnalyserRouteColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color ManualAnalyserVehicleRouteColor {
            get {
                return ((global::System.Drawing.Color)(this["ManualAnalyserVehicleRouteColor"]));
            }
            set {
                this["ManualAnalyserVehicleRouteColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color ManualAnalyserVehicleLabelInitColor {
            get {
                return ((global::System.Drawing.Color)(this["ManualAnalyserVehicleLabelInitColor"]));
            }
            set {
                this["ManualAnalyserVehicleLabelInitColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Aqua")]
        public global::System.Drawing.Color ManualAnalyserVehicleLabelEndColor {
            get {
                return ((global::System.Drawing.Color)(this["ManualAnalyserVehicleLabelEndColor"]));
            }
            set {
                this["ManualAnalyserVehicleLabelEndColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color RadarAnalyserRouteColor {
            get {
                return ((global::System.Drawing.Color)(this["RadarAnalyserRouteColor"]));
            }
            set {
                this["RadarAnalyserRouteColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color RadarAnalyserVehicleLabelInitColor {
            get {
                return ((global::System.Drawing.Color)(this["RadarAnalyserVehicleLabelInitColor"]));
            }
            set {
                this["RadarAnalyserVehicleLabelInitColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Aqua")]
        public global::System.Drawing.Color RadarAnalyserVehicleLabelEndColor {
            get {
                return ((global::System.Drawing.Color)(this["RadarAnalyserVehicleLabelEndColor"]));
            }
            set {
                this["RadarAnalyserVehicleLabelEndColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public double RadarAnalyserDistanceTrigger {
            get {
                return ((double)(this["RadarAnalyserDistanceTrigger"]));
            }
            set {
                this["RadarAnalyserDistanceTrigger"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int ORAMaxStopValue {
            get {
                return ((int)(this["ORAMaxStopValue"]));
            }
            set {
                this["ORAMaxStopValue"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int ORAMaxNoResponceValue {
            get {
                return ((int)(this["ORAMaxNoResponceValue"]));
            }
            set {
                this["ORAMaxNoResponceValue"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public global::System.Drawing.Color VisualizerRouteRadarZoneColor {
            get {
                return ((global::System.Drawing.Color)(this["VisualizerRouteRadarZoneColor"]));
            }
            set {
                this["VisualizerRouteRadarZoneColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public global::System.Drawing.Color ManualAnalyserRouteRadarZoneColor {
            get {
                return ((global::System.Drawing.Color)(this["ManualAnalyserRouteRadarZoneColor"]));
            }
            set {
                this["ManualAnalyserRouteRadarZoneColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public global::System.Drawing.Color RadarAnalyserRouteRadarZoneColor {
            get {
                return ((global::System.Drawing.Color)(this["RadarAnalyserRouteRadarZoneColor"]));
            }
            set {
                this["RadarAnalyserRouteRadarZoneColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color SurveyVisualizerRouteColor {
            get {
                return ((global::System.Drawing.Color)(this["SurveyVisualizerRouteColor"]));
            }
            set {
                this["SurveyVisualizerRouteColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color SurveyVisualizerRouteNoCoverageColor {
            get {
                return ((global::System.Drawing.Color)(this["SurveyVisualizerRouteNoCoverageColor"]));
            }
            set {
                this["SurveyVisualizerRouteNoCoverageColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public global::System.Drawing.Color SurveyVisualizerRouteRadarZoneColor {
            get {
                return ((global::System.Drawing.Color)(this["SurveyVisualizerRouteRadarZoneColor"]));
            }
            set {
                this["SurveyVisualizerRouteRadarZoneColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color SurveyVisualizerVehicleLabelStartColor {
            get {
                return ((global::System.Drawing.Color)(this["SurveyVisualizerVehicleLabelStartColor"]));
            }
            set {
                this["SurveyVisualizerVehicleLabelStartColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Aqua")]
        public global::System.Drawing.Color SurveyVisualizerVehicleLabelEndColor {
            get {
                return ((global::System.Drawing.Color)(this["SurveyVisualizerVehicleLabelEndColor"]));
            }
            set {
                this["SurveyVisualizerVehicleLabelEndColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color ManualAnalyserVehicleRouteNoCoverageColor {
            get {
                return ((global::System.Drawing.Color)(this["ManualAnalyserVehicleRouteNoCoverageColor"]));
            }
            set {
                this["ManualAnalyserVehicleRouteNoCoverageColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int OAAUpdateFrequence {
            get {
                return ((int)(this["OAAUpdateFrequence"]));
            }
            set {
                this["OAAUpdateFrequence"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool OAAPlaySounds {
            get {
                return ((bool)(this["OAAPlaySounds"]));
            }
            set {
                this["OAAPlaySounds"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color OAAPriorityHighestColor {
            get {
                return ((global::System.Drawing.Color)(this["OAAPriorityHighestColor"]));
            }
            set {
                this["OAAPriorityHighestColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color OAAPriorityHighColor {
            get {
                return ((global::System.Drawing.Color)(this["OAAPriorityHighColor"]));
            }
            set {
                this["OAAPriorityHighColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color OAAPriorityNormalColor {
            get {
                return ((global::System.Drawing.Color)(this["OAAPriorityNormalColor"]));
            }
            set {
                this["OAAPriorityNormalColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection TicketSMSNotifyList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["TicketSMSNotifyList"]));
            }
            set {
                this["TicketSMSNotifyList"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\SQLEXPRESS;Initial Catalog=CynoTro;Persist Security Info=" +
            "True;User ID=<db-user>;Password=<db-password>")]
        public string DefineHours_CON {
            get {
                return ((string)(this["DefineHours_CON"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Setting {
            get {
                return ((string)(this["Setting"]));
            }
            set {
                this["Setting"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double RotaAnalyserDistanceTrigger {
            get {
                return ((double)(this["RotaAnalyserDistanceTrigger"]));
            }
            set {
                this["RotaAnalyserDistanceTrigger"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://tracking.example/live/data.kml")]
        public string UrlGoogleEarth {
            get {
                return ((string)(this["UrlGoogleEarth"]));
            }
            set {
                this["UrlGoogleEarth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("c:\\CynoTroLive.kml")]
        public string PathGoogleEarthFile {
            get {
                return ((string)(this["PathGoogleEarthFile"]));
            }
            set {
                this["PathGoogleEarthFile"] = value;
            }
        }
    }
}
