/*
 * Holds one sensor row for the device page: ID, name and unit set at construction, and current,
 * min and max values as preformatted strings that the device poll overwrites, each setter raising
 * change notification for binding.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace PeakstoreRemoteApp.ViewModels
{
    public class SensorViewModel : ObservableObject
    {
        string _current_value;
        string _min_value;
        string _max_value;

        public int SensorID { get; set; }

        public string SensorName { get; set; }

        public string Unit { get; set; }

        public string CurrentValue
        {
            get { return _current_value; }
            set
            {
                _current_value = value;
                OnPropertyChanged("CurrentValue");
            }
        }

        public string MinValue
        {
            get { return _min_value; }
            set
            {
                _min_value = value;
                OnPropertyChanged("MinValue");
            }
        }

        public string MaxValue
        {
            get { return _max_value; }
            set
            {
                _max_value = value;
                OnPropertyChanged("MaxValue");
            }
        }


        /// <summary>
        /// Poll results are matched to this row by its ID; the value strings stay null until a poll
        /// reaches this sensor.
        /// </summary>
        public SensorViewModel(int sensor_id, string sensor_name, string display_unit)
        {

            SensorName = sensor_name;
            SensorID = sensor_id;
            Unit = display_unit;
        }
    }


}
