namespace PS_App_Service {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceReturnOfArrayOfPeakStoreDeviceContainerlcRIN2i4", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    public class ServiceReturnOfArrayOfPeakStoreDeviceContainerlcRIN2i4 {
        
        private PS_App_Service.ServiceAction ActionField;
        
        private PS_App_Service.ServiceDevice DeviceField;
        
        private PS_App_Service.ServiceError ErrorField;
        
        private System.Guid SessionIdField;
        
        private PS_App_Service.ServiceUser UserField;
        
        private System.Collections.Generic.List<PeakStoreDeviceContainer> ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceDevice Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceError Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                this.SessionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceUser User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PeakStoreDeviceContainer> Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceAction", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    public class ServiceAction {
        
        private System.DateTime ChangeTimeField;
        
        private System.DateTime EndTimeField;
        
        private System.Guid IDField;
        
        private PS_App_Service.eServiceAction PastActionField;
        
        private PS_App_Service.eServiceAction PresenceActionField;
        
        private System.DateTime StartTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ChangeTime {
            get {
                return this.ChangeTimeField;
            }
            set {
                this.ChangeTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.eServiceAction PastAction {
            get {
                return this.PastActionField;
            }
            set {
                this.PastActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.eServiceAction PresenceAction {
            get {
                return this.PresenceActionField;
            }
            set {
                this.PresenceActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                this.StartTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceDevice", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    public class ServiceDevice {
        
        private int IdField;
        
        private string NameField;
        
        private PS_App_Service.ServiceUser UserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceUser User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceError", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    public class ServiceError {
        
        private string MessageField;
        
        private PS_App_Service.ErrorState StateField;
        
        private PS_App_Service.ServiceUser UserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ErrorState State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceUser User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceUser", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    public class ServiceUser {
        
        private string ComputerField;
        
        private string NameField;
        
        private string WindowsAccountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Computer {
            get {
                return this.ComputerField;
            }
            set {
                this.ComputerField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WindowsAccount {
            get {
                return this.WindowsAccountField;
            }
            set {
                this.WindowsAccountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PeakStoreDeviceContainer", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service.Containers")]
    public class PeakStoreDeviceContainer {
        
        private string DeviceNameField;
        
        private uint PortField;
        
        private int SerialNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName {
            get {
                return this.DeviceNameField;
            }
            set {
                this.DeviceNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint Port {
            get {
                return this.PortField;
            }
            set {
                this.PortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                this.SerialNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceReturnOfint", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    public class ServiceReturnOfint {
        
        private PS_App_Service.ServiceAction ActionField;
        
        private PS_App_Service.ServiceDevice DeviceField;
        
        private PS_App_Service.ServiceError ErrorField;
        
        private System.Guid SessionIdField;
        
        private PS_App_Service.ServiceUser UserField;
        
        private int ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceDevice Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceError Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                this.SessionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PS_App_Service.ServiceUser User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
}
