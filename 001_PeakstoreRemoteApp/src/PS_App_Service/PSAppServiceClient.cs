namespace PS_App_Service {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsSettlingActive", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsSettlingActiveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public IsSettlingActiveRequest() {
        }
        
        public IsSettlingActiveRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsSettlingActiveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsSettlingActiveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfboolean IsSettlingActiveResult;
        
        public IsSettlingActiveResponse() {
        }
        
        public IsSettlingActiveResponse(ServiceReturnOfboolean IsSettlingActiveResult) {
            this.IsSettlingActiveResult = IsSettlingActiveResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSettlingProgress", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSettlingProgressRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public GetSettlingProgressRequest() {
        }
        
        public GetSettlingProgressRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSettlingProgressResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSettlingProgressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfdouble GetSettlingProgressResult;
        
        public GetSettlingProgressResponse() {
        }
        
        public GetSettlingProgressResponse(ServiceReturnOfdouble GetSettlingProgressResult) {
            this.GetSettlingProgressResult = GetSettlingProgressResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetConfigListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public GetConfigListRequest() {
        }
        
        public GetConfigListRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetConfigListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfArrayOfKeyValueOfintstringuHEDJ7Dj GetConfigListResult;
        
        public GetConfigListResponse() {
        }
        
        public GetConfigListResponse(ServiceReturnOfArrayOfKeyValueOfintstringuHEDJ7Dj GetConfigListResult) {
            this.GetConfigListResult = GetConfigListResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDeviceIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string device_name;
        
        public GetDeviceIDRequest() {
        }
        
        public GetDeviceIDRequest(System.Guid session_id, string device_name) {
            this.session_id = session_id;
            this.device_name = device_name;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceIDResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDeviceIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfint GetDeviceIDResult;
        
        public GetDeviceIDResponse() {
        }
        
        public GetDeviceIDResponse(ServiceReturnOfint GetDeviceIDResult) {
            this.GetDeviceIDResult = GetDeviceIDResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartStopMeasure", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class StartStopMeasureRequest {
        
        public StartStopMeasureRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartStopMeasureResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class StartStopMeasureResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool StartStopMeasureResult;
        
        public StartStopMeasureResponse() {
        }
        
        public StartStopMeasureResponse(bool StartStopMeasureResult) {
            this.StartStopMeasureResult = StartStopMeasureResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartStopMonitor", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class StartStopMonitorRequest {
        
        public StartStopMonitorRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartStopMonitorResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class StartStopMonitorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool StartStopMonitorResult;
        
        public StartStopMonitorResponse() {
        }
        
        public StartStopMonitorResponse(bool StartStopMonitorResult) {
            this.StartStopMonitorResult = StartStopMonitorResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSensorValues", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSensorValuesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public GetSensorValuesRequest() {
        }
        
        public GetSensorValuesRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSensorValuesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSensorValuesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfArrayOfSensorValuesApplcRIN2i4 GetSensorValuesResult;
        
        public GetSensorValuesResponse() {
        }
        
        public GetSensorValuesResponse(ServiceReturnOfArrayOfSensorValuesApplcRIN2i4 GetSensorValuesResult) {
            this.GetSensorValuesResult = GetSensorValuesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentMeasureTime", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCurrentMeasureTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public GetCurrentMeasureTimeRequest() {
        }
        
        public GetCurrentMeasureTimeRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentMeasureTimeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCurrentMeasureTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfdouble GetCurrentMeasureTimeResult;
        
        public GetCurrentMeasureTimeResponse() {
        }
        
        public GetCurrentMeasureTimeResponse(ServiceReturnOfdouble GetCurrentMeasureTimeResult) {
            this.GetCurrentMeasureTimeResult = GetCurrentMeasureTimeResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSensorList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSensorListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        public GetSensorListRequest() {
        }
        
        public GetSensorListRequest(System.Guid session_id, int device_id) {
            this.session_id = session_id;
            this.device_id = device_id;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSensorListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSensorListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfArrayOfSensorContainerlcRIN2i4 GetSensorListResult;
        
        public GetSensorListResponse() {
        }
        
        public GetSensorListResponse(ServiceReturnOfArrayOfSensorContainerlcRIN2i4 GetSensorListResult) {
            this.GetSensorListResult = GetSensorListResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPhoto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddPhotoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid session_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int device_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public byte[] raw_photo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public eImageOrientation orientation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public eImageType image_type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string description;
        
        public AddPhotoRequest() {
        }
        
        public AddPhotoRequest(System.Guid session_id, int device_id, byte[] raw_photo, eImageOrientation orientation, eImageType image_type, string description) {
            this.session_id = session_id;
            this.device_id = device_id;
            this.raw_photo = raw_photo;
            this.orientation = orientation;
            this.image_type = image_type;
            this.description = description;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPhotoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddPhotoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturnOfboolean AddPhotoResult;
        
        public AddPhotoResponse() {
        }
        
        public AddPhotoResponse(ServiceReturnOfboolean AddPhotoResult) {
            this.AddPhotoResult = AddPhotoResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    public class PSAppServiceClient : System.ServiceModel.ClientBase<PS_App_Service.PSAppService>, PS_App_Service.PSAppService {
        
        public PSAppServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(PSAppServiceClient.GetBindingForEndpoint(endpointConfiguration), PSAppServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public PSAppServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(PSAppServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public PSAppServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(PSAppServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public PSAppServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public PS_App_Service.GetDeviceListResponse GetDeviceList(PS_App_Service.GetDeviceListRequest request) {
            return base.Channel.GetDeviceList(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetDeviceListResponse> GetDeviceListAsync(PS_App_Service.GetDeviceListRequest request) {
            return base.Channel.GetDeviceListAsync(request);
        }
        
        public PS_App_Service.IsPeakanalyzerManagerConnectedResponse IsPeakanalyzerManagerConnected(PS_App_Service.IsPeakanalyzerManagerConnectedRequest request) {
            return base.Channel.IsPeakanalyzerManagerConnected(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.IsPeakanalyzerManagerConnectedResponse> IsPeakanalyzerManagerConnectedAsync(PS_App_Service.IsPeakanalyzerManagerConnectedRequest request) {
            return base.Channel.IsPeakanalyzerManagerConnectedAsync(request);
        }
        
        public PS_App_Service.GetActiveConfigResponse GetActiveConfig(PS_App_Service.GetActiveConfigRequest request) {
            return base.Channel.GetActiveConfig(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetActiveConfigResponse> GetActiveConfigAsync(PS_App_Service.GetActiveConfigRequest request) {
            return base.Channel.GetActiveConfigAsync(request);
        }
        
        public PS_App_Service.SetActiveConfigResponse SetActiveConfig(PS_App_Service.SetActiveConfigRequest request) {
            return base.Channel.SetActiveConfig(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.SetActiveConfigResponse> SetActiveConfigAsync(PS_App_Service.SetActiveConfigRequest request) {
            return base.Channel.SetActiveConfigAsync(request);
        }
        
        public PS_App_Service.StartMonitorResponse StartMonitor(PS_App_Service.StartMonitorRequest request) {
            return base.Channel.StartMonitor(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.StartMonitorResponse> StartMonitorAsync(PS_App_Service.StartMonitorRequest request) {
            return base.Channel.StartMonitorAsync(request);
        }
        
        public PS_App_Service.StartMeasureResponse StartMeasure(PS_App_Service.StartMeasureRequest request) {
            return base.Channel.StartMeasure(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.StartMeasureResponse> StartMeasureAsync(PS_App_Service.StartMeasureRequest request) {
            return base.Channel.StartMeasureAsync(request);
        }
        
        public PS_App_Service.StopMeasureResponse StopMeasure(PS_App_Service.StopMeasureRequest request) {
            return base.Channel.StopMeasure(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.StopMeasureResponse> StopMeasureAsync(PS_App_Service.StopMeasureRequest request) {
            return base.Channel.StopMeasureAsync(request);
        }
        
        public PS_App_Service.StopMonitorResponse StopMonitor(PS_App_Service.StopMonitorRequest request) {
            return base.Channel.StopMonitor(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.StopMonitorResponse> StopMonitorAsync(PS_App_Service.StopMonitorRequest request) {
            return base.Channel.StopMonitorAsync(request);
        }
        
        public PS_App_Service.GetTotalMeasureTimeResponse GetTotalMeasureTime(PS_App_Service.GetTotalMeasureTimeRequest request) {
            return base.Channel.GetTotalMeasureTime(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetTotalMeasureTimeResponse> GetTotalMeasureTimeAsync(PS_App_Service.GetTotalMeasureTimeRequest request) {
            return base.Channel.GetTotalMeasureTimeAsync(request);
        }
        
        public PS_App_Service.GetCurrentMeasureNumberResponse GetCurrentMeasureNumber(PS_App_Service.GetCurrentMeasureNumberRequest request) {
            return base.Channel.GetCurrentMeasureNumber(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetCurrentMeasureNumberResponse> GetCurrentMeasureNumberAsync(PS_App_Service.GetCurrentMeasureNumberRequest request) {
            return base.Channel.GetCurrentMeasureNumberAsync(request);
        }
        
        public PS_App_Service.IsDeviceActiveResponse IsDeviceActive(PS_App_Service.IsDeviceActiveRequest request) {
            return base.Channel.IsDeviceActive(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.IsDeviceActiveResponse> IsDeviceActiveAsync(PS_App_Service.IsDeviceActiveRequest request) {
            return base.Channel.IsDeviceActiveAsync(request);
        }
        
        public PS_App_Service.IsMeasureActiveResponse IsMeasureActive(PS_App_Service.IsMeasureActiveRequest request) {
            return base.Channel.IsMeasureActive(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.IsMeasureActiveResponse> IsMeasureActiveAsync(PS_App_Service.IsMeasureActiveRequest request) {
            return base.Channel.IsMeasureActiveAsync(request);
        }
        
        public PS_App_Service.IsSettlingActiveResponse IsSettlingActive(PS_App_Service.IsSettlingActiveRequest request) {
            return base.Channel.IsSettlingActive(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.IsSettlingActiveResponse> IsSettlingActiveAsync(PS_App_Service.IsSettlingActiveRequest request) {
            return base.Channel.IsSettlingActiveAsync(request);
        }
        
        public PS_App_Service.GetSettlingProgressResponse GetSettlingProgress(PS_App_Service.GetSettlingProgressRequest request) {
            return base.Channel.GetSettlingProgress(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetSettlingProgressResponse> GetSettlingProgressAsync(PS_App_Service.GetSettlingProgressRequest request) {
            return base.Channel.GetSettlingProgressAsync(request);
        }
        
        public PS_App_Service.GetConfigListResponse GetConfigList(PS_App_Service.GetConfigListRequest request) {
            return base.Channel.GetConfigList(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetConfigListResponse> GetConfigListAsync(PS_App_Service.GetConfigListRequest request) {
            return base.Channel.GetConfigListAsync(request);
        }
        
        public PS_App_Service.GetDeviceIDResponse GetDeviceID(PS_App_Service.GetDeviceIDRequest request) {
            return base.Channel.GetDeviceID(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetDeviceIDResponse> GetDeviceIDAsync(PS_App_Service.GetDeviceIDRequest request) {
            return base.Channel.GetDeviceIDAsync(request);
        }
        
        public PS_App_Service.StartStopMeasureResponse StartStopMeasure(PS_App_Service.StartStopMeasureRequest request) {
            return base.Channel.StartStopMeasure(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.StartStopMeasureResponse> StartStopMeasureAsync(PS_App_Service.StartStopMeasureRequest request) {
            return base.Channel.StartStopMeasureAsync(request);
        }
        
        public PS_App_Service.StartStopMonitorResponse StartStopMonitor(PS_App_Service.StartStopMonitorRequest request) {
            return base.Channel.StartStopMonitor(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.StartStopMonitorResponse> StartStopMonitorAsync(PS_App_Service.StartStopMonitorRequest request) {
            return base.Channel.StartStopMonitorAsync(request);
        }
        
        public PS_App_Service.GetSensorValuesResponse GetSensorValues(PS_App_Service.GetSensorValuesRequest request) {
            return base.Channel.GetSensorValues(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetSensorValuesResponse> GetSensorValuesAsync(PS_App_Service.GetSensorValuesRequest request) {
            return base.Channel.GetSensorValuesAsync(request);
        }
        
        public PS_App_Service.GetCurrentMeasureTimeResponse GetCurrentMeasureTime(PS_App_Service.GetCurrentMeasureTimeRequest request) {
            return base.Channel.GetCurrentMeasureTime(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetCurrentMeasureTimeResponse> GetCurrentMeasureTimeAsync(PS_App_Service.GetCurrentMeasureTimeRequest request) {
            return base.Channel.GetCurrentMeasureTimeAsync(request);
        }
        
        public PS_App_Service.GetSensorListResponse GetSensorList(PS_App_Service.GetSensorListRequest request) {
            return base.Channel.GetSensorList(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.GetSensorListResponse> GetSensorListAsync(PS_App_Service.GetSensorListRequest request) {
            return base.Channel.GetSensorListAsync(request);
        }
        
        public PS_App_Service.AddPhotoResponse AddPhoto(PS_App_Service.AddPhotoRequest request) {
            return base.Channel.AddPhoto(request);
        }
        
        public System.Threading.Tasks.Task<PS_App_Service.AddPhotoResponse> AddPhotoAsync(PS_App_Service.AddPhotoRequest request) {
            return base.Channel.AddPhotoAsync(request);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the client's channel, allowing messages to flow.
        /// </summary>
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.NetTcpBinding_PSAppService)) {
                System.ServiceModel.NetTcpBinding result = new System.ServiceModel.NetTcpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_PSAppService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.NetTcpBinding_PSAppService)) {
                return new System.ServiceModel.EndpointAddress("net.tcp://localhost:8732/PSAppService/");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_PSAppService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:8733/PSAppService/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            NetTcpBinding_PSAppService,
            
            BasicHttpBinding_PSAppService,
        }
    }
}
