namespace ZENVAFEN
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Management.Automation;
    using System.Web.Services;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://configuration.bean.edms.storagesystem.fujitsu.com/xsd")]
    public class DiskConfig
    {
        private int enclosureField;

        private bool enclosureFieldSpecified;

        private string firmwareField;

        private int linkNumberField;

        private bool linkNumberFieldSpecified;

        private string linkTypeField;

        private int motorStatusField;

        private bool motorStatusFieldSpecified;

        private int numberField;

        private bool numberFieldSpecified;

        private string productIdField;

        private string serialNumberField;

        private string sizeField;

        private int slotField;

        private bool slotFieldSpecified;

        private string speedField;

        private string statusField;

        private string typeField;

        private int usageField;

        private bool usageFieldSpecified;

        private string vendorIdField;

        private string wwnField;

        public int enclosure {
            get {
                return this.enclosureField;
            }
            set {
                this.enclosureField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enclosureSpecified {
            get {
                return this.enclosureFieldSpecified;
            }
            set {
                this.enclosureFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string firmware {
            get {
                return this.firmwareField;
            }
            set {
                this.firmwareField = value;
            }
        }

        public int linkNumber {
            get {
                return this.linkNumberField;
            }
            set {
                this.linkNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkNumberSpecified {
            get {
                return this.linkNumberFieldSpecified;
            }
            set {
                this.linkNumberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string linkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
            }
        }

        public int motorStatus {
            get {
                return this.motorStatusField;
            }
            set {
                this.motorStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool motorStatusSpecified {
            get {
                return this.motorStatusFieldSpecified;
            }
            set {
                this.motorStatusFieldSpecified = value;
            }
        }

        public int number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberSpecified {
            get {
                return this.numberFieldSpecified;
            }
            set {
                this.numberFieldSpecified = value;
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
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }

        public int slot {
            get {
                return this.slotField;
            }
            set {
                this.slotField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool slotSpecified {
            get {
                return this.slotFieldSpecified;
            }
            set {
                this.slotFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public int usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usageSpecified {
            get {
                return this.usageFieldSpecified;
            }
            set {
                this.usageFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string wwn {
            get {
                return this.wwnField;
            }
            set {
                this.wwnField = value;
            }
        }
    }
}
