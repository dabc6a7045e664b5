namespace ZENVAFEN
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://configuration.bean.edms.storagesystem.fujitsu.com/xsd")]
    public class StorageSystemConfig
    {
        private string addessField;

        private string controlURLField;

        private string firmwareVersionField;

        private string idField;

        private string managementStatusField;

        private string nameField;

        private int powerConsumptionField;

        private bool powerConsumptionFieldSpecified;

        private string productIdField;

        private string serialNumberField;

        private string statusField;

        private int temperatureField;

        private bool temperatureFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string addess {
            get {
                return this.addessField;
            }
            set {
                this.addessField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string controlURL {
            get {
                return this.controlURLField;
            }
            set {
                this.controlURLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string firmwareVersion {
            get {
                return this.firmwareVersionField;
            }
            set {
                this.firmwareVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string managementStatus {
            get {
                return this.managementStatusField;
            }
            set {
                this.managementStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public int powerConsumption {
            get {
                return this.powerConsumptionField;
            }
            set {
                this.powerConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerConsumptionSpecified {
            get {
                return this.powerConsumptionFieldSpecified;
            }
            set {
                this.powerConsumptionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        public int temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool temperatureSpecified {
            get {
                return this.temperatureFieldSpecified;
            }
            set {
                this.temperatureFieldSpecified = value;
            }
        }
    }
}
