/*
 * Holds one storage system's values as plain get/set properties, each backed by its own private
 * field with no checks, conversion or change notification, so callers can fill and read them in
 * any order.
 */
using System.Net;


namespace RTMCore {
    /// <summary>
    /// With no access modifier the class is internal, so only code in the same assembly can use it.
    /// </summary>
    class StorageInfo {
        private string _storageName;
        private string _iPAddress;
        private string _productID;
        private string _serialNumber;
        private string _boxID;
        private string _state;
        private string _firmwareVersion;
        private string _controlURL;
        private string _managementState;
        private int _disks;
        private int _operationDisks;
        private string _performanceCounter;
        private int _cms;
        private int _luns;

        public string StorageName {
            get { return _storageName; }
            set { _storageName = value; }
        }

        /// <summary>
        /// The address is kept as text and never parsed, so any string, including an empty or
        /// malformed one, is stored as given.
        /// </summary>
        public string IPAddress {
            get { return _iPAddress; }
            set { _iPAddress = value; }
        }

        public string ProductID {
            get { return _productID; }
            set { _productID = value; }
        }

        public string SerialNumber {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        public string BoxID {
            get { return _boxID; }
            set { _boxID = value; }
        }

        public string State {
            get { return _state; }
            set { _state = value; }
        }

        public string FirmwareVersion {
            get { return _firmwareVersion; }
            set { _firmwareVersion = value; }
        }


        public string ControlURL {
            get { return _controlURL; }
            set { _controlURL = value; }
        }


        public string ManagementState {
            get { return _managementState; }
            set { _managementState = value; }
        }

        public int Disks {
            get { return _disks; }
            set { _disks = value; }
        }

        /// <summary>
        /// Nothing ties this count to Disks: either setter accepts any int, negatives included,
        /// without comparing the two.
        /// </summary>
        public int OperationDisks {
            get { return _operationDisks; }
            set { _operationDisks = value; }
        }

        public string PerformanceCounter {
            get { return _performanceCounter; }
            set { _performanceCounter = value; }
        }

        public int CMS {
            get { return _cms; }
            set { _cms = value; }
        }

        public int LUNS {
            get { return _luns; }
            set { _luns = value; }
        }

        /// <summary>
        /// Assigns nothing, so a new instance reads null for each string property and zero for each
        /// int property until it is set.
        /// </summary>
        public StorageInfo () {
        }
    }
}
