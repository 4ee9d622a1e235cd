namespace ZalreNix {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasicObjectID", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.CameraBasicInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.CameraID))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.CameraStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.ObjectID))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPatternID))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPatternInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPresetID))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPresetInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.SiteBasicInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.SiteID))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.SiteInfo))]
    public partial class BasicObjectID : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ResourceIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResourceID {
            get {
                return this.ResourceIDField;
            }
            set {
                this.ResourceIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteID", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.SiteBasicInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.SiteInfo))]
    public partial class SiteID : ZalreNix.BasicObjectID {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteBasicInfo", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.SiteInfo))]
    public partial class SiteBasicInfo : ZalreNix.SiteID {
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteInfo", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class SiteInfo : ZalreNix.SiteBasicInfo {
        
        private ServerTimeZoneInfo MasterTimeZoneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerTimeZoneInfo MasterTimeZone {
            get {
                return this.MasterTimeZoneField;
            }
            set {
                this.MasterTimeZoneField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjectID", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.CameraBasicInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.CameraID))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.CameraStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPatternID))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPatternInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPresetID))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPresetInfo))]
    public partial class ObjectID : ZalreNix.BasicObjectID {
        
        private string SiteResourceIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SiteResourceID {
            get {
                return this.SiteResourceIDField;
            }
            set {
                this.SiteResourceIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzPresetID", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPresetInfo))]
    public partial class PtzPresetID : ZalreNix.ObjectID {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzPresetInfo", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class PtzPresetInfo : ZalreNix.PtzPresetID {
        
        private string NameField;
        
        private int NumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzPatternID", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.PtzPatternInfo))]
    public partial class PtzPatternID : ZalreNix.ObjectID {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzPatternInfo", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class PtzPatternInfo : ZalreNix.PtzPatternID {
        
        private string NameField;
        
        private int NumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraID", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.CameraBasicInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.CameraStatus))]
    public partial class CameraID : ZalreNix.ObjectID {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraBasicInfo", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.CameraStatus))]
    public partial class CameraBasicInfo : ZalreNix.CameraID {
        
        private bool IsAudioField;
        
        private bool IsPtzField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAudio {
            get {
                return this.IsAudioField;
            }
            set {
                this.IsAudioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPtz {
            get {
                return this.IsPtzField;
            }
            set {
                this.IsPtzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraStatus", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class CameraStatus : ZalreNix.CameraBasicInfo {
        
        private bool IsOnlineField;
        
        private bool IsRecordingField;
        
        private ZalreNix.CameraStatusVideoSignalStates VideoSignalStateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOnline {
            get {
                return this.IsOnlineField;
            }
            set {
                this.IsOnlineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRecording {
            get {
                return this.IsRecordingField;
            }
            set {
                this.IsRecordingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZalreNix.CameraStatusVideoSignalStates VideoSignalState {
            get {
                return this.VideoSignalStateField;
            }
            set {
                this.VideoSignalStateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerTimeZoneInfo", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class ServerTimeZoneInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double BaseUTCOffsetField;
        
        private double CurrentUTCOffsetField;
        
        private System.Collections.Generic.Dictionary<int, ZalreNix.DSTAdjustment> DSTInfoField;
        
        private string DisplayNameField;
        
        private System.DateTime LocalTimeField;
        
        private string TimeZoneIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BaseUTCOffset {
            get {
                return this.BaseUTCOffsetField;
            }
            set {
                this.BaseUTCOffsetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CurrentUTCOffset {
            get {
                return this.CurrentUTCOffsetField;
            }
            set {
                this.CurrentUTCOffsetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<int, ZalreNix.DSTAdjustment> DSTInfo {
            get {
                return this.DSTInfoField;
            }
            set {
                this.DSTInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LocalTime {
            get {
                return this.LocalTimeField;
            }
            set {
                this.LocalTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeZoneId {
            get {
                return this.TimeZoneIdField;
            }
            set {
                this.TimeZoneIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DSTAdjustment", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class DSTAdjustment : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double DeltaField;
        
        private System.DateTime FromField;
        
        private System.DateTime ToField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Delta {
            get {
                return this.DeltaField;
            }
            set {
                this.DeltaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime From {
            get {
                return this.FromField;
            }
            set {
                this.FromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime To {
            get {
                return this.ToField;
            }
            set {
                this.ToField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzAbsolutePosition", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class PtzAbsolutePosition : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double PanInDegreesField;
        
        private double TiltInDegreesField;
        
        private double ZoomInPercentField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PanInDegrees {
            get {
                return this.PanInDegreesField;
            }
            set {
                this.PanInDegreesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TiltInDegrees {
            get {
                return this.TiltInDegreesField;
            }
            set {
                this.TiltInDegreesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ZoomInPercent {
            get {
                return this.ZoomInPercentField;
            }
            set {
                this.ZoomInPercentField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RsaPublicKey", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class RsaPublicKey : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ExponentField;
        
        private string ModulusField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Exponent {
            get {
                return this.ExponentField;
            }
            set {
                this.ExponentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Modulus {
            get {
                return this.ModulusField;
            }
            set {
                this.ModulusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginInfo", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class LoginInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool LimitedField;
        
        private bool RemoteField;
        
        private string SessionIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Limited {
            get {
                return this.LimitedField;
            }
            set {
                this.LimitedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Remote {
            get {
                return this.RemoteField;
            }
            set {
                this.RemoteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionID {
            get {
                return this.SessionIDField;
            }
            set {
                this.SessionIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZalreNixFault", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalreNix.AuthenticationFailedFault))]
    public partial class ZalreNixFault : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ZalreNix.ZalreNixFaultType FaultTypeField;
        
        private string MessageField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZalreNix.ZalreNixFaultType FaultType {
            get {
                return this.FaultTypeField;
            }
            set {
                this.FaultTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationFailedFault", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public partial class AuthenticationFailedFault : ZalreNix.ZalreNixFault {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZalreNixFaultType", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public enum ZalreNixFaultType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthenticationFailed = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PTZAccessDenied = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PTZIsLocked = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PTZPriorityTooLow = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzCapabilities", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public enum PtzCapabilities : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PanWithoutSpeed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PanWithSpeed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TiltWithoutSpeed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TiltWithSpeed = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZoomWithoutSpeed = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZoomWithSpeed = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FocusWithoutSpeed = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FocusWithSpeed = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrisWithoutSpeed = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrisWithSpeed = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GoToPreset = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GetNbOfSupportedPresets = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetAuxiliary = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClearAuxiliary = 8192,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GetNbOfSupportedAuxiliaries = 16384,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunPattern = 32768,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GetNbOfSupportedPatterns = 65536,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzMenuCommand", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public enum PtzMenuCommand : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hide = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Show = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Up = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Down = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Left = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Right = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enter = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MediaStreamQuality", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public enum MediaStreamQuality : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Full = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzOperation", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public enum PtzOperation : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzFeature", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public enum PtzFeature : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzFeatureModes", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public enum PtzFeatureModes : int {
    }
}
