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
    public class AffinityConfig
    {
        private int caNumberField;

        private bool caNumberFieldSpecified;

        private int cmNumberField;

        private bool cmNumberFieldSpecified;

        private int portNumberField;

        private bool portNumberFieldSpecified;

        private string[] uidField;

        private string[] volumeNameField;

        private Nullable<int>[] volumeNumberField;

        public int caNumber
        {
            get
            {
                return this.caNumberField;
            }
            set
            {
                this.caNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool caNumberSpecified
        {
            get
            {
                return this.caNumberFieldSpecified;
            }
            set
            {
                this.caNumberFieldSpecified = value;
            }
        }

        public int cmNumber
        {
            get
            {
                return this.cmNumberField;
            }
            set
            {
                this.cmNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cmNumberSpecified
        {
            get
            {
                return this.cmNumberFieldSpecified;
            }
            set
            {
                this.cmNumberFieldSpecified = value;
            }
        }

        public int portNumber
        {
            get
            {
                return this.portNumberField;
            }
            set
            {
                this.portNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool portNumberSpecified
        {
            get
            {
                return this.portNumberFieldSpecified;
            }
            set
            {
                this.portNumberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("uid", IsNullable = true)]
        public string[] uid
        {
            get
            {
                return this.uidField;
            }
            set
            {
                this.uidField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("volumeName", IsNullable = true)]
        public string[] volumeName
        {
            get
            {
                return this.volumeNameField;
            }
            set
            {
                this.volumeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("volumeNumber", IsNullable = true)]
        public Nullable<int>[] volumeNumber
        {
            get
            {
                return this.volumeNumberField;
            }
            set
            {
                this.volumeNumberField = value;
            }
        }
    }
}
