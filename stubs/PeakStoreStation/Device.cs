// The PeakStore device of the station stand-in: its configurations, sensors, monitoring and measurements.
using PS_App_Service;

namespace PeakStoreStation;

public class Device(string name, double totalTime)
{
    const int Id = 1;
    const double SettlingSeconds = 3;

    static readonly List<SensorContainer> Sensors =
    [
        new SensorContainer { SensorID = 3, SensorName = "Vibration B", DisplayUnit = "mm/s" },
        new SensorContainer { SensorID = 2, SensorName = "Output Speed", DisplayUnit = "rpm", IsSpeedSensor = true },
        new SensorContainer { SensorID = 1, SensorName = "Vibration A", DisplayUnit = "mm/s" },
        new SensorContainer { SensorID = 4, SensorName = "Input Speed", DisplayUnit = "rpm", IsSpeedSensor = true },
    ];

    readonly Dictionary<int, (double Min, double Max)> _extremes = new();
    DateTime? _monitorStart;
    DateTime? _measureStart;
    double _measureTime;
    int _measureNumber;
    int _photoNumber;

    public string Name => name;
    public double TotalTime => totalTime;
    public bool PamConnected { get; set; } = true;
    public int ActiveConfig { get; set; } = 1;

    public Dictionary<int, string> Configurations { get; } = new() { [1] = "Standard", [2] = "Run-up" };

    bool Monitoring => _monitorStart is not null;
    double MonitorSeconds => Monitoring ? (DateTime.Now - _monitorStart!.Value).TotalSeconds : 0;
    bool Settling => Monitoring && MonitorSeconds < SettlingSeconds;

    bool Measuring
    {
        get
        {
            if (_measureStart is null)
                return false;
            _measureTime = (DateTime.Now - _measureStart.Value).TotalSeconds;
            if (totalTime > 0 && _measureTime >= totalTime)
            {
                _measureTime = totalTime;
                _measureStart = null;
            }
            return _measureStart is not null;
        }
    }

    static ServiceReturnOfboolean Bool(bool value) => new ServiceReturnOfboolean { Value = value };
    static ServiceReturnOfdouble Double(double value) => new ServiceReturnOfdouble { Value = value };
    static ServiceReturnOfint Int(int value) => new ServiceReturnOfint { Value = value };

    public GetDeviceListResponse GetDeviceList(GetDeviceListRequest request) =>
        new(new ServiceReturnOfArrayOfPeakStoreDeviceContainerlcRIN2i4 { Value = [new PeakStoreDeviceContainer { DeviceName = name, Port = 1, SerialNumber = 1001 }] });

    public GetDeviceIDResponse GetDeviceID(GetDeviceIDRequest request) => new(Int(request.device_name == name ? Id : -1));

    public IsPeakanalyzerManagerConnectedResponse IsPeakanalyzerManagerConnected(IsPeakanalyzerManagerConnectedRequest request) => new(PamConnected);

    public GetConfigListResponse GetConfigList(GetConfigListRequest request) =>
        new(new ServiceReturnOfArrayOfKeyValueOfintstringuHEDJ7Dj { Value = Configurations });

    public GetActiveConfigResponse GetActiveConfig(GetActiveConfigRequest request) => new(Int(ActiveConfig));

    public GetSensorListResponse GetSensorList(GetSensorListRequest request) =>
        new(new ServiceReturnOfArrayOfSensorContainerlcRIN2i4 { Value = Sensors });

    /// <summary>Each value moves with time; min and max are kept since monitoring started.</summary>
    public GetSensorValuesResponse GetSensorValues(GetSensorValuesRequest request)
    {
        var values = new List<SensorValuesApp>();
        foreach (var sensor in Sensors)
        {
            var level = sensor.IsSpeedSensor ? 1000 * sensor.SensorID : 2 * sensor.SensorID;
            var current = level * (1 + 0.1 * Math.Sin(MonitorSeconds + sensor.SensorID));
            var (min, max) = _extremes.TryGetValue(sensor.SensorID, out var e) ? e : (current, current);
            _extremes[sensor.SensorID] = (Math.Min(min, current), Math.Max(max, current));
            values.Add(new SensorValuesApp { SensorID = sensor.SensorID, CurrentValue = current, MinValue = _extremes[sensor.SensorID].Min, MaxValue = _extremes[sensor.SensorID].Max });
        }
        return new(new ServiceReturnOfArrayOfSensorValuesApplcRIN2i4 { Value = values });
    }

    public GetTotalMeasureTimeResponse GetTotalMeasureTime(GetTotalMeasureTimeRequest request) => new(Double(totalTime));

    public GetCurrentMeasureTimeResponse GetCurrentMeasureTime(GetCurrentMeasureTimeRequest request)
    {
        _ = Measuring;
        return new(Double(_measureTime));
    }

    public GetCurrentMeasureNumberResponse GetCurrentMeasureNumber(GetCurrentMeasureNumberRequest request) => new(Int(_measureNumber));

    public IsMeasureActiveResponse IsMeasureActive(IsMeasureActiveRequest request) => new(Bool(Measuring));

    public IsDeviceActiveResponse IsDeviceActive(IsDeviceActiveRequest request) => new(Bool(Monitoring));

    public IsSettlingActiveResponse IsSettlingActive(IsSettlingActiveRequest request) => new(Bool(Settling));

    public GetSettlingProgressResponse GetSettlingProgress(GetSettlingProgressRequest request) =>
        new(Double(Math.Min(1, MonitorSeconds / SettlingSeconds)));

    public StartMonitorResponse StartMonitor(StartMonitorRequest request)
    {
        _monitorStart ??= DateTime.Now;
        _extremes.Clear();
        return new(Bool(true));
    }

    public StopMonitorResponse StopMonitor(StopMonitorRequest request)
    {
        _monitorStart = null;
        _measureStart = null;
        return new(Bool(true));
    }

    public StartMeasureResponse StartMeasure(StartMeasureRequest request)
    {
        if (!Monitoring || Settling || Measuring)
            return new(Bool(false));
        _measureNumber++;
        _measureTime = 0;
        _measureStart = DateTime.Now;
        return new(Bool(true));
    }

    public StopMeasureResponse StopMeasure(StopMeasureRequest request)
    {
        var stopped = Measuring;
        _measureStart = null;
        return new(Bool(stopped));
    }

    /// <summary>Saves the photo's bytes in the working directory.</summary>
    public AddPhotoResponse AddPhoto(AddPhotoRequest request)
    {
        var file = $"photo{++_photoNumber}.jpg";
        File.WriteAllBytes(file, request.raw_photo);
        Console.WriteLine($"photo {file}: {request.raw_photo.Length} bytes, type {request.image_type}, description \"{request.description}\"");
        return new(Bool(true));
    }
}
