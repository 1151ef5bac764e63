/*
 * Backs the configuration window by building the option lists for system, cash drawer and input
 * reader types, plus the serial port names, and then loading the saved settings, or a fresh object
 * when none load. The two selected-ID properties write straight into the nested settings and then
 * recompute which groups of options the view should show, so the visibility flags follow the
 * stored IDs. The save command writes the settings to the config path and ends the process. The
 * close command ends it without writing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using System.IO.Ports;

using TotalControlLite.Helpers;
using TotalControlLite.Interfaces;
using TotalControlLiteConfig.Model;

namespace TotalControlLiteConfig.ViewModel
{
    /// <summary>
    /// Each property setter raises OnPropertyChanged with its own name so bound controls refresh;
    /// changes made to values nested inside Settings are not announced through the Settings
    /// property.
    /// </summary>
    class MainWindowViewModel : ObservableObject
    {
        private ObservableCollection<SystemType> _systemType;
        private ObservableCollection<CashDrawerType> _cashDrawerType;
        private ObservableCollection<InputReaderType> _inputReaderType;
        private List<string> _comPortNames;        

        /// <summary>
        /// Visibility flags bound by the view, recomputed by SetCashDrawerVisibility and
        /// SetSelectedSystemVisibility whenever a selected ID changes.
        /// </summary>
        private bool _showSerialCashDrawerOptions;
        private bool _showOPOSCashDrawerOptions;
        private bool _showRunFileCashDrawerOptions;
        private bool _showSystemAddress;

        /// <summary>
        /// Holds every persisted value; the selected-ID properties and the constructor's visibility
        /// calls read through it, so it must be non-null before they run, which the constructor
        /// ensures.
        /// </summary>
        private TotalControlLite.Model.Settings _settings;


        #region Properties

        /// <summary>
        /// Getter/Setter for the system types
        /// </summary>
        public ObservableCollection<SystemType> SystemType
        {
            get { return _systemType; }
            set
            {
                _systemType = value;
                OnPropertyChanged("SystemType");
            }
        }

        public ObservableCollection<CashDrawerType> CashDrawerType
        {
            get { return _cashDrawerType; }
            set
            {
                _cashDrawerType = value;
                OnPropertyChanged("CashDrawerType");
            }
        }

        public ObservableCollection<InputReaderType> InputReaderType
        {
            get { return _inputReaderType; }
            set
            {
                _inputReaderType = value;
                OnPropertyChanged("InputReaderType");
            }
        }

        /// <summary>
        /// Filled once at construction from the ports present at that moment; ports attached later
        /// do not appear until the view model is created again.
        /// </summary>
        public List<string> ComPortNames
        {

            get { return _comPortNames; }
            set
            {
                _comPortNames = value;
                OnPropertyChanged("ComPortNames");
            }
        }

        /// <summary>
        /// Stores the cash drawer ID inside Settings rather than in a field of its own; the setter
        /// then refreshes the three cash drawer flags, so choosing the Serial ID leaves only
        /// ShowSerialCashDrawerOptions true.
        /// </summary>
        public Int32 SelectedCashDrawerTypeID
        {
            get
            {
                return Settings.CashDrawerSettings.CashDrawerTypeID;
            }

            set
            {
                Settings.CashDrawerSettings.CashDrawerTypeID = value;
                OnPropertyChanged("SelectedCashDrawerTypeID");
                SetCashDrawerVisibility(Settings.CashDrawerSettings.CashDrawerTypeID);
            }
        }

        /// <summary>
        /// Same pattern for the system type: after storing the ID in Settings, the setter
        /// recomputes ShowSystemAddress.
        /// </summary>
        public Int32 SelectedSystemTypeID
        {
            get
            {
                return Settings.SystemSettings.SystemTypeID;
            }

            set
            {
                Settings.SystemSettings.SystemTypeID = value;
                OnPropertyChanged("SelectedSystemTypeID");
                SetSelectedSystemVisibility(Settings.SystemSettings.SystemTypeID);
            }
        }
        public bool ShowSerialCashDrawerOptions
        {
            get
            {
                return _showSerialCashDrawerOptions;
            }

            set
            {
                _showSerialCashDrawerOptions = value;
                OnPropertyChanged("ShowSerialCashDrawerOptions");
            }
        }

        public bool ShowOPOSCashDrawerOptions
        {
            get
            {
                return _showOPOSCashDrawerOptions;
            }

            set
            {
                _showOPOSCashDrawerOptions = value;
                OnPropertyChanged("ShowOPOSCashDrawerOptions");
            }
        }

        public bool ShowRunFileCashDrawerOptions
        {
            get
            {
                return _showRunFileCashDrawerOptions;
            }

            set
            {
                _showRunFileCashDrawerOptions = value;
                OnPropertyChanged("ShowRunFileCashDrawerOptions");
            }
        }        

        public bool ShowSystemAddress
        {
            get
            {
                return _showSystemAddress;
            }

            set
            {
                _showSystemAddress = value;
                OnPropertyChanged("ShowSystemAddress");
            }
        }

        /// <summary>
        /// Getter/Setter for the Settings class
        /// </summary>
        public TotalControlLite.Model.Settings Settings
        {
            get { return _settings; }
            set
            {
                _settings = value;
                OnPropertyChanged("Settings");
            }
        }


        #endregion


        #region Constructor

        /// <summary>
        /// The lists are filled first so the bound choices exist before Settings loads; the two
        /// visibility calls at the end are needed because assigning Settings does not go through
        /// the selected-ID setters, which would otherwise leave every flag false.
        /// </summary>
        public MainWindowViewModel()
        {
            FillSystemTypeListWithDefaults();
            FillCashDrawerTypeListWithDefaults();
            FillInputReaderTypeListWithDefaults();
            FillComPortNames();
                       
            //If we cant get the path (access denied etc..) 
            if (TotalControlLite.Model.Settings.GetConfigPath() == string.Empty)
            {
                // Without a usable path nothing can be loaded or saved, so the process ends with
                // exit code 0 right after the message is closed.
                MessageBox.Show("Unable to create settings file. Please ensure the application has permission and try again");
                Environment.Exit(0);
            }


            //Load the settings
            Settings = PersistableObject.Load<TotalControlLite.Model.Settings>(TotalControlLite.Model.Settings.GetConfigPath());

            //The settings file may not exist so instantiate a new object
            if (Settings == null) { Settings = new TotalControlLite.Model.Settings(); }

            //Make sure our form shows the correct options for the loaded settings
            SetCashDrawerVisibility(Settings.CashDrawerSettings.CashDrawerTypeID);
            SetSelectedSystemVisibility(Settings.SystemSettings.SystemTypeID);
        }
        #endregion


        #region functions

        /// <summary>
        /// IDs come from enum casts and must match the values stored in the settings so the bound
        /// selection finds its entry.
        /// </summary>
        private void FillSystemTypeListWithDefaults()
        {
            SystemType = new ObservableCollection<SystemType>();
            SystemType.Add(new SystemType((int)EnumSystemType.QUICK_CLIQ, "Quick Cliq")); //(Live system)
            SystemType.Add(new SystemType((int)EnumSystemType.TOTAL_CONTROL, "Total Control"));
            SystemType.Add(new SystemType((int)EnumSystemType.TESTING, "Testing (Local)"));
            SystemType.Add(new SystemType((int)EnumSystemType.QUICK_CLIQ_TEST_SITE, "Quick Cliq (Test site)"));            
        }

        /// <summary>
        /// Includes a None entry so a setup without a drawer can be chosen; SetCashDrawerVisibility
        /// hides every drawer group for it.
        /// </summary>
        private void FillCashDrawerTypeListWithDefaults()
        {
            CashDrawerType = new ObservableCollection<CashDrawerType>();
            CashDrawerType.Add(new CashDrawerType((int)EnumCashDrawerTypes.None, "None")); 
            CashDrawerType.Add(new CashDrawerType((int)EnumCashDrawerTypes.OPOS, "OPOS"));
            CashDrawerType.Add(new CashDrawerType((int)EnumCashDrawerTypes.Serial, "Serial"));
            CashDrawerType.Add(new CashDrawerType((int)EnumCashDrawerTypes.RunFile, "Run File"));
        }


        /// <summary>
        /// The None entry lets the reader be left unset; its ID is the enum's None value cast to
        /// int.
        /// </summary>
        private void FillInputReaderTypeListWithDefaults()
        {
            InputReaderType = new ObservableCollection<InputReaderType>();
            InputReaderType.Add(new InputReaderType((int)EnumReaderInterfaceType.None, "<<None>>"));
            InputReaderType.Add(new InputReaderType((int)EnumReaderInterfaceType.HID, "EvmeFen OEM Mifare"));
            InputReaderType.Add(new InputReaderType((int)EnumReaderInterfaceType.KeyboardEmulation, "Keyboard Emulation"));
        }


        /// <summary>
        /// All three flags are cleared first so at most one group shows; None, or any ID outside
        /// the switch, leaves all three hidden.
        /// </summary>
        private void SetCashDrawerVisibility(Int32 cashDrawerTypeID)
        {
            ShowSerialCashDrawerOptions = false;
            ShowOPOSCashDrawerOptions = false;
            ShowRunFileCashDrawerOptions = false;

            switch (cashDrawerTypeID)
            {
                case (int)EnumCashDrawerTypes.OPOS:
                    ShowOPOSCashDrawerOptions = true;
                    break;
                case (int)EnumCashDrawerTypes.Serial:
                    ShowSerialCashDrawerOptions = true;
                    break;
                case (int)EnumCashDrawerTypes.RunFile:
                    ShowRunFileCashDrawerOptions = true;
                    break;
            }          
        }

        /// <summary>
        /// Only TOTAL_CONTROL shows the address field; every other ID, including the fourth system
        /// type in the list, which has no case here, lands on false.
        /// </summary>
        private void SetSelectedSystemVisibility(Int32 selectedSystemID)
        {
            switch (selectedSystemID)
            {
                case (int)EnumSystemType.QUICK_CLIQ:
                    ShowSystemAddress = false;
                    break;
                case (int)EnumSystemType.TOTAL_CONTROL:
                    ShowSystemAddress = true;
                    break;
                case (int)EnumSystemType.TESTING:
                    ShowSystemAddress = false;
                    break;
                default:
                    ShowSystemAddress = false;
                    break;
            }
        }


        private void FillComPortNames()
        {          
            // GetPortNames returns an empty array when no serial ports exist, so this gives an
            // empty list rather than null.
            ComPortNames = SerialPort.GetPortNames().ToList();
        }

        #endregion


        #region Commands

        /// <summary>
        /// A new DelegateCommand is built on every read of the property; its can-execute callback
        /// always returns true, so the command is never disabled.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                return new DelegateCommand(CanExecuteCloseCommand, Close);
            }
        }

        /// <summary>
        /// Built fresh on each read like CloseCommand, and likewise always executable.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return new DelegateCommand(CanExecuteSaveCommand, Save);
            }
        }


        #region Command Functions
        private bool CanExecuteCloseCommand(object parameter)
        {
            return true;
           
        }

        private bool CanExecuteSaveCommand(object parameter)
        {
            return true;

        }

        /// <summary>
        /// Ends the process without writing, so any edits made since loading are discarded.
        /// </summary>
        private void Close(object parameter)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Saves the settings file then exits with code 0
        /// </summary>
        private void Save(object parameter)
        {    
            // Writes to the same path the constructor loaded from; the confirmation appears only
            // after this call returns, and the process then exits with code 0.
            Settings.Save<TotalControlLite.Model.Settings>(TotalControlLite.Model.Settings.GetConfigPath());
            MessageBox.Show("Settings have been saved!", "Settings Saved", MessageBoxButton.OK,MessageBoxImage.Information);
            Environment.Exit(0);
        }

        #endregion

        #endregion
    }
}
