namespace PS_App_Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorState", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    public enum ErrorState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Message = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="eServiceAction", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Service")]
    public enum eServiceAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nothing = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Client = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Broadcast = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Abort = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VerifyConnection = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VerifyHarddrive = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateAiModels = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateTime = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VerifyConfiguration = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadBackupConfiguration = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadConfiguration = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConfirmAlarm = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResetAlarm = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VerifyAlarm = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VerifyMonitoringState = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VerifySensorStatus = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QueryAnalysis = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QueryData = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadData = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateDatabase = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnalysisError = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateStatistic = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateState = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddUser = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoveUser = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeUser = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Userlist = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateStart = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateEnd = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateSQLSettings = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateAppSettings = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateConfiguration = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeNetwork = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateLicense = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HardwareScan = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Configuration = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HardwareConfiguration = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MachineConfiguration = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Firmware = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirmwareRestart = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Version = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartMonitoring = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StopMonitoring = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportData = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateCounterValue = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Export = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportInitialize = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportAnalysis = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportConfiguration = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportLogbook = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportAlarm = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportDevice = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportCompress = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportDelete = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportComplete = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportUpload = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportInitialize = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportDevice = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportConfiguration = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportAnalysis = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportExtract = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportComplete = 61,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebugLog = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateInitialize = 63,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VerifyFirmware = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadMonitoringState = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ping = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsSettlingActive = 67,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsMeasureActive = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsDeviceActive = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiveConfiguration = 70,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConfigurationList = 71,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentMeasuretime = 72,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentMeasurenumber = 73,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SensorList = 74,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SensorValueList = 75,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SettlingProgress = 76,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TotalMeasureTime = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiveConfigurationId = 78,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddPhoto = 79,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CopyFile = 80,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteFile = 81,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartMeasure = 82,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StopMeasure = 83,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartStopMeasure = 84,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartMonitor = 85,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StopMonitor = 86,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartStopMonitor = 87,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetMeasureMode = 88,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateMeasurementNumber = 89,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateActiveConfiguration = 90,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GetProperty = 91,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Servicemeasure = 92,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZeroBalance = 93,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Calibration = 94,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProfibusState = 95,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProfinetState = 96,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MonitoringState = 97,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UploadConfiguration = 98,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GetLicense = 99,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RestartReport = 100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alive = 101,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendTestEmail = 102,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CountAlarms = 103,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadAlarmAcks = 104,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GetDataStructure = 105,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GetBackupConfigList = 106,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadDataManuall = 107,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadDataCompleted = 108,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadDataManuallStart = 109,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResetPeakanalyzer = 110,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportPeakStore = 111,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateReport = 112,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataServiceDatabaseDataPool = 113,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteMachine = 114,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CheckClassificationState = 115,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransmitConfigurationSuccessfull = 116,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnalyseDataInitialize = 117,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnalyseDataScan = 118,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnalyseDataCalculate = 119,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnalyseDataSave = 120,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnalyseDataEnd = 121,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="eImageType", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Prototyps")]
    public enum eImageType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MachineImage = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GeneratorImage = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GearboxImage = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="eImageOrientation", Namespace="http://schemas.datacontract.org/2004/07/Diagnosewerkzeuge.Prototyps")]
    public enum eImageOrientation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FlipHorizontal = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FlipVertical = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transpose = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transverse = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270 = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PS_App_Service.PSAppService")]
    public interface PSAppService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetDeviceList", ReplyAction="http://tempuri.org/PSAppService/GetDeviceListResponse")]
        GetDeviceListResponse GetDeviceList(GetDeviceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetDeviceList", ReplyAction="http://tempuri.org/PSAppService/GetDeviceListResponse")]
        System.Threading.Tasks.Task<GetDeviceListResponse> GetDeviceListAsync(GetDeviceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/IsPeakanalyzerManagerConnected", ReplyAction="http://tempuri.org/PSAppService/IsPeakanalyzerManagerConnectedResponse")]
        IsPeakanalyzerManagerConnectedResponse IsPeakanalyzerManagerConnected(IsPeakanalyzerManagerConnectedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/IsPeakanalyzerManagerConnected", ReplyAction="http://tempuri.org/PSAppService/IsPeakanalyzerManagerConnectedResponse")]
        System.Threading.Tasks.Task<IsPeakanalyzerManagerConnectedResponse> IsPeakanalyzerManagerConnectedAsync(IsPeakanalyzerManagerConnectedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetActiveConfig", ReplyAction="http://tempuri.org/PSAppService/GetActiveConfigResponse")]
        GetActiveConfigResponse GetActiveConfig(GetActiveConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetActiveConfig", ReplyAction="http://tempuri.org/PSAppService/GetActiveConfigResponse")]
        System.Threading.Tasks.Task<GetActiveConfigResponse> GetActiveConfigAsync(GetActiveConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/SetActiveConfig", ReplyAction="http://tempuri.org/PSAppService/SetActiveConfigResponse")]
        SetActiveConfigResponse SetActiveConfig(SetActiveConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/SetActiveConfig", ReplyAction="http://tempuri.org/PSAppService/SetActiveConfigResponse")]
        System.Threading.Tasks.Task<SetActiveConfigResponse> SetActiveConfigAsync(SetActiveConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StartMonitor", ReplyAction="http://tempuri.org/PSAppService/StartMonitorResponse")]
        StartMonitorResponse StartMonitor(StartMonitorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StartMonitor", ReplyAction="http://tempuri.org/PSAppService/StartMonitorResponse")]
        System.Threading.Tasks.Task<StartMonitorResponse> StartMonitorAsync(StartMonitorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StartMeasure", ReplyAction="http://tempuri.org/PSAppService/StartMeasureResponse")]
        StartMeasureResponse StartMeasure(StartMeasureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StartMeasure", ReplyAction="http://tempuri.org/PSAppService/StartMeasureResponse")]
        System.Threading.Tasks.Task<StartMeasureResponse> StartMeasureAsync(StartMeasureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StopMeasure", ReplyAction="http://tempuri.org/PSAppService/StopMeasureResponse")]
        StopMeasureResponse StopMeasure(StopMeasureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StopMeasure", ReplyAction="http://tempuri.org/PSAppService/StopMeasureResponse")]
        System.Threading.Tasks.Task<StopMeasureResponse> StopMeasureAsync(StopMeasureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StopMonitor", ReplyAction="http://tempuri.org/PSAppService/StopMonitorResponse")]
        StopMonitorResponse StopMonitor(StopMonitorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StopMonitor", ReplyAction="http://tempuri.org/PSAppService/StopMonitorResponse")]
        System.Threading.Tasks.Task<StopMonitorResponse> StopMonitorAsync(StopMonitorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetTotalMeasureTime", ReplyAction="http://tempuri.org/PSAppService/GetTotalMeasureTimeResponse")]
        GetTotalMeasureTimeResponse GetTotalMeasureTime(GetTotalMeasureTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetTotalMeasureTime", ReplyAction="http://tempuri.org/PSAppService/GetTotalMeasureTimeResponse")]
        System.Threading.Tasks.Task<GetTotalMeasureTimeResponse> GetTotalMeasureTimeAsync(GetTotalMeasureTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetCurrentMeasureNumber", ReplyAction="http://tempuri.org/PSAppService/GetCurrentMeasureNumberResponse")]
        GetCurrentMeasureNumberResponse GetCurrentMeasureNumber(GetCurrentMeasureNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetCurrentMeasureNumber", ReplyAction="http://tempuri.org/PSAppService/GetCurrentMeasureNumberResponse")]
        System.Threading.Tasks.Task<GetCurrentMeasureNumberResponse> GetCurrentMeasureNumberAsync(GetCurrentMeasureNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/IsDeviceActive", ReplyAction="http://tempuri.org/PSAppService/IsDeviceActiveResponse")]
        IsDeviceActiveResponse IsDeviceActive(IsDeviceActiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/IsDeviceActive", ReplyAction="http://tempuri.org/PSAppService/IsDeviceActiveResponse")]
        System.Threading.Tasks.Task<IsDeviceActiveResponse> IsDeviceActiveAsync(IsDeviceActiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/IsMeasureActive", ReplyAction="http://tempuri.org/PSAppService/IsMeasureActiveResponse")]
        IsMeasureActiveResponse IsMeasureActive(IsMeasureActiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/IsMeasureActive", ReplyAction="http://tempuri.org/PSAppService/IsMeasureActiveResponse")]
        System.Threading.Tasks.Task<IsMeasureActiveResponse> IsMeasureActiveAsync(IsMeasureActiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/IsSettlingActive", ReplyAction="http://tempuri.org/PSAppService/IsSettlingActiveResponse")]
        IsSettlingActiveResponse IsSettlingActive(IsSettlingActiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/IsSettlingActive", ReplyAction="http://tempuri.org/PSAppService/IsSettlingActiveResponse")]
        System.Threading.Tasks.Task<IsSettlingActiveResponse> IsSettlingActiveAsync(IsSettlingActiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetSettlingProgress", ReplyAction="http://tempuri.org/PSAppService/GetSettlingProgressResponse")]
        GetSettlingProgressResponse GetSettlingProgress(GetSettlingProgressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetSettlingProgress", ReplyAction="http://tempuri.org/PSAppService/GetSettlingProgressResponse")]
        System.Threading.Tasks.Task<GetSettlingProgressResponse> GetSettlingProgressAsync(GetSettlingProgressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetConfigList", ReplyAction="http://tempuri.org/PSAppService/GetConfigListResponse")]
        GetConfigListResponse GetConfigList(GetConfigListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetConfigList", ReplyAction="http://tempuri.org/PSAppService/GetConfigListResponse")]
        System.Threading.Tasks.Task<GetConfigListResponse> GetConfigListAsync(GetConfigListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetDeviceID", ReplyAction="http://tempuri.org/PSAppService/GetDeviceIDResponse")]
        GetDeviceIDResponse GetDeviceID(GetDeviceIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetDeviceID", ReplyAction="http://tempuri.org/PSAppService/GetDeviceIDResponse")]
        System.Threading.Tasks.Task<GetDeviceIDResponse> GetDeviceIDAsync(GetDeviceIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StartStopMeasure", ReplyAction="http://tempuri.org/PSAppService/StartStopMeasureResponse")]
        StartStopMeasureResponse StartStopMeasure(StartStopMeasureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StartStopMeasure", ReplyAction="http://tempuri.org/PSAppService/StartStopMeasureResponse")]
        System.Threading.Tasks.Task<StartStopMeasureResponse> StartStopMeasureAsync(StartStopMeasureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StartStopMonitor", ReplyAction="http://tempuri.org/PSAppService/StartStopMonitorResponse")]
        StartStopMonitorResponse StartStopMonitor(StartStopMonitorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/StartStopMonitor", ReplyAction="http://tempuri.org/PSAppService/StartStopMonitorResponse")]
        System.Threading.Tasks.Task<StartStopMonitorResponse> StartStopMonitorAsync(StartStopMonitorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetSensorValues", ReplyAction="http://tempuri.org/PSAppService/GetSensorValuesResponse")]
        GetSensorValuesResponse GetSensorValues(GetSensorValuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetSensorValues", ReplyAction="http://tempuri.org/PSAppService/GetSensorValuesResponse")]
        System.Threading.Tasks.Task<GetSensorValuesResponse> GetSensorValuesAsync(GetSensorValuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetCurrentMeasureTime", ReplyAction="http://tempuri.org/PSAppService/GetCurrentMeasureTimeResponse")]
        GetCurrentMeasureTimeResponse GetCurrentMeasureTime(GetCurrentMeasureTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetCurrentMeasureTime", ReplyAction="http://tempuri.org/PSAppService/GetCurrentMeasureTimeResponse")]
        System.Threading.Tasks.Task<GetCurrentMeasureTimeResponse> GetCurrentMeasureTimeAsync(GetCurrentMeasureTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetSensorList", ReplyAction="http://tempuri.org/PSAppService/GetSensorListResponse")]
        GetSensorListResponse GetSensorList(GetSensorListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/GetSensorList", ReplyAction="http://tempuri.org/PSAppService/GetSensorListResponse")]
        System.Threading.Tasks.Task<GetSensorListResponse> GetSensorListAsync(GetSensorListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/AddPhoto", ReplyAction="http://tempuri.org/PSAppService/AddPhotoResponse")]
        AddPhotoResponse AddPhoto(AddPhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PSAppService/AddPhoto", ReplyAction="http://tempuri.org/PSAppService/AddPhotoResponse")]
        System.Threading.Tasks.Task<AddPhotoResponse> AddPhotoAsync(AddPhotoRequest request);
    }
}
