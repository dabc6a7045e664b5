/// <summary>
/// Calls a remote SOAP service for storage performance data and turns its XML replies into typed
/// objects, one of which, VolumePerformance, is defined below. Each of the six remote operations is
/// offered three ways: a blocking call through Invoke, a Begin/End pair through BeginInvoke and
/// EndInvoke, and an event-based call through InvokeAsync whose completion handler raises a public
/// event. The event-based path uses per-instance state: one lazily built SendOrPostCallback field
/// per operation and the matching event, so handlers must be attached before the reply arrives. In
/// VolumePerformance every value has a companion Specified flag that XmlSerializer sets when the
/// element is present, so readers can tell a real zero from a missing value.
/// </summary>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="StoragePerformanceSoap11Binding", Namespace="http://service.edms.storagesystem.fujitsu.com")]
public class StoragePerformance : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Completion callback for the event-based volume call. It stays null until the first
    /// getVolumePerformanceAsync call builds it, and that same delegate is then reused for every
    /// later call on this instance.
    /// </summary>
    private System.Threading.SendOrPostCallback getVolumePerformanceOperationCompleted;
    
    /// <summary>
    /// Same lazily built callback, for the header call; getPerformanceHeaderAsync creates it on
    /// first use.
    /// </summary>
    private System.Threading.SendOrPostCallback getPerformanceHeaderOperationCompleted;
    
    /// <summary>
    /// Lazily built callback for the disk call, created by getDiskPerformanceAsync.
    /// </summary>
    private System.Threading.SendOrPostCallback getDiskPerformanceOperationCompleted;
    
    /// <summary>
    /// Lazily built callback for the port call, created by getPortPerformanceAsync.
    /// </summary>
    private System.Threading.SendOrPostCallback getPortPerformanceOperationCompleted;
    
    /// <summary>
    /// Lazily built callback for the storage system call, created by
    /// getStorageSystemPerformanceAsync.
    /// </summary>
    private System.Threading.SendOrPostCallback getStorageSystemPerformanceOperationCompleted;
    
    /// <summary>
    /// Lazily built callback for the controller module call, created by
    /// getControllerModulePerformanceAsync.
    /// </summary>
    private System.Threading.SendOrPostCallback getControllerModulePerformanceOperationCompleted;
    
    /// <remarks/>
    public StoragePerformance() {
        // Default endpoint for every request this instance makes; the two string pieces join into
        // a single URL. Callers can assign Url before an operation to reach another host, because
        // each call reads Url when it sends the request.
        this.Url = "https://192.168.1.1:8080/edms/services/StoragePerformance.StoragePerformanceHt" +
            "tpsSoap11Endpoint/";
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
        // Invoke finds the attributed method by this name, writes the array items as the request's
        // child elements in this order, posts to Url and blocks until the reply arrives. The names
        // and order must match the method's parameters. A null address or generationId is sent as
        // a nil element because of IsNullable=true.
        object[] results = this.Invoke("getVolumePerformance", new object[] {
                    address,
                    generationId});
        // results[0] holds the deserialized return element, which is null when the service answers
        // with a nil element. A SOAP fault never reaches this line, because Invoke throws a
        // SoapException instead.
        return ((VolumePerformance[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetVolumePerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking. The returned IAsyncResult must later go to
        // EndgetVolumePerformance to get the data, and callback, if one is given, runs once the
        // reply is in.
        return this.BeginInvoke("getVolumePerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public VolumePerformance[] EndgetVolumePerformance(System.IAsyncResult asyncResult) {
        // EndInvoke waits if the request is still running and rethrows any failure from it. Errors
        // therefore surface here and not in BegingetVolumePerformance.
        object[] results = this.EndInvoke(asyncResult);
        return ((VolumePerformance[])(results[0]));
    }
    
    /// <remarks/>
    public void getVolumePerformanceAsync(string address, string generationId) {
        // Overload with no caller state, so the completed event's UserState will be null.
        this.getVolumePerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getVolumePerformanceAsync(string address, string generationId, object userState) {
        // The delegate is built once, on first use, so repeated async calls share it instead of
        // allocating a new one each time.
        if ((this.getVolumePerformanceOperationCompleted == null)) {
            this.getVolumePerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVolumePerformanceOperationCompleted);
        }
        // InvokeAsync returns at once. When the reply or an error arrives, the callback is posted
        // to the synchronization context captured at this call, so a call made on a UI thread
        // raises its event on that thread. A non-null userState must be unique among pending
        // calls, and it comes back in the event.
        this.InvokeAsync("getVolumePerformance", new object[] {
                    address,
                    generationId}, this.getVolumePerformanceOperationCompleted, userState);
    }
    
    /// <summary>
    /// Receives what InvokeAsync posts and re-raises it as the typed public event for this
    /// operation.
    /// </summary>
    private void OngetVolumePerformanceOperationCompleted(object arg) {
        // With no handler attached, the outcome is dropped without notice, including any Error.
        if ((this.getVolumePerformanceCompleted != null)) {
            // This cast holds because InvokeAsync hands its callback an InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Copies the raw result array, error, cancel flag and caller state into the
            // operation's own event args, with this proxy as sender.
            this.getVolumePerformanceCompleted(this, new getVolumePerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getPerformanceHeader", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public PerformanceHeader getPerformanceHeader([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        // Same request pattern as the volume call, but with only the address as an argument. The
        // reply is a single PerformanceHeader rather than an array.
        object[] results = this.Invoke("getPerformanceHeader", new object[] {
                    address});
        // Null when the service returns a nil element; a fault throws from Invoke before this
        // line.
        return ((PerformanceHeader)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPerformanceHeader(string address, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start of the header request; pass the result to EndgetPerformanceHeader.
        return this.BeginInvoke("getPerformanceHeader", new object[] {
                    address}, callback, asyncState);
    }
    
    /// <remarks/>
    public PerformanceHeader EndgetPerformanceHeader(System.IAsyncResult asyncResult) {
        // Waits for the header request if needed and rethrows its failure.
        object[] results = this.EndInvoke(asyncResult);
        return ((PerformanceHeader)(results[0]));
    }
    
    /// <remarks/>
    public void getPerformanceHeaderAsync(string address) {
        // Overload with no caller state, so UserState in the event is null.
        this.getPerformanceHeaderAsync(address, null);
    }
    
    /// <remarks/>
    public void getPerformanceHeaderAsync(string address, object userState) {
        // The header callback is built on the first async header call and then reused.
        if ((this.getPerformanceHeaderOperationCompleted == null)) {
            this.getPerformanceHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPerformanceHeaderOperationCompleted);
        }
        // Returns at once; getPerformanceHeaderCompleted fires later on the captured context.
        this.InvokeAsync("getPerformanceHeader", new object[] {
                    address}, this.getPerformanceHeaderOperationCompleted, userState);
    }
    
    private void OngetPerformanceHeaderOperationCompleted(object arg) {
        // If nothing is subscribed to getPerformanceHeaderCompleted, the reply and any error are
        // discarded.
        if ((this.getPerformanceHeaderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Wraps the raw completion data in the header-specific event args.
            this.getPerformanceHeaderCompleted(this, new getPerformanceHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getDiskPerformance", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public DiskPerformance[] getDiskPerformance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string generationId) {
        // Disk counterpart of getVolumePerformance: it takes the same two arguments and casts the
        // reply to DiskPerformance[].
        object[] results = this.Invoke("getDiskPerformance", new object[] {
                    address,
                    generationId});
        // Index 0 is the only return slot this operation declares.
        return ((DiskPerformance[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetDiskPerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start of the disk request; pass the result to EndgetDiskPerformance.
        return this.BeginInvoke("getDiskPerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public DiskPerformance[] EndgetDiskPerformance(System.IAsyncResult asyncResult) {
        // Blocks until the disk request finishes and rethrows any failure from it.
        object[] results = this.EndInvoke(asyncResult);
        return ((DiskPerformance[])(results[0]));
    }
    
    /// <remarks/>
    public void getDiskPerformanceAsync(string address, string generationId) {
        // Overload with no caller state.
        this.getDiskPerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getDiskPerformanceAsync(string address, string generationId, object userState) {
        // The disk callback is created on first use and reused afterwards.
        if ((this.getDiskPerformanceOperationCompleted == null)) {
            this.getDiskPerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDiskPerformanceOperationCompleted);
        }
        // Replies are delivered through getDiskPerformanceCompleted, not through a return value.
        this.InvokeAsync("getDiskPerformance", new object[] {
                    address,
                    generationId}, this.getDiskPerformanceOperationCompleted, userState);
    }
    
    private void OngetDiskPerformanceOperationCompleted(object arg) {
        // With no subscriber, the disk result and any error are dropped.
        if ((this.getDiskPerformanceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the completion data as disk-specific event args.
            this.getDiskPerformanceCompleted(this, new getDiskPerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getPortPerformance", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public PortPerformance[] getPortPerformance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string generationId) {
        // Port counterpart of getVolumePerformance; the reply is cast to PortPerformance[].
        object[] results = this.Invoke("getPortPerformance", new object[] {
                    address,
                    generationId});
        // Null when the service returns a nil element.
        return ((PortPerformance[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPortPerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start of the port request; pass the result to EndgetPortPerformance.
        return this.BeginInvoke("getPortPerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PortPerformance[] EndgetPortPerformance(System.IAsyncResult asyncResult) {
        // Waits for the port request if needed and rethrows its failure.
        object[] results = this.EndInvoke(asyncResult);
        return ((PortPerformance[])(results[0]));
    }
    
    /// <remarks/>
    public void getPortPerformanceAsync(string address, string generationId) {
        // Overload with no caller state.
        this.getPortPerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getPortPerformanceAsync(string address, string generationId, object userState) {
        // The port callback is built on first use.
        if ((this.getPortPerformanceOperationCompleted == null)) {
            this.getPortPerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPortPerformanceOperationCompleted);
        }
        // The result arrives later through getPortPerformanceCompleted.
        this.InvokeAsync("getPortPerformance", new object[] {
                    address,
                    generationId}, this.getPortPerformanceOperationCompleted, userState);
    }
    
    private void OngetPortPerformanceOperationCompleted(object arg) {
        // With no subscriber, the port result and any error are dropped.
        if ((this.getPortPerformanceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the completion data as port-specific event args.
            this.getPortPerformanceCompleted(this, new getPortPerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getStorageSystemPerformance", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public StorageSystemPerformance getStorageSystemPerformance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string generationId) {
        // Takes the same two arguments as the other calls, but the reply is a single
        // StorageSystemPerformance object, not an array.
        object[] results = this.Invoke("getStorageSystemPerformance", new object[] {
                    address,
                    generationId});
        // Null when the service returns a nil element.
        return ((StorageSystemPerformance)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetStorageSystemPerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start; pass the result to EndgetStorageSystemPerformance.
        return this.BeginInvoke("getStorageSystemPerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public StorageSystemPerformance EndgetStorageSystemPerformance(System.IAsyncResult asyncResult) {
        // Waits for the request if needed and rethrows its failure.
        object[] results = this.EndInvoke(asyncResult);
        return ((StorageSystemPerformance)(results[0]));
    }
    
    /// <remarks/>
    public void getStorageSystemPerformanceAsync(string address, string generationId) {
        // Overload with no caller state.
        this.getStorageSystemPerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getStorageSystemPerformanceAsync(string address, string generationId, object userState) {
        // The callback is built on the first async storage system call.
        if ((this.getStorageSystemPerformanceOperationCompleted == null)) {
            this.getStorageSystemPerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageSystemPerformanceOperationCompleted);
        }
        // The result arrives later through getStorageSystemPerformanceCompleted.
        this.InvokeAsync("getStorageSystemPerformance", new object[] {
                    address,
                    generationId}, this.getStorageSystemPerformanceOperationCompleted, userState);
    }
    
    private void OngetStorageSystemPerformanceOperationCompleted(object arg) {
        // With no subscriber, the result and any error are dropped.
        if ((this.getStorageSystemPerformanceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the completion data as storage-system-specific event args.
            this.getStorageSystemPerformanceCompleted(this, new getStorageSystemPerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getControllerModulePerformance", RequestNamespace="http://service.edms.storagesystem.fujitsu.com", ResponseNamespace="http://service.edms.storagesystem.fujitsu.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ControllerModulePerformance[] getControllerModulePerformance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string generationId) {
        // Controller module counterpart of getVolumePerformance; the reply is cast to
        // ControllerModulePerformance[].
        object[] results = this.Invoke("getControllerModulePerformance", new object[] {
                    address,
                    generationId});
        // Null when the service returns a nil element.
        return ((ControllerModulePerformance[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetControllerModulePerformance(string address, string generationId, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start; pass the result to EndgetControllerModulePerformance.
        return this.BeginInvoke("getControllerModulePerformance", new object[] {
                    address,
                    generationId}, callback, asyncState);
    }
    
    /// <remarks/>
    public ControllerModulePerformance[] EndgetControllerModulePerformance(System.IAsyncResult asyncResult) {
        // Waits for the request if needed and rethrows its failure.
        object[] results = this.EndInvoke(asyncResult);
        return ((ControllerModulePerformance[])(results[0]));
    }
    
    /// <remarks/>
    public void getControllerModulePerformanceAsync(string address, string generationId) {
        // Overload with no caller state.
        this.getControllerModulePerformanceAsync(address, generationId, null);
    }
    
    /// <remarks/>
    public void getControllerModulePerformanceAsync(string address, string generationId, object userState) {
        // The callback is built on first use and reused afterwards.
        if ((this.getControllerModulePerformanceOperationCompleted == null)) {
            this.getControllerModulePerformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetControllerModulePerformanceOperationCompleted);
        }
        // The result arrives later through getControllerModulePerformanceCompleted.
        this.InvokeAsync("getControllerModulePerformance", new object[] {
                    address,
                    generationId}, this.getControllerModulePerformanceOperationCompleted, userState);
    }
    
    private void OngetControllerModulePerformanceOperationCompleted(object arg) {
        // With no subscriber, the result and any error are dropped.
        if ((this.getControllerModulePerformanceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the completion data as controller-module-specific event args.
            this.getControllerModulePerformanceCompleted(this, new getControllerModulePerformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        // The base CancelAsync is protected, and this public re-declaration lets callers cancel a
        // pending event-based call. Pass the same userState object that was given to the Async
        // method. Calls started with a null userState cannot be singled out this way.
        base.CancelAsync(userState);
    }
}

/// <summary>
/// Holds one volume's performance values as read from a service reply. XmlSerializer matches child
/// elements in the given XML namespace to the public properties by name, and a property whose
/// element is absent keeps its default.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class VolumePerformance {

    /// <summary>
    /// Each value field is paired with a bool that records whether its element was present. A value
    /// of 0 with its flag false means the service sent nothing for that item.
    /// </summary>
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
    /// <summary>
    /// Raw value as sent; check otherIoSpecified before treating 0 as a measurement.
    /// </summary>
    public long otherIo {
        get {
            return this.otherIoField;
        }
        set {
            this.otherIoField = value;
        }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of the XML. By the Specified naming rule, XmlSerializer sets
    /// it to true when it reads an otherIo element and leaves otherIo out on write while the flag
    /// is false.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool otherIoSpecified {
        get {
            return this.otherIoFieldSpecified;
        }
        set {
            this.otherIoFieldSpecified = value;
        }
    }
    /// <summary>
    /// Like every value here except volumeNo, this is a long, so it can hold numbers beyond the
    /// Int32 range.
    /// </summary>
    public long readBlockCount {
        get {
            return this.readBlockCountField;
        }
        set {
            this.readBlockCountField = value;
        }
    }
    /// <summary>
    /// True only if the reply carried a readBlockCount element.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readBlockCountSpecified {
        get {
            return this.readBlockCountFieldSpecified;
        }
        set {
            this.readBlockCountFieldSpecified = value;
        }
    }
    /// <summary>
    /// Stays 0 when the element is missing; readHitCountSpecified tells the two cases apart.
    /// </summary>
    public long readHitCount {
        get {
            return this.readHitCountField;
        }
        set {
            this.readHitCountField = value;
        }
    }
    /// <summary>
    /// Same presence flag rule as otherIoSpecified.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readHitCountSpecified {
        get {
            return this.readHitCountFieldSpecified;
        }
        set {
            this.readHitCountFieldSpecified = value;
        }
    }
    /// <summary>
    /// Read as a long straight from the XML text; no conversion is applied.
    /// </summary>
    public long readHitIoTimeCounter {
        get {
            return this.readHitIoTimeCounterField;
        }
        set {
            this.readHitIoTimeCounterField = value;
        }
    }
    /// <summary>
    /// False means readHitIoTimeCounter was absent from the reply, not that it was zero.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readHitIoTimeCounterSpecified {
        get {
            return this.readHitIoTimeCounterFieldSpecified;
        }
        set {
            this.readHitIoTimeCounterFieldSpecified = value;
        }
    }
    /// <summary>
    /// Defaults to 0 when the reply leaves it out.
    /// </summary>
    public long readIoCount {
        get {
            return this.readIoCountField;
        }
        set {
            this.readIoCountField = value;
        }
    }
    /// <summary>
    /// Presence flag for readIoCount, set by the serializer on read.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readIoCountSpecified {
        get {
            return this.readIoCountFieldSpecified;
        }
        set {
            this.readIoCountFieldSpecified = value;
        }
    }
    /// <summary>
    /// Kept exactly as received, with no scaling or unit change.
    /// </summary>
    public long readIoTimeCounter {
        get {
            return this.readIoTimeCounterField;
        }
        set {
            this.readIoTimeCounterField = value;
        }
    }
    /// <summary>
    /// Presence flag for readIoTimeCounter.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readIoTimeCounterSpecified {
        get {
            return this.readIoTimeCounterFieldSpecified;
        }
        set {
            this.readIoTimeCounterFieldSpecified = value;
        }
    }
    /// <summary>
    /// Defaults to 0 when absent; check totalBlockCountSpecified first.
    /// </summary>
    public long totalBlockCount {
        get {
            return this.totalBlockCountField;
        }
        set {
            this.totalBlockCountField = value;
        }
    }
    /// <summary>
    /// Presence flag for totalBlockCount.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalBlockCountSpecified {
        get {
            return this.totalBlockCountFieldSpecified;
        }
        set {
            this.totalBlockCountFieldSpecified = value;
        }
    }
    /// <summary>
    /// The class does not check that this total agrees with the separate read and write values;
    /// each is stored as sent.
    /// </summary>
    public long totalIoCount {
        get {
            return this.totalIoCountField;
        }
        set {
            this.totalIoCountField = value;
        }
    }
    /// <summary>
    /// Presence flag for totalIoCount.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalIoCountSpecified {
        get {
            return this.totalIoCountFieldSpecified;
        }
        set {
            this.totalIoCountFieldSpecified = value;
        }
    }
    /// <summary>
    /// Stored as received, like the other time values.
    /// </summary>
    public long totalIoTimeCounter {
        get {
            return this.totalIoTimeCounterField;
        }
        set {
            this.totalIoTimeCounterField = value;
        }
    }
    /// <summary>
    /// Presence flag for totalIoTimeCounter.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalIoTimeCounterSpecified {
        get {
            return this.totalIoTimeCounterFieldSpecified;
        }
        set {
            this.totalIoTimeCounterFieldSpecified = value;
        }
    }
    /// <summary>
    /// Unlike the other values, this is an int, so an XML value outside the Int32 range makes
    /// deserialization fail rather than wrap around.
    /// </summary>
    public int volumeNo {
        get {
            return this.volumeNoField;
        }
        set {
            this.volumeNoField = value;
        }
    }
    /// <summary>
    /// Without this flag, a missing volumeNo reads as 0 and cannot be told apart from a value of 0.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool volumeNoSpecified {
        get {
            return this.volumeNoFieldSpecified;
        }
        set {
            this.volumeNoFieldSpecified = value;
        }
    }
    /// <summary>
    /// These write-side fields use the same value-plus-flag pairing as the fields declared above.
    /// </summary>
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
    /// <summary>
    /// Defaults to 0 when the element is missing.
    /// </summary>
    public long writeBlockCount {
        get {
            return this.writeBlockCountField;
        }
        set {
            this.writeBlockCountField = value;
        }
    }
    /// <summary>
    /// When this object is built in code and then serialized, setting writeBlockCount alone does
    /// not mark it present. This flag must also be set to true, or the element is left out.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeBlockCountSpecified {
        get {
            return this.writeBlockCountFieldSpecified;
        }
        set {
            this.writeBlockCountFieldSpecified = value;
        }
    }
    /// <summary>
    /// Kept as received; pair it with writeHitCountSpecified.
    /// </summary>
    public long writeHitCount {
        get {
            return this.writeHitCountField;
        }
        set {
            this.writeHitCountField = value;
        }
    }
    /// <summary>
    /// Presence flag for writeHitCount.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeHitCountSpecified {
        get {
            return this.writeHitCountFieldSpecified;
        }
        set {
            this.writeHitCountFieldSpecified = value;
        }
    }
    /// <summary>
    /// Stored as sent, with no unit change.
    /// </summary>
    public long writeHitIoTimeCounter {
        get {
            return this.writeHitIoTimeCounterField;
        }
        set {
            this.writeHitIoTimeCounterField = value;
        }
    }
    /// <summary>
    /// Presence flag for writeHitIoTimeCounter.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeHitIoTimeCounterSpecified {
        get {
            return this.writeHitIoTimeCounterFieldSpecified;
        }
        set {
            this.writeHitIoTimeCounterFieldSpecified = value;
        }
    }
    /// <summary>
    /// Defaults to 0 when the reply leaves it out.
    /// </summary>
    public long writeIoCount {
        get {
            return this.writeIoCountField;
        }
        set {
            this.writeIoCountField = value;
        }
    }
    /// <summary>
    /// Presence flag for writeIoCount.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeIoCountSpecified {
        get {
            return this.writeIoCountFieldSpecified;
        }
        set {
            this.writeIoCountFieldSpecified = value;
        }
    }
    /// <summary>
    /// The last value in this class; like the others, it is a long stored exactly as received.
    /// </summary>
    public long writeIoTimeCounter {
        get {
            return this.writeIoTimeCounterField;
        }
        set {
            this.writeIoTimeCounterField = value;
        }
    }
    /// <summary>
    /// False means the reply carried no writeIoTimeCounter element, and the value reads as 0.
    /// </summary>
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
