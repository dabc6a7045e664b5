using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Management.Automation;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.pelvitia.com/xsd")]
public class StorageSystemPerformance {

    private string addressField;

    private string idleTimeCounterField;

    private string otherIoField;

    private string readBlockCountField;

    private string readHitCountField;

    private string readHitIoTimeCounterField;

    private string readIoCountField;

    private string readIoTimeCounterField;

    private string totalBlockCountField;

    private string totalIoCountField;

    private string totalIoTimeCounterField;

    private string writeBlockCountField;

    private string writeHitCountField;

    private string writeHitIoTimeCounterField;

    private string writeIoCountField;

    private string writeIoTimeCounterField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string idleTimeCounter {
        get {
            return this.idleTimeCounterField;
        }
        set {
            this.idleTimeCounterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string otherIo {
        get {
            return this.otherIoField;
        }
        set {
            this.otherIoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readBlockCount {
        get {
            return this.readBlockCountField;
        }
        set {
            this.readBlockCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitCount {
        get {
            return this.readHitCountField;
        }
        set {
            this.readHitCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitIoTimeCounter {
        get {
            return this.readHitIoTimeCounterField;
        }
        set {
            this.readHitIoTimeCounterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoCount {
        get {
            return this.readIoCountField;
        }
        set {
            this.readIoCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoTimeCounter {
        get {
            return this.readIoTimeCounterField;
        }
        set {
            this.readIoTimeCounterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalBlockCount {
        get {
            return this.totalBlockCountField;
        }
        set {
            this.totalBlockCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoCount {
        get {
            return this.totalIoCountField;
        }
        set {
            this.totalIoCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoTimeCounter {
        get {
            return this.totalIoTimeCounterField;
        }
        set {
            this.totalIoTimeCounterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeBlockCount {
        get {
            return this.writeBlockCountField;
        }
        set {
            this.writeBlockCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitCount {
        get {
            return this.writeHitCountField;
        }
        set {
            this.writeHitCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitIoTimeCounter {
        get {
            return this.writeHitIoTimeCounterField;
        }
        set {
            this.writeHitIoTimeCounterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoCount {
        get {
            return this.writeIoCountField;
        }
        set {
            this.writeIoCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoTimeCounter {
        get {
            return this.writeIoTimeCounterField;
        }
        set {
            this.writeIoTimeCounterField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.pelvitia.com/xsd")]
public class PortPerformance {

    private int caField;

    private bool caFieldSpecified;

    private int cmField;

    private bool cmFieldSpecified;

    private string otherIoField;

    private int portField;

    private bool portFieldSpecified;

    private string readBlockCountField;

    private string readHitCountField;

    private string readHitIoTimeCounterField;

    private string readIoCountField;

    private string readIoTimeCounterField;

    private string totalBlockCountField;

    private string totalIoCountField;

    private string totalIoTimeCounterField;

    private string writeBlockCountField;

    private string writeHitCountField;

    private string writeHitIoTimeCounterField;

    private string writeIoCountField;

    private string writeIoTimeCounterField;

    /// <remarks/>
    public int ca {
        get {
            return this.caField;
        }
        set {
            this.caField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool caSpecified {
        get {
            return this.caFieldSpecified;
        }
        set {
            this.caFieldSpecified = value;
        }
    }

    /// <remarks/>
    public int cm {
        get {
            return this.cmField;
        }
        set {
            this.cmField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cmSpecified {
        get {
            return this.cmFieldSpecified;
        }
        set {
            this.cmFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string otherIo {
        get {
            return this.otherIoField;
        }
        set {
            this.otherIoField = value;
        }
    }

    /// <remarks/>
    public int port {
        get {
            return this.portField;
        }
        set {
            this.portField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool portSpecified {
        get {
            return this.portFieldSpecified;
        }
        set {
            this.portFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readBlockCount {
        get {
            return this.readBlockCountField;
        }
        set {
            this.readBlockCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitCount {
        get {
            return this.readHitCountField;
        }
        set {
            this.readHitCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitIoTimeCounter {
        get {
            return this.readHitIoTimeCounterField;
        }
        set {
            this.readHitIoTimeCounterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoCount {
        get {
            return this.readIoCountField;
        }
        set {
            this.readIoCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoTimeCounter {
        get {
            return this.readIoTimeCounterField;
        }
        set {
            this.readIoTimeCounterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalBlockCount {
        get {
            return this.totalBlockCountField;
        }
        set {
            this.totalBlockCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoCount {
        get {
            return this.totalIoCountField;
        }
        set {
            this.totalIoCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoTimeCounter {
        get {
            return this.totalIoTimeCounterField;
        }
        set {
            this.totalIoTimeCounterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeBlockCount {
        get {
            return this.writeBlockCountField;
        }
        set {
            this.writeBlockCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitCount {
        get {
            return this.writeHitCountField;
        }
        set {
            this.writeHitCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitIoTimeCounter {
        get {
            return this.writeHitIoTimeCounterField;
        }
        set {
            this.writeHitIoTimeCounterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoCount {
        get {
            return this.writeIoCountField;
        }
        set {
            this.writeIoCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoTimeCounter {
        get {
            return this.writeIoTimeCounterField;
        }
        set {
            this.writeIoTimeCounterField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.pelvitia.com/xsd")]
public class DiskPerformance {

    private int busyRateField;

    private bool busyRateFieldSpecified;

    private string busyTimeField;

    private int numberField;

    private bool numberFieldSpecified;

    private long readBlockCountField;

    private bool readBlockCountFieldSpecified;

    private long readCommandCountField;

    private bool readCommandCountFieldSpecified;

    private long writeBlockCountField;

    private bool writeBlockCountFieldSpecified;

    private long writeCommandCountField;

    private bool writeCommandCountFieldSpecified;

    private long xferRateField;

    private bool xferRateFieldSpecified;

    /// <remarks/>
    public int busyRate {
        get {
            return this.busyRateField;
        }
        set {
            this.busyRateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool busyRateSpecified {
        get {
            return this.busyRateFieldSpecified;
        }
        set {
            this.busyRateFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string busyTime {
        get {
            return this.busyTimeField;
        }
        set {
            this.busyTimeField = value;
        }
    }

    /// <remarks/>
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool numberSpecified {
        get {
            return this.numberFieldSpecified;
        }
        set {
            this.numberFieldSpecified = value;
        }
    }

    /// <remarks/>
    public long readBlockCount {
        get {
            return this.readBlockCountField;
        }
        set {
            this.readBlockCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readBlockCountSpecified {
        get {
            return this.readBlockCountFieldSpecified;
        }
        set {
            this.readBlockCountFieldSpecified = value;
        }
    }

    /// <remarks/>
    public long readCommandCount {
        get {
            return this.readCommandCountField;
        }
        set {
            this.readCommandCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readCommandCountSpecified {
        get {
            return this.readCommandCountFieldSpecified;
        }
        set {
            this.readCommandCountFieldSpecified = value;
        }
    }

    /// <remarks/>
    public long writeBlockCount {
        get {
            return this.writeBlockCountField;
        }
        set {
            this.writeBlockCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeBlockCountSpecified {
        get {
            return this.writeBlockCountFieldSpecified;
        }
        set {
            this.writeBlockCountFieldSpecified = value;
        }
    }

    /// <remarks/>
    public long writeCommandCount {
        get {
            return this.writeCommandCountField;
        }
        set {
            this.writeCommandCountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeCommandCountSpecified {
        get {
            return this.writeCommandCountFieldSpecified;
        }
        set {
            this.writeCommandCountFieldSpecified = value;
        }
    }

    /// <remarks/>
    public long xferRate {
        get {
            return this.xferRateField;
        }
        set {
            this.xferRateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xferRateSpecified {
        get {
            return this.xferRateFieldSpecified;
        }
        set {
            this.xferRateFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.pelvitia.com/xsd")]
public class PerformanceHeader {

    private string boxIdField;

    private bool dataValidField;

    private bool dataValidFieldSpecified;

    private string generationIdField;

    private int intervalTimeField;

    private bool intervalTimeFieldSpecified;

    private long latestUpdateTimeField;

    private bool latestUpdateTimeFieldSpecified;

    private long previousUpdateTimeField;

    private bool previousUpdateTimeFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string boxId {
        get {
            return this.boxIdField;
        }
        set {
            this.boxIdField = value;
        }
    }

    /// <remarks/>
    public bool dataValid {
        get {
            return this.dataValidField;
        }
        set {
            this.dataValidField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataValidSpecified {
        get {
            return this.dataValidFieldSpecified;
        }
        set {
            this.dataValidFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string generationId {
        get {
            return this.generationIdField;
        }
        set {
            this.generationIdField = value;
        }
    }

    /// <remarks/>
    public int intervalTime {
        get {
            return this.intervalTimeField;
        }
        set {
            this.intervalTimeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool intervalTimeSpecified {
        get {
            return this.intervalTimeFieldSpecified;
        }
        set {
            this.intervalTimeFieldSpecified = value;
        }
    }

    /// <remarks/>
    public long latestUpdateTime {
        get {
            return this.latestUpdateTimeField;
        }
        set {
            this.latestUpdateTimeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool latestUpdateTimeSpecified {
        get {
            return this.latestUpdateTimeFieldSpecified;
        }
        set {
            this.latestUpdateTimeFieldSpecified = value;
        }
    }

    /// <remarks/>
    public long previousUpdateTime {
        get {
            return this.previousUpdateTimeField;
        }
        set {
            this.previousUpdateTimeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool previousUpdateTimeSpecified {
        get {
            return this.previousUpdateTimeFieldSpecified;
        }
        set {
            this.previousUpdateTimeFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getAffinityListCompletedEventHandler(object sender, getAffinityListCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getVolumePerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getVolumePerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public VolumePerformance[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((VolumePerformance[])(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getChannelAdapterCompletedEventHandler(object sender, getChannelAdapterCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getChannelAdapterListCompletedEventHandler(object sender, getChannelAdapterListCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getControllerModuleCompletedEventHandler(object sender, getControllerModuleCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getControllerModuleListCompletedEventHandler(object sender, getControllerModuleListCompletedEventArgs e);

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getPerformanceHeaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getPerformanceHeaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public PerformanceHeader Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((PerformanceHeader)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getControllerModulePerformanceCompletedEventHandler(object sender, getControllerModulePerformanceCompletedEventArgs e);

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getDiskPerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getDiskPerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public DiskPerformance[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((DiskPerformance[])(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getDiskCompletedEventHandler(object sender, getDiskCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getDiskListCompletedEventHandler(object sender, getDiskListCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getDiskListInRAIDGroupCompletedEventHandler(object sender, getDiskListInRAIDGroupCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getDiskPerformanceCompletedEventHandler(object sender, getDiskPerformanceCompletedEventArgs e);

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getPortPerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getPortPerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public PortPerformance[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((PortPerformance[])(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierPoolCompletedEventHandler(object sender, getFlexibleTierPoolCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierPoolListCompletedEventHandler(object sender, getFlexibleTierPoolListCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierSubPoolCompletedEventHandler(object sender, getFlexibleTierSubPoolCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierSubPoolListCompletedEventHandler(object sender, getFlexibleTierSubPoolListCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierSubPoolListInPoolCompletedEventHandler(object sender, getFlexibleTierSubPoolListInPoolCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierVolumeCompletedEventHandler(object sender, getFlexibleTierVolumeCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierVolumeListCompletedEventHandler(object sender, getFlexibleTierVolumeListCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierVolumeListInPoolCompletedEventHandler(object sender, getFlexibleTierVolumeListInPoolCompletedEventArgs e);

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getStorageSystemPerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getStorageSystemPerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public StorageSystemPerformance Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((StorageSystemPerformance)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getControllerModulePerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getControllerModulePerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public ControllerModulePerformance[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((ControllerModulePerformance[])(this.results[0]));
        }
    }
}

namespace CmdLetTest {
    [RunInstaller(true)]
    public class GetFTRPDiskPerformListSnapIn : PSSnapIn
    {
        public GetFTRPDiskPerformListSnapIn() { }
        public override string Name
        {
            get
            {
                return "Get-FTRPDiskPerformList";
            }
        }

        public override string Vendor
        {
            get
            {
                return "Pelvitia";
            }
        }

        public override string Description
        {
            get
            {
                return "Pelvitia ETERNUS FTRP Disk Performance";
            }
        }

    }
}
namespace GetFTRPDiskPerformList {

    [Cmdlet(VerbsCommon.Get, "FTRPDiskPerformList")]
    public class GetFTRPDiskPerformList : Cmdlet
    {
        static private void setSSLCertificate()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback
                += new System.Net.Security.RemoteCertificateValidationCallback(
                        customCertificateValidation);
        }

        public static bool customCertificateValidation(object sender
            , System.Security.Cryptography.X509Certificates.X509Certificate certificate
            , System.Security.Cryptography.X509Certificates.X509Chain chain
            , System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }
            // Only the local web service may use a certificate that does not validate
            System.Net.HttpWebRequest request = sender as System.Net.HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        protected override void ProcessRecord()
        {
            // Get environment path from registry
            Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey hkCU = hklm.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            string varPath = hkCU.GetValue("varPathName").ToString();
            string logPath = varPath + @"\var\Log";

            // If the Log folder does not exist, create a new one
            if (!System.IO.Directory.Exists(logPath))
            {
                System.IO.Directory.CreateDirectory(logPath);
            }
            string fileName = @"\";
            fileName += DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            // Get start time
            DateTime tiStart = System.DateTime.Now;

            System.IO.FileStream fs;
            System.IO.StreamWriter sw;

            setSSLCertificate();
            // Get web service port information from registry
            string portStr = hkCU.GetValue("edasport1").ToString();
            // Set access URL of web service
            StorageInformation storageInformationServ = new StorageInformation();
            storageInformationServ.Url = "https://127.0.0.1:" + portStr
                                + "/edms/services/StorageInformation?wsdl";
            try
            {
                // Get Storage System information list
                StorageSystemConfig[] storageSystemConfigs;
                storageSystemConfigs = storageInformationServ.getStorageSystemList(); 

                // Check storage system information list
                if (storageSystemConfigs == null)
                {
                    return;
                }

                // Set access URL of web service
                StoragePerformance storagePerformanceServ = new StoragePerformance();
                storagePerformanceServ.Url = "https://127.0.0.1:" + portStr
                                        + "/edms/services/StoragePerformance?wsdl";
                // Executing getRAIDGroupListInSubPoolForAll method for each storage system
                foreach (StorageSystemConfig storageSystemConfig in storageSystemConfigs)
                {
                    if (!storageSystemConfig.managementStatus.Equals("OK"))
                    {
                        continue;
                    }
                    // Get RAID Group information list
                    RAIDGroupConfig[] raidGroups;
                    raidGroups = storageInformationServ.getRAIDGroupListInSubPoolForAll(storageSystemConfig.addess);
                    // Check RAID Group configutation information list
                    if (raidGroups == null)
                    {
                        continue;
                    }

                    // Get Disk configutation information list
                    DiskConfig[] diskConfigs;
                    diskConfigs = storageInformationServ.getDiskList(storageSystemConfig.addess);                      
                    // Check Disk configutation information list
                    if (diskConfigs == null)
                    {
                        continue;
                    }

                    // Get IO performance(PerformanceHeader part) from Disk
                    PerformanceHeader performanceHeader;
                    performanceHeader =
                        storagePerformanceServ.getPerformanceHeader(storageSystemConfig.addess);
                    if (performanceHeader == null)
                    {
                        foreach (DiskConfig diskConfig in diskConfigs)
                        {
                            DiskPerformInfo disk = new DiskPerformInfo();
                            disk.DiskName = "[" + storageSystemConfig.name
                                    + "] Enclosure#" + diskConfig.enclosure
                                    + " Slot#" + diskConfig.slot;
                            disk.UsedRatio = "0.00";
                            WriteObject(disk);
                        }
                        continue;
                    }
                    // Get the Disk Performance Interval Time
                    Int64 intervalTime = performanceHeader.latestUpdateTime
                                    - performanceHeader.previousUpdateTime;

                    // Get IO performance(DiskPerformance part) from original Disk
                    DiskPerformance[] diskPerformances;
                    diskPerformances =
                        storagePerformanceServ.getDiskPerformance(
                                            storageSystemConfig.addess
                                            , performanceHeader.generationId);
                    if (diskPerformances == null)
                    {
                        foreach (DiskConfig diskConfig in diskConfigs)
                        {
                            DiskPerformInfo disk = new DiskPerformInfo();
                            disk.DiskName = "[" + storageSystemConfig.name
                                    + "] Enclosure#" + diskConfig.enclosure
                                    + " Slot#" + diskConfig.slot;
                            disk.UsedRatio = "0.00";
                            WriteObject(disk);
                        }
                        continue;
                    }

                    foreach (RAIDGroupConfig raidGroup in raidGroups)
                    {
                        foreach (DiskConfig diskConfig in diskConfigs)
                        {
                            if (diskConfig.linkNumber == raidGroup.number)
                            {
                                foreach (DiskPerformance diskPerformance in diskPerformances)
                                {
                                    if (diskPerformance.number == diskConfig.number)
                                    {
                                        DiskPerformInfo disk = new DiskPerformInfo();
                                        disk.DiskName = "[" + storageSystemConfig.name
                                                + "] Enclosure#" + diskConfig.enclosure
                                                + " Slot#" + diskConfig.slot;
                                        if (intervalTime != 0)
                                        {
                                            disk.UsedRatio =
                                                       (((decimal.Parse(diskPerformance.busyTime)
                                                        / ((decimal)intervalTime * 1000 * 1000)
                                                                        * 100))).ToString("f2");
                                        }
                                        else// intervalTime = 0, error
                                        {
                                            disk.UsedRatio = "0.00";
                                        }
                                        WriteObject(disk);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (PipelineStoppedException e3)
            {
                fs = new System.IO.FileStream(logPath + fileName, System.IO.FileMode.Append);
                sw = new System.IO.StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + e3.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + e3.Message);
                
                sw.Close();
                fs.Close();
            }

            catch (Exception e)
            {
                fs = new System.IO.FileStream(logPath + fileName, System.IO.FileMode.Append);
                sw = new System.IO.StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get FTRP Disk Performance");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Message" + e.ToString());
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerExpcetion" + e.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Source" + e.Source);
                sw.Close();
                fs.Close();
            }
            finally
            {
                DateTime tiEnd = System.DateTime.Now;
                TimeSpan ts = tiEnd - tiStart;
                int timeCost = (int)ts.TotalSeconds;

                fs = new System.IO.FileStream(logPath + fileName, System.IO.FileMode.Append);
                sw = new System.IO.StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}",
                    "[Information]", DateTime.Now.ToLocalTime().ToString(),
                    " The execution of FTRP Disk Performance costs",
                    timeCost.ToString()
                    + " sec");
                sw.Close();
                fs.Close();
            }
        }
    }
}
#pragma warning restore 1591
