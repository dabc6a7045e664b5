using System;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

internal class DiskPerformInfo
{
    public string FTRPRGName { get; set; }  // FTRPRGñº
    public string DiskName { get; set; }    // ÉfÉBÉXÉNñº
    public string UsedRatio { get; set; }   // ÉfÉBÉXÉNÉRÉìÉvÉäÇÃégópó¶
}

///
/// getRAIDGroupDetailListCompletedEventArgs
///
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getRAIDGroupDetailListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    
    internal getRAIDGroupDetailListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public RAIDGroupConfig[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((RAIDGroupConfig[])(this.results[0]));
        }
    }
}

///
/// getControllerModuleListCompletedEventArgs
///
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getControllerModuleListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    
    internal getControllerModuleListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public ControllerModuleConfig[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((ControllerModuleConfig[])(this.results[0]));
        }
    }
}

///
/// getFlexibleTierVolumeListCompletedEventArgs
///
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getFlexibleTierVolumeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    
    internal getFlexibleTierVolumeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public FlexibleTierVolumeConfig[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((FlexibleTierVolumeConfig[])(this.results[0]));
        }
    }
}

///
/// getThinProvisioningVolumeListInPoolCompletedEventArgs
///
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getThinProvisioningVolumeListInPoolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    
    internal getThinProvisioningVolumeListInPoolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public ThinProvisioningVolumeConfig[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((ThinProvisioningVolumeConfig[])(this.results[0]));
        }
    }
}

///
/// getControllerModuleCompletedEventArgs
///
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getControllerModuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    
    internal getControllerModuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public ControllerModuleConfig Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((ControllerModuleConfig)(this.results[0]));
        }
    }
}

