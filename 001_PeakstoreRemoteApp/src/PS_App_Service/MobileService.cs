namespace PS_App_Service
{
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContractAttribute(Name="ServiceReturnOfboolean", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceReturnOfboolean : object {
        
        private ServiceAction ActionField;
        
        private ServiceDevice DeviceField;
        
        private ServiceError ErrorField;
        
        private System.Guid SessionIdField;
        
        private ServiceUser UserField;
        
        private bool ValueField;
        
        [DataMemberAttribute()]
        public ServiceAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceDevice Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceError Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                this.SessionIdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceUser User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
        
        [DataMemberAttribute()]
        public bool Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContractAttribute(Name="ServiceReturnOfdouble", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceReturnOfdouble : object {
        
        private ServiceAction ActionField;
        
        private ServiceDevice DeviceField;
        
        private ServiceError ErrorField;
        
        private System.Guid SessionIdField;
        
        private ServiceUser UserField;
        
        private double ValueField;
        
        [DataMemberAttribute()]
        public ServiceAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceDevice Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceError Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                this.SessionIdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceUser User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContractAttribute(Name="ServiceReturnOfArrayOfKeyValueOfintstringuHEDJ7Dj", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceReturnOfArrayOfKeyValueOfintstringuHEDJ7Dj : object {
        
        private ServiceAction ActionField;
        
        private ServiceDevice DeviceField;
        
        private ServiceError ErrorField;
        
        private System.Guid SessionIdField;
        
        private ServiceUser UserField;
        
        private System.Collections.Generic.Dictionary<int, string> ValueField;
        
        [DataMemberAttribute()]
        public ServiceAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceDevice Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceError Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                this.SessionIdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceUser User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<int, string> Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContractAttribute(Name="ServiceReturnOfArrayOfSensorValuesApplcRIN2i4", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceReturnOfArrayOfSensorValuesApplcRIN2i4 : object {
        
        private ServiceAction ActionField;
        
        private ServiceDevice DeviceField;
        
        private ServiceError ErrorField;
        
        private System.Guid SessionIdField;
        
        private ServiceUser UserField;
        
        private System.Collections.Generic.List<SensorValuesApp> ValueField;
        
        [DataMemberAttribute()]
        public ServiceAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceDevice Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceError Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                this.SessionIdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceUser User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<SensorValuesApp> Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContractAttribute(Name="SensorValuesApp", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service.Containers")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SensorValuesApp : object {
        
        private double CurrentValueField;
        
        private double MaxValueField;
        
        private double MinValueField;
        
        private int SensorIDField;
        
        [DataMemberAttribute()]
        public double CurrentValue {
            get {
                return this.CurrentValueField;
            }
            set {
                this.CurrentValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double MaxValue {
            get {
                return this.MaxValueField;
            }
            set {
                this.MaxValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double MinValue {
            get {
                return this.MinValueField;
            }
            set {
                this.MinValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int SensorID {
            get {
                return this.SensorIDField;
            }
            set {
                this.SensorIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContractAttribute(Name="ServiceReturnOfArrayOfSensorContainerlcRIN2i4", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceReturnOfArrayOfSensorContainerlcRIN2i4 : object {
        
        private ServiceAction ActionField;
        
        private ServiceDevice DeviceField;
        
        private ServiceError ErrorField;
        
        private System.Guid SessionIdField;
        
        private ServiceUser UserField;
        
        private System.Collections.Generic.List<SensorContainer> ValueField;
        
        [DataMemberAttribute()]
        public ServiceAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceDevice Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceError Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                this.SessionIdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ServiceUser User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<SensorContainer> Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContractAttribute(Name="SensorContainer", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service.Containers")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SensorContainer : object {
        
        private string DisplayUnitField;
        
        private bool IsSpeedSensorField;
        
        private int SensorIDField;
        
        private string SensorNameField;
        
        [DataMemberAttribute()]
        public string DisplayUnit {
            get {
                return this.DisplayUnitField;
            }
            set {
                this.DisplayUnitField = value;
            }
        }
        
        [DataMemberAttribute()]
        public bool IsSpeedSensor {
            get {
                return this.IsSpeedSensorField;
            }
            set {
                this.IsSpeedSensorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int SensorID {
            get {
                return this.SensorIDField;
            }
            set {
                this.SensorIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SensorName {
            get {
                return this.SensorNameField;
            }
            set {
                this.SensorNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetDeviceListRequest {
        
        public GetDeviceListRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetDeviceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfArrayOfPeakStoreDeviceContainerlcRIN2i4 GetDeviceListResult;
        
        public GetDeviceListResponse() {
        }
        
        public GetDeviceListResponse(ServiceReturnOfArrayOfPeakStoreDeviceContainerlcRIN2i4 GetDeviceListResult) {
            this.GetDeviceListResult = GetDeviceListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPeakanalyzerManagerConnected", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IsPeakanalyzerManagerConnectedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public IsPeakanalyzerManagerConnectedRequest() {
        }
        
        public IsPeakanalyzerManagerConnectedRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPeakanalyzerManagerConnectedResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IsPeakanalyzerManagerConnectedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool IsPeakanalyzerManagerConnectedResult;
        
        public IsPeakanalyzerManagerConnectedResponse() {
        }
        
        public IsPeakanalyzerManagerConnectedResponse(bool IsPeakanalyzerManagerConnectedResult) {
            this.IsPeakanalyzerManagerConnectedResult = IsPeakanalyzerManagerConnectedResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActiveConfig", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetActiveConfigRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public GetActiveConfigRequest() {
        }
        
        public GetActiveConfigRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActiveConfigResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetActiveConfigResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfint GetActiveConfigResult;
        
        public GetActiveConfigResponse() {
        }
        
        public GetActiveConfigResponse(ServiceReturnOfint GetActiveConfigResult) {
            this.GetActiveConfigResult = GetActiveConfigResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveConfig", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetActiveConfigRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int config_id;
        
        public SetActiveConfigRequest() {
        }
        
        public SetActiveConfigRequest(System.Guid session_id, int device_id, int config_id) {
            this.session_id = session_id;
            this.device_id = device_id;
            this.config_id = config_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveConfigResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetActiveConfigResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfboolean SetActiveConfigResult;
        
        public SetActiveConfigResponse() {
        }
        
        public SetActiveConfigResponse(ServiceReturnOfboolean SetActiveConfigResult) {
            this.SetActiveConfigResult = SetActiveConfigResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartMonitor", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StartMonitorRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public StartMonitorRequest() {
        }
        
        public StartMonitorRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartMonitorResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StartMonitorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfboolean StartMonitorResult;
        
        public StartMonitorResponse() {
        }
        
        public StartMonitorResponse(ServiceReturnOfboolean StartMonitorResult) {
            this.StartMonitorResult = StartMonitorResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartMeasure", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StartMeasureRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public StartMeasureRequest() {
        }
        
        public StartMeasureRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartMeasureResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StartMeasureResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfboolean StartMeasureResult;
        
        public StartMeasureResponse() {
        }
        
        public StartMeasureResponse(ServiceReturnOfboolean StartMeasureResult) {
            this.StartMeasureResult = StartMeasureResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StopMeasure", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StopMeasureRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public StopMeasureRequest() {
        }
        
        public StopMeasureRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StopMeasureResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StopMeasureResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfboolean StopMeasureResult;
        
        public StopMeasureResponse() {
        }
        
        public StopMeasureResponse(ServiceReturnOfboolean StopMeasureResult) {
            this.StopMeasureResult = StopMeasureResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StopMonitor", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StopMonitorRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public StopMonitorRequest() {
        }
        
        public StopMonitorRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StopMonitorResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StopMonitorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfboolean StopMonitorResult;
        
        public StopMonitorResponse() {
        }
        
        public StopMonitorResponse(ServiceReturnOfboolean StopMonitorResult) {
            this.StopMonitorResult = StopMonitorResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalMeasureTime", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetTotalMeasureTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public GetTotalMeasureTimeRequest() {
        }
        
        public GetTotalMeasureTimeRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalMeasureTimeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetTotalMeasureTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfdouble GetTotalMeasureTimeResult;
        
        public GetTotalMeasureTimeResponse() {
        }
        
        public GetTotalMeasureTimeResponse(ServiceReturnOfdouble GetTotalMeasureTimeResult) {
            this.GetTotalMeasureTimeResult = GetTotalMeasureTimeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentMeasureNumber", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetCurrentMeasureNumberRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public GetCurrentMeasureNumberRequest() {
        }
        
        public GetCurrentMeasureNumberRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentMeasureNumberResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetCurrentMeasureNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfint GetCurrentMeasureNumberResult;
        
        public GetCurrentMeasureNumberResponse() {
        }
        
        public GetCurrentMeasureNumberResponse(ServiceReturnOfint GetCurrentMeasureNumberResult) {
            this.GetCurrentMeasureNumberResult = GetCurrentMeasureNumberResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsDeviceActive", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IsDeviceActiveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public IsDeviceActiveRequest() {
        }
        
        public IsDeviceActiveRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsDeviceActiveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IsDeviceActiveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfboolean IsDeviceActiveResult;
        
        public IsDeviceActiveResponse() {
        }
        
        public IsDeviceActiveResponse(ServiceReturnOfboolean IsDeviceActiveResult) {
            this.IsDeviceActiveResult = IsDeviceActiveResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsMeasureActive", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IsMeasureActiveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public IsMeasureActiveRequest() {
        }
        
        public IsMeasureActiveRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsMeasureActiveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IsMeasureActiveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfboolean IsMeasureActiveResult;
        
        public IsMeasureActiveResponse() {
        }
        
        public IsMeasureActiveResponse(ServiceReturnOfboolean IsMeasureActiveResult) {
            this.IsMeasureActiveResult = IsMeasureActiveResult;
        }
    }
}
