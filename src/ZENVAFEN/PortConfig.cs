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
    public class PortConfig
    {
        private int caNumberField;

        private bool caNumberFieldSpecified;

        private int cmNumberField;

        private bool cmNumberFieldSpecified;

        private string modeField;

        private int portNumberField;

        private bool portNumberFieldSpecified;

        private string statusField;

        private string typeField;

        public int caNumber {
            get {
                return this.caNumberField;
            }
            set {
                this.caNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool caNumberSpecified {
            get {
                return this.caNumberFieldSpecified;
            }
            set {
                this.caNumberFieldSpecified = value;
            }
        }

        public int cmNumber {
            get {
                return this.cmNumberField;
            }
            set {
                this.cmNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cmNumberSpecified {
            get {
                return this.cmNumberFieldSpecified;
            }
            set {
                this.cmNumberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }

        public int portNumber {
            get {
                return this.portNumberField;
            }
            set {
                this.portNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool portNumberSpecified {
            get {
                return this.portNumberFieldSpecified;
            }
            set {
                this.portNumberFieldSpecified = value;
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
    }
}