///
/// StoragePerformance
///
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="StoragePerformanceSoap11Binding", Namespace="http://service.edms.storagesystem.fujitsu.com")]
public class StoragePerformance : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback getVolumePerformanceOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPerformanceHeaderOperationCompleted;
    
    private System.Threading.SendOrPostCallback getDiskPerformanceOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPortPerformanceOperationCompleted;
    
    private System.Threading.SendOrPostCallback getStorageSystemPerformanceOperationCompleted;
    
    private System.Threading.SendOrPostCallback getControllerModulePerformanceOperationCompleted;
    
    public StoragePerformance() {
        this.Url = "https://192.168.0.0:31443/edms/services/StoragePerformance.Stora" +
            "gePerformanceHttpsSoap11Endpoint/";
    }
    
    /// <remarks/>
    public event getVolumePerformanceCompletedEventHandler getVolumePerformanceCompleted;
    
    /// <remarks/>
    public event getPerformanceHeaderCompletedEventHandler getPerformanceHeaderCompleted;
    
    /// <remarks/>
    public event getDiskPerformanceCompletedEventHandler getDiskPerformanceCompleted;
    
    /// <remarks/>
    public event getPortPerformanceCompletedEventHandler getPortPerformanceCompleted;
    
    /// <remarks/>
    public event getStorageSystemPerformanceCompletedEventHandler getStorageSystemPerformanceCompleted;
    
    /// <remarks/>
    public event getControllerModulePerformanceCompletedEventHandler getControllerModulePerformanceCompleted;

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getVolumePerformance", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public VolumePerformance[] getVolumePerformance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string generationId) {
        object[] results = this.Invoke("getVolumePerformance", new object[] {
                    address,
                    generationId});
        return ((VolumePerformance[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetVolumePerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getVolumePerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public VolumePerformance[] EndgetVolumePerformance(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((VolumePerformance[])(results[0]));
    }
    
    /// <remarks/>
    public void getVolumePerformanceAsync(string address, string generationId) {
        this.getVolumePerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getVolumePerformanceAsync(string address, string generationId, object userState) {
        if ((this.getVolumePerformanceOperationCompleted == null)) {
            this.getVolumePerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVolumePerformanceOperationCompleted);
        }
        this.InvokeAsync("getVolumePerformance", new object[] {
                    address,
                    generationId}, this.getVolumePerformanceOperationCompleted, userState);
    }
    
    private void OngetVolumePerformanceOperationCompleted(object arg) {
        if ((this.getVolumePerformanceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getVolumePerformanceCompleted(this, new getVolumePerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getPerformanceHeader", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public PerformanceHeader getPerformanceHeader([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getPerformanceHeader", new object[] {
                    address});
        return ((PerformanceHeader)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPerformanceHeader(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPerformanceHeader", new object[] {
                    address}, callback, asyncState);
    }
    
    /// <remarks/>
    public PerformanceHeader EndgetPerformanceHeader(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PerformanceHeader)(results[0]));
    }
    
    /// <remarks/>
    public void getPerformanceHeaderAsync(string address) {
        this.getPerformanceHeaderAsync(address, null);
    }
    
    /// <remarks/>
    public void getPerformanceHeaderAsync(string address, object userState) {
        if ((this.getPerformanceHeaderOperationCompleted == null)) {
            this.getPerformanceHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPerformanceHeaderOperationCompleted);
        }
        this.InvokeAsync("getPerformanceHeader", new object[] {
                    address}, this.getPerformanceHeaderOperationCompleted, userState);
    }
    
    private void OngetPerformanceHeaderOperationCompleted(object arg) {
        if ((this.getPerformanceHeaderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPerformanceHeaderCompleted(this, new getPerformanceHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getDiskPerformance", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public DiskPerformance[] getDiskPerformance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string generationId) {
        object[] results = this.Invoke("getDiskPerformance", new object[] {
                    address,
                    generationId});
        return ((DiskPerformance[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetDiskPerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getDiskPerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public DiskPerformance[] EndgetDiskPerformance(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DiskPerformance[])(results[0]));
    }
    
    /// <remarks/>
    public void getDiskPerformanceAsync(string address, string generationId) {
        this.getDiskPerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getDiskPerformanceAsync(string address, string generationId, object userState) {
        if ((this.getDiskPerformanceOperationCompleted == null)) {
            this.getDiskPerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDiskPerformanceOperationCompleted);
        }
        this.InvokeAsync("getDiskPerformance", new object[] {
                    address,
                    generationId}, this.getDiskPerformanceOperationCompleted, userState);
    }
    
    private void OngetDiskPerformanceOperationCompleted(object arg) {
        if ((this.getDiskPerformanceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getDiskPerformanceCompleted(this, new getDiskPerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getPortPerformance", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public PortPerformance[] getPortPerformance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string generationId) {
        object[] results = this.Invoke("getPortPerformance", new object[] {
                    address,
                    generationId});
        return ((PortPerformance[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPortPerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPortPerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PortPerformance[] EndgetPortPerformance(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PortPerformance[])(results[0]));
    }
    
    /// <remarks/>
    public void getPortPerformanceAsync(string address, string generationId) {
        this.getPortPerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getPortPerformanceAsync(string address, string generationId, object userState) {
        if ((this.getPortPerformanceOperationCompleted == null)) {
            this.getPortPerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPortPerformanceOperationCompleted);
        }
        this.InvokeAsync("getPortPerformance", new object[] {
                    address,
                    generationId}, this.getPortPerformanceOperationCompleted, userState);
    }
    
    private void OngetPortPerformanceOperationCompleted(object arg) {
        if ((this.getPortPerformanceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPortPerformanceCompleted(this, new getPortPerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getStorageSystemPerformance", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public StorageSystemPerformance getStorageSystemPerformance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string generationId) {
        object[] results = this.Invoke("getStorageSystemPerformance", new object[] {
                    address,
                    generationId});
        return ((StorageSystemPerformance)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetStorageSystemPerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getStorageSystemPerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public StorageSystemPerformance EndgetStorageSystemPerformance(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((StorageSystemPerformance)(results[0]));
    }
    
    /// <remarks/>
    public void getStorageSystemPerformanceAsync(string address, string generationId) {
        this.getStorageSystemPerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getStorageSystemPerformanceAsync(string address, string generationId, object userState) {
        if ((this.getStorageSystemPerformanceOperationCompleted == null)) {
            this.getStorageSystemPerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageSystemPerformanceOperationCompleted);
        }
        this.InvokeAsync("getStorageSystemPerformance", new object[] {
                    address,
                    generationId}, this.getStorageSystemPerformanceOperationCompleted, userState);
    }
    
    private void OngetStorageSystemPerformanceOperationCompleted(object arg) {
        if ((this.getStorageSystemPerformanceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getStorageSystemPerformanceCompleted(this, new getStorageSystemPerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getControllerModulePerformance", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ControllerModulePerformance[] getControllerModulePerformance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string generationId) {
        object[] results = this.Invoke("getControllerModulePerformance", new object[] {
                    address,
                    generationId});
        return ((ControllerModulePerformance[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetControllerModulePerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getControllerModulePerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public ControllerModulePerformance[] EndgetControllerModulePerformance(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ControllerModulePerformance[])(results[0]));
    }
    
    /// <remarks/>
    public void getControllerModulePerformanceAsync(string address, string generationId) {
        this.getControllerModulePerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getControllerModulePerformanceAsync(string address, string generationId, object userState) {
        if ((this.getControllerModulePerformanceOperationCompleted == null)) {
            this.getControllerModulePerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetControllerModulePerformanceOperationCompleted);
        }
        this.InvokeAsync("getControllerModulePerformance", new object[] {
                    address,
                    generationId}, this.getControllerModulePerformanceOperationCompleted, userState);
    }
    
    private void OngetControllerModulePerformanceOperationCompleted(object arg) {
        if ((this.getControllerModulePerformanceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getControllerModulePerformanceCompleted(this, new getControllerModulePerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

///
/// VolumePerformance
///
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class VolumePerformance {
    
    private long otherIoField;
    
    private bool otherIoFieldSpecified;
    
    private long readBlockCountField;
    
    private bool readBlockCountFieldSpecified;
    
    private long readHitCountField;
    
    private bool readHitCountFieldSpecified;
    
    private long readHitIoTimeCounterField;
    
    private bool readHitIoTimeCounterFieldSpecified;
    
    private long readIoCountField;
    
    private bool readIoCountFieldSpecified;
    
    private long readIoTimeCounterField;
    
    private bool readIoTimeCounterFieldSpecified;
    
    private long totalBlockCountField;
    
    private bool totalBlockCountFieldSpecified;
    
    private long totalIoCountField;
    
    private bool totalIoCountFieldSpecified;
    
    private long totalIoTimeCounterField;
    
    private bool totalIoTimeCounterFieldSpecified;
    
    private int volumeNoField;
    
    private bool volumeNoFieldSpecified;
    
    private long writeBlockCountField;
    
    private bool writeBlockCountFieldSpecified;
    
    private long writeHitCountField;
    
    private bool writeHitCountFieldSpecified;
    
    private long writeHitIoTimeCounterField;
    
    private bool writeHitIoTimeCounterFieldSpecified;
    
    private long writeIoCountField;
    
    private bool writeIoCountFieldSpecified;
    
    private long writeIoTimeCounterField;
    
    private bool writeIoTimeCounterFieldSpecified;
    
    /// <remarks/>
    public long otherIo {
        get {
            return this.otherIoField;
        }
        set {
            this.otherIoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool otherIoSpecified {
        get {
            return this.otherIoFieldSpecified;
        }
        set {
            this.otherIoFieldSpecified = value;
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
    public long readHitCount {
        get {
            return this.readHitCountField;
        }
        set {
            this.readHitCountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readHitCountSpecified {
        get {
            return this.readHitCountFieldSpecified;
        }
        set {
            this.readHitCountFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long readHitIoTimeCounter {
        get {
            return this.readHitIoTimeCounterField;
        }
        set {
            this.readHitIoTimeCounterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readHitIoTimeCounterSpecified {
        get {
            return this.readHitIoTimeCounterFieldSpecified;
        }
        set {
            this.readHitIoTimeCounterFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long readIoCount {
        get {
            return this.readIoCountField;
        }
        set {
            this.readIoCountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readIoCountSpecified {
        get {
            return this.readIoCountFieldSpecified;
        }
        set {
            this.readIoCountFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long readIoTimeCounter {
        get {
            return this.readIoTimeCounterField;
        }
        set {
            this.readIoTimeCounterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readIoTimeCounterSpecified {
        get {
            return this.readIoTimeCounterFieldSpecified;
        }
        set {
            this.readIoTimeCounterFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long totalBlockCount {
        get {
            return this.totalBlockCountField;
        }
        set {
            this.totalBlockCountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalBlockCountSpecified {
        get {
            return this.totalBlockCountFieldSpecified;
        }
        set {
            this.totalBlockCountFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long totalIoCount {
        get {
            return this.totalIoCountField;
        }
        set {
            this.totalIoCountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalIoCountSpecified {
        get {
            return this.totalIoCountFieldSpecified;
        }
        set {
            this.totalIoCountFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long totalIoTimeCounter {
        get {
            return this.totalIoTimeCounterField;
        }
        set {
            this.totalIoTimeCounterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalIoTimeCounterSpecified {
        get {
            return this.totalIoTimeCounterFieldSpecified;
        }
        set {
            this.totalIoTimeCounterFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public int volumeNo {
        get {
            return this.volumeNoField;
        }
        set {
            this.volumeNoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool volumeNoSpecified {
        get {
            return this.volumeNoFieldSpecified;
        }
        set {
            this.volumeNoFieldSpecified = value;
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
    public long writeHitCount {
        get {
            return this.writeHitCountField;
        }
        set {
            this.writeHitCountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeHitCountSpecified {
        get {
            return this.writeHitCountFieldSpecified;
        }
        set {
            this.writeHitCountFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long writeHitIoTimeCounter {
        get {
            return this.writeHitIoTimeCounterField;
        }
        set {
            this.writeHitIoTimeCounterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeHitIoTimeCounterSpecified {
        get {
            return this.writeHitIoTimeCounterFieldSpecified;
        }
        set {
            this.writeHitIoTimeCounterFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long writeIoCount {
        get {
            return this.writeIoCountField;
        }
        set {
            this.writeIoCountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeIoCountSpecified {
        get {
            return this.writeIoCountFieldSpecified;
        }
        set {
            this.writeIoCountFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long writeIoTimeCounter {
        get {
            return this.writeIoTimeCounterField;
        }
        set {
            this.writeIoTimeCounterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeIoTimeCounterSpecified {
        get {
            return this.writeIoTimeCounterFieldSpecified;
        }
        set {
            this.writeIoTimeCounterFieldSpecified = value;
        }
    }
}

///
/// ControllerModulePerformance
///
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class ControllerModulePerformance {
    
    private int cmNoField;
    
    private bool cmNoFieldSpecified;
    
    private string copyRemainCountField;
    
    private long idleCpuTimeField;
    
    private bool idleCpuTimeFieldSpecified;
    
    private string idleTimeCounterField;
    
    private string otherIoField;
    
    private string readBlockCountField;
    
    private string readHitCountField;
    
    private string readHitIoTimeCounterField;
    
    private string readIoCountField;
    
    private string readIoTimeCounterField;
    
    private string totalBlockCountField;
    
    private long totalCpuTimeField;
    
    private bool totalCpuTimeFieldSpecified;
    
    private string totalIoCountField;
    
    private string totalIoTimeCounterField;
    
    private string writeBlockCountField;
    
    private string writeHitCountField;
    
    private string writeHitIoTimeCounterField;
    
    private string writeIoCountField;
    
    private string writeIoTimeCounterField;
    
    /// <remarks/>
    public int cmNo {
        get {
            return this.cmNoField;
        }
        set {
            this.cmNoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cmNoSpecified {
        get {
            return this.cmNoFieldSpecified;
        }
        set {
            this.cmNoFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string copyRemainCount {
        get {
            return this.copyRemainCountField;
        }
        set {
            this.copyRemainCountField = value;
        }
    }
    
    /// <remarks/>
    public long idleCpuTime {
        get {
            return this.idleCpuTimeField;
        }
        set {
            this.idleCpuTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool idleCpuTimeSpecified {
        get {
            return this.idleCpuTimeFieldSpecified;
        }
        set {
            this.idleCpuTimeFieldSpecified = value;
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
    public long totalCpuTime {
        get {
            return this.totalCpuTimeField;
        }
        set {
            this.totalCpuTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalCpuTimeSpecified {
        get {
            return this.totalCpuTimeFieldSpecified;
        }
        set {
            this.totalCpuTimeFieldSpecified = value;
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
