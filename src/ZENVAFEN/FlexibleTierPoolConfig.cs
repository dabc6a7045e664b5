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
    public class FlexibleTierPoolConfig
    {
        private int attentionThreadshouldField;

        private bool attentionThreadshouldFieldSpecified;

        private string nameField;

        private int numberField;

        private bool numberFieldSpecified;

        private string operatingStatusField;

        private string statusField;

        private long totalCapacityField;

        private bool totalCapacityFieldSpecified;

        private long usedCapacityField;

        private bool usedCapacityFieldSpecified;

        private int warningThreadshouldField;

        private bool warningThreadshouldFieldSpecified;

        public int attentionThreadshould
        {
            get
            {
                return this.attentionThreadshouldField;
            }
            set
            {
                this.attentionThreadshouldField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attentionThreadshouldSpecified
        {
            get
            {
                return this.attentionThreadshouldFieldSpecified;
            }
            set
            {
                this.attentionThreadshouldFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public int number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberSpecified
        {
            get
            {
                return this.numberFieldSpecified;
            }
            set
            {
                this.numberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string operatingStatus
        {
            get
            {
                return this.operatingStatusField;
            }
            set
            {
                this.operatingStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public long totalCapacity
        {
            get
            {
                return this.totalCapacityField;
            }
            set
            {
                this.totalCapacityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalCapacitySpecified
        {
            get
            {
                return this.totalCapacityFieldSpecified;
            }
            set
            {
                this.totalCapacityFieldSpecified = value;
            }
        }

        public long usedCapacity
        {
            get
            {
                return this.usedCapacityField;
            }
            set
            {
                this.usedCapacityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedCapacitySpecified
        {
            get
            {
                return this.usedCapacityFieldSpecified;
            }
            set
            {
                this.usedCapacityFieldSpecified = value;
            }
        }

        public int warningThreadshould
        {
            get
            {
                return this.warningThreadshouldField;
            }
            set
            {
                this.warningThreadshouldField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool warningThreadshouldSpecified
        {
            get
            {
                return this.warningThreadshouldFieldSpecified;
            }
            set
            {
                this.warningThreadshouldFieldSpecified = value;
            }
        }
    }
}
