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
    public class VolumeConfig
    {
        private string extremeCacheField;

        private Nullable<int>[] linkNumbersField;

        private string linkTypeField;

        private string nameField;

        private int numberField;

        private bool numberFieldSpecified;

        private string statusField;

        private long totalCapacityField;

        private bool totalCapacityFieldSpecified;

        private string typeField;

        private string uidField;

        private long usedCapacityField;

        private bool usedCapacityFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string extremeCache {
            get {
                return this.extremeCacheField;
            }
            set {
                this.extremeCacheField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("linkNumbers", IsNullable = true)]
        public Nullable<int>[] linkNumbers {
            get {
                return this.linkNumbersField;
            }
            set {
                this.linkNumbersField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        public long totalCapacity {
            get {
                return this.totalCapacityField;
            }
            set {
                this.totalCapacityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalCapacitySpecified {
            get {
                return this.totalCapacityFieldSpecified;
            }
            set {
                this.totalCapacityFieldSpecified = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }

        public long usedCapacity {
            get {
                return this.usedCapacityField;
            }
            set {
                this.usedCapacityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedCapacitySpecified {
            get {
                return this.usedCapacityFieldSpecified;
            }
            set {
                this.usedCapacityFieldSpecified = value;
            }
        }
    }
}
