[System.Web.Services.WebServiceBinding(Name="StorageInformationSoap11Binding", Namespace="http://service.edms.storagesystem.pelvitia.com")]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
public class StorageInformation : System.Web.Services.Protocols.SoapHttpClientProtocol {
    public StorageInformation() {
        this.Url = "https://192.168.1.1:8080/edms/services/StorageInformation.StorageInformationHttpsSoap11Endpoint/";
    }
    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getVVolList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public VVolConfig[] getVVolList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getVVolList", new object[] {
                    address});
        return ((VVolConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetVVolList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getVVolList", new object[] {
                    address}, callback, asyncState);
    }

    public VVolConfig[] EndgetVVolList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((VVolConfig[])(results[0]));
    }

    public void getVVolListAsync(string address) {
        this.getVVolListAsync(address, null);
    }

    public void getVVolListAsync(string address, object userState) {
        if ((this.getVVolListOperationCompleted == null)) {
            this.getVVolListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVVolListOperationCompleted);
        }
        this.InvokeAsync("getVVolList", new object[] {
                    address}, this.getVVolListOperationCompleted, userState);
    }

    private void OngetVVolListOperationCompleted(object arg) {
        if ((this.getVVolListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getVVolListCompleted(this, new getVVolListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getDiskList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public DiskConfig[] getDiskList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getDiskList", new object[] {
                    address});
        return ((DiskConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetDiskList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getDiskList", new object[] {
                    address}, callback, asyncState);
    }

    public DiskConfig[] EndgetDiskList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DiskConfig[])(results[0]));
    }

    public void getDiskListAsync(string address) {
        this.getDiskListAsync(address, null);
    }

    public void getDiskListAsync(string address, object userState) {
        if ((this.getDiskListOperationCompleted == null)) {
            this.getDiskListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDiskListOperationCompleted);
        }
        this.InvokeAsync("getDiskList", new object[] {
                    address}, this.getDiskListOperationCompleted, userState);
    }

    private void OngetDiskListOperationCompleted(object arg) {
        if ((this.getDiskListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getDiskListCompleted(this, new getDiskListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getAffinityList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public AffinityConfig[] getAffinityList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getAffinityList", new object[] {
                    address});
        return ((AffinityConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetAffinityList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getAffinityList", new object[] {
                    address}, callback, asyncState);
    }

    public AffinityConfig[] EndgetAffinityList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((AffinityConfig[])(results[0]));
    }

    public void getAffinityListAsync(string address) {
        this.getAffinityListAsync(address, null);
    }

    public void getAffinityListAsync(string address, object userState) {
        if ((this.getAffinityListOperationCompleted == null)) {
            this.getAffinityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAffinityListOperationCompleted);
        }
        this.InvokeAsync("getAffinityList", new object[] {
                    address}, this.getAffinityListOperationCompleted, userState);
    }

    private void OngetAffinityListOperationCompleted(object arg) {
        if ((this.getAffinityListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAffinityListCompleted(this, new getAffinityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getFlexibleTierPoolList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public FlexibleTierPoolConfig[] getFlexibleTierPoolList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getFlexibleTierPoolList", new object[] {
                    address});
        return ((FlexibleTierPoolConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetFlexibleTierPoolList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getFlexibleTierPoolList", new object[] {
                    address}, callback, asyncState);
    }

    public FlexibleTierPoolConfig[] EndgetFlexibleTierPoolList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((FlexibleTierPoolConfig[])(results[0]));
    }

    public void getFlexibleTierPoolListAsync(string address) {
        this.getFlexibleTierPoolListAsync(address, null);
    }

    public void getFlexibleTierPoolListAsync(string address, object userState) {
        if ((this.getFlexibleTierPoolListOperationCompleted == null)) {
            this.getFlexibleTierPoolListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlexibleTierPoolListOperationCompleted);
        }
        this.InvokeAsync("getFlexibleTierPoolList", new object[] {
                    address}, this.getFlexibleTierPoolListOperationCompleted, userState);
    }

    private void OngetFlexibleTierPoolListOperationCompleted(object arg) {
        if ((this.getFlexibleTierPoolListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getFlexibleTierPoolListCompleted(this, new getFlexibleTierPoolListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getRAIDGroupListInPoolForAll", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public RAIDGroupConfig[] getRAIDGroupListInPoolForAll([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getRAIDGroupListInPoolForAll", new object[] {
                    address});
        return ((RAIDGroupConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetRAIDGroupListInPoolForAll(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getRAIDGroupListInPoolForAll", new object[] {
                    address}, callback, asyncState);
    }

    public RAIDGroupConfig[] EndgetRAIDGroupListInPoolForAll(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((RAIDGroupConfig[])(results[0]));
    }

    public void getRAIDGroupListInPoolForAllAsync(string address) {
        this.getRAIDGroupListInPoolForAllAsync(address, null);
    }

    public void getRAIDGroupListInPoolForAllAsync(string address, object userState) {
        if ((this.getRAIDGroupListInPoolForAllOperationCompleted == null)) {
            this.getRAIDGroupListInPoolForAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRAIDGroupListInPoolForAllOperationCompleted);
        }
        this.InvokeAsync("getRAIDGroupListInPoolForAll", new object[] {
                    address}, this.getRAIDGroupListInPoolForAllOperationCompleted, userState);
    }

    private void OngetRAIDGroupListInPoolForAllOperationCompleted(object arg) {
        if ((this.getRAIDGroupListInPoolForAllCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getRAIDGroupListInPoolForAllCompleted(this, new getRAIDGroupListInPoolForAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getPortList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public PortConfig[] getPortList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getPortList", new object[] {
                    address});
        return ((PortConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetPortList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPortList", new object[] {
                    address}, callback, asyncState);
    }

    public PortConfig[] EndgetPortList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PortConfig[])(results[0]));
    }

    public void getPortListAsync(string address) {
        this.getPortListAsync(address, null);
    }

    public void getPortListAsync(string address, object userState) {
        if ((this.getPortListOperationCompleted == null)) {
            this.getPortListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPortListOperationCompleted);
        }
        this.InvokeAsync("getPortList", new object[] {
                    address}, this.getPortListOperationCompleted, userState);
    }

    private void OngetPortListOperationCompleted(object arg) {
        if ((this.getPortListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPortListCompleted(this, new getPortListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getFlexibleTierVolumeListInPool", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public FlexibleTierVolumeConfig[] getFlexibleTierVolumeListInPool([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getFlexibleTierVolumeListInPool", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((FlexibleTierVolumeConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetFlexibleTierVolumeListInPool(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getFlexibleTierVolumeListInPool", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public FlexibleTierVolumeConfig[] EndgetFlexibleTierVolumeListInPool(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((FlexibleTierVolumeConfig[])(results[0]));
    }

    public void getFlexibleTierVolumeListInPoolAsync(string address, int number, bool numberSpecified) {
        this.getFlexibleTierVolumeListInPoolAsync(address, number, numberSpecified, null);
    }

    public void getFlexibleTierVolumeListInPoolAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getFlexibleTierVolumeListInPoolOperationCompleted == null)) {
            this.getFlexibleTierVolumeListInPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlexibleTierVolumeListInPoolOperationCompleted);
        }
        this.InvokeAsync("getFlexibleTierVolumeListInPool", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getFlexibleTierVolumeListInPoolOperationCompleted, userState);
    }

    private void OngetFlexibleTierVolumeListInPoolOperationCompleted(object arg) {
        if ((this.getFlexibleTierVolumeListInPoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getFlexibleTierVolumeListInPoolCompleted(this, new getFlexibleTierVolumeListInPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getVolume", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public VolumeConfig getVolume([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getVolume", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((VolumeConfig)(results[0]));
    }

    public System.IAsyncResult BegingetVolume(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getVolume", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public VolumeConfig EndgetVolume(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((VolumeConfig)(results[0]));
    }

    public void getVolumeAsync(string address, int number, bool numberSpecified) {
        this.getVolumeAsync(address, number, numberSpecified, null);
    }

    public void getVolumeAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getVolumeOperationCompleted == null)) {
            this.getVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVolumeOperationCompleted);
        }
        this.InvokeAsync("getVolume", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getVolumeOperationCompleted, userState);
    }

    private void OngetVolumeOperationCompleted(object arg) {
        if ((this.getVolumeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getVolumeCompleted(this, new getVolumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getFlexibleTierVolume", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public FlexibleTierVolumeConfig getFlexibleTierVolume([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getFlexibleTierVolume", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((FlexibleTierVolumeConfig)(results[0]));
    }

    public System.IAsyncResult BegingetFlexibleTierVolume(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getFlexibleTierVolume", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public FlexibleTierVolumeConfig EndgetFlexibleTierVolume(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((FlexibleTierVolumeConfig)(results[0]));
    }

    public void getFlexibleTierVolumeAsync(string address, int number, bool numberSpecified) {
        this.getFlexibleTierVolumeAsync(address, number, numberSpecified, null);
    }

    public void getFlexibleTierVolumeAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getFlexibleTierVolumeOperationCompleted == null)) {
            this.getFlexibleTierVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlexibleTierVolumeOperationCompleted);
        }
        this.InvokeAsync("getFlexibleTierVolume", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getFlexibleTierVolumeOperationCompleted, userState);
    }

    private void OngetFlexibleTierVolumeOperationCompleted(object arg) {
        if ((this.getFlexibleTierVolumeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getFlexibleTierVolumeCompleted(this, new getFlexibleTierVolumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getThinProvisioningVolume", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ThinProvisioningVolumeConfig getThinProvisioningVolume([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getThinProvisioningVolume", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((ThinProvisioningVolumeConfig)(results[0]));
    }

    public System.IAsyncResult BegingetThinProvisioningVolume(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getThinProvisioningVolume", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public ThinProvisioningVolumeConfig EndgetThinProvisioningVolume(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ThinProvisioningVolumeConfig)(results[0]));
    }

    public void getThinProvisioningVolumeAsync(string address, int number, bool numberSpecified) {
        this.getThinProvisioningVolumeAsync(address, number, numberSpecified, null);
    }

    public void getThinProvisioningVolumeAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getThinProvisioningVolumeOperationCompleted == null)) {
            this.getThinProvisioningVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetThinProvisioningVolumeOperationCompleted);
        }
        this.InvokeAsync("getThinProvisioningVolume", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getThinProvisioningVolumeOperationCompleted, userState);
    }

    private void OngetThinProvisioningVolumeOperationCompleted(object arg) {
        if ((this.getThinProvisioningVolumeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getThinProvisioningVolumeCompleted(this, new getThinProvisioningVolumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getFlexibleTierSubPoolList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public FlexibleTierSubPoolConfig[] getFlexibleTierSubPoolList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getFlexibleTierSubPoolList", new object[] {
                    address});
        return ((FlexibleTierSubPoolConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetFlexibleTierSubPoolList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getFlexibleTierSubPoolList", new object[] {
                    address}, callback, asyncState);
    }

    public FlexibleTierSubPoolConfig[] EndgetFlexibleTierSubPoolList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((FlexibleTierSubPoolConfig[])(results[0]));
    }

    public void getFlexibleTierSubPoolListAsync(string address) {
        this.getFlexibleTierSubPoolListAsync(address, null);
    }

    public void getFlexibleTierSubPoolListAsync(string address, object userState) {
        if ((this.getFlexibleTierSubPoolListOperationCompleted == null)) {
            this.getFlexibleTierSubPoolListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlexibleTierSubPoolListOperationCompleted);
        }
        this.InvokeAsync("getFlexibleTierSubPoolList", new object[] {
                    address}, this.getFlexibleTierSubPoolListOperationCompleted, userState);
    }

    private void OngetFlexibleTierSubPoolListOperationCompleted(object arg) {
        if ((this.getFlexibleTierSubPoolListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getFlexibleTierSubPoolListCompleted(this, new getFlexibleTierSubPoolListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getChannelAdapter", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ChannelAdapterConfig getChannelAdapter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int cm, [System.Xml.Serialization.XmlIgnoreAttribute()] bool cmSpecified, int ca, [System.Xml.Serialization.XmlIgnoreAttribute()] bool caSpecified) {
        object[] results = this.Invoke("getChannelAdapter", new object[] {
                    address,
                    cm,
                    cmSpecified,
                    ca,
                    caSpecified});
        return ((ChannelAdapterConfig)(results[0]));
    }

    public System.IAsyncResult BegingetChannelAdapter(string address, int cm, bool cmSpecified, int ca, bool caSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getChannelAdapter", new object[] {
                    address,
                    cm,
                    cmSpecified,
                    ca,
                    caSpecified}, callback, asyncState);
    }

    public ChannelAdapterConfig EndgetChannelAdapter(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ChannelAdapterConfig)(results[0]));
    }

    public void getChannelAdapterAsync(string address, int cm, bool cmSpecified, int ca, bool caSpecified) {
        this.getChannelAdapterAsync(address, cm, cmSpecified, ca, caSpecified, null);
    }

    public void getChannelAdapterAsync(string address, int cm, bool cmSpecified, int ca, bool caSpecified, object userState) {
        if ((this.getChannelAdapterOperationCompleted == null)) {
            this.getChannelAdapterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChannelAdapterOperationCompleted);
        }
        this.InvokeAsync("getChannelAdapter", new object[] {
                    address,
                    cm,
                    cmSpecified,
                    ca,
                    caSpecified}, this.getChannelAdapterOperationCompleted, userState);
    }

    private void OngetChannelAdapterOperationCompleted(object arg) {
        if ((this.getChannelAdapterCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getChannelAdapterCompleted(this, new getChannelAdapterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getRAIDGroup", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public RAIDGroupConfig getRAIDGroup([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getRAIDGroup", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((RAIDGroupConfig)(results[0]));
    }

    public System.IAsyncResult BegingetRAIDGroup(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getRAIDGroup", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public RAIDGroupConfig EndgetRAIDGroup(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((RAIDGroupConfig)(results[0]));
    }

    public void getRAIDGroupAsync(string address, int number, bool numberSpecified) {
        this.getRAIDGroupAsync(address, number, numberSpecified, null);
    }

    public void getRAIDGroupAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getRAIDGroupOperationCompleted == null)) {
            this.getRAIDGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRAIDGroupOperationCompleted);
        }
        this.InvokeAsync("getRAIDGroup", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getRAIDGroupOperationCompleted, userState);
    }

    private void OngetRAIDGroupOperationCompleted(object arg) {
        if ((this.getRAIDGroupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getRAIDGroupCompleted(this, new getRAIDGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getFlexibleTierSubPool", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public FlexibleTierSubPoolConfig getFlexibleTierSubPool([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getFlexibleTierSubPool", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((FlexibleTierSubPoolConfig)(results[0]));
    }

    public System.IAsyncResult BegingetFlexibleTierSubPool(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getFlexibleTierSubPool", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public FlexibleTierSubPoolConfig EndgetFlexibleTierSubPool(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((FlexibleTierSubPoolConfig)(results[0]));
    }

    public void getFlexibleTierSubPoolAsync(string address, int number, bool numberSpecified) {
        this.getFlexibleTierSubPoolAsync(address, number, numberSpecified, null);
    }

    public void getFlexibleTierSubPoolAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getFlexibleTierSubPoolOperationCompleted == null)) {
            this.getFlexibleTierSubPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlexibleTierSubPoolOperationCompleted);
        }
        this.InvokeAsync("getFlexibleTierSubPool", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getFlexibleTierSubPoolOperationCompleted, userState);
    }

    private void OngetFlexibleTierSubPoolOperationCompleted(object arg) {
        if ((this.getFlexibleTierSubPoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getFlexibleTierSubPoolCompleted(this, new getFlexibleTierSubPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getThinProvisioningPoolList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ThinProvisioningPoolConfig[] getThinProvisioningPoolList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getThinProvisioningPoolList", new object[] {
                    address});
        return ((ThinProvisioningPoolConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetThinProvisioningPoolList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getThinProvisioningPoolList", new object[] {
                    address}, callback, asyncState);
    }

    public ThinProvisioningPoolConfig[] EndgetThinProvisioningPoolList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ThinProvisioningPoolConfig[])(results[0]));
    }

    public void getThinProvisioningPoolListAsync(string address) {
        this.getThinProvisioningPoolListAsync(address, null);
    }

    public void getThinProvisioningPoolListAsync(string address, object userState) {
        if ((this.getThinProvisioningPoolListOperationCompleted == null)) {
            this.getThinProvisioningPoolListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetThinProvisioningPoolListOperationCompleted);
        }
        this.InvokeAsync("getThinProvisioningPoolList", new object[] {
                    address}, this.getThinProvisioningPoolListOperationCompleted, userState);
    }

    private void OngetThinProvisioningPoolListOperationCompleted(object arg) {
        if ((this.getThinProvisioningPoolListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getThinProvisioningPoolListCompleted(this, new getThinProvisioningPoolListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getRAIDGroupListInSubPoolForAll", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public RAIDGroupConfig[] getRAIDGroupListInSubPoolForAll([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getRAIDGroupListInSubPoolForAll", new object[] {
                    address});
        return ((RAIDGroupConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetRAIDGroupListInSubPoolForAll(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getRAIDGroupListInSubPoolForAll", new object[] {
                    address}, callback, asyncState);
    }

    public RAIDGroupConfig[] EndgetRAIDGroupListInSubPoolForAll(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((RAIDGroupConfig[])(results[0]));
    }

    public void getRAIDGroupListInSubPoolForAllAsync(string address) {
        this.getRAIDGroupListInSubPoolForAllAsync(address, null);
    }

    public void getRAIDGroupListInSubPoolForAllAsync(string address, object userState) {
        if ((this.getRAIDGroupListInSubPoolForAllOperationCompleted == null)) {
            this.getRAIDGroupListInSubPoolForAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRAIDGroupListInSubPoolForAllOperationCompleted);
        }
        this.InvokeAsync("getRAIDGroupListInSubPoolForAll", new object[] {
                    address}, this.getRAIDGroupListInSubPoolForAllOperationCompleted, userState);
    }

    private void OngetRAIDGroupListInSubPoolForAllOperationCompleted(object arg) {
        if ((this.getRAIDGroupListInSubPoolForAllCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getRAIDGroupListInSubPoolForAllCompleted(this, new getRAIDGroupListInSubPoolForAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getRAIDGroupListInSubPool", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public RAIDGroupConfig[] getRAIDGroupListInSubPool([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getRAIDGroupListInSubPool", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((RAIDGroupConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetRAIDGroupListInSubPool(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getRAIDGroupListInSubPool", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public RAIDGroupConfig[] EndgetRAIDGroupListInSubPool(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((RAIDGroupConfig[])(results[0]));
    }

    public void getRAIDGroupListInSubPoolAsync(string address, int number, bool numberSpecified) {
        this.getRAIDGroupListInSubPoolAsync(address, number, numberSpecified, null);
    }

    public void getRAIDGroupListInSubPoolAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getRAIDGroupListInSubPoolOperationCompleted == null)) {
            this.getRAIDGroupListInSubPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRAIDGroupListInSubPoolOperationCompleted);
        }
        this.InvokeAsync("getRAIDGroupListInSubPool", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getRAIDGroupListInSubPoolOperationCompleted, userState);
    }

    private void OngetRAIDGroupListInSubPoolOperationCompleted(object arg) {
        if ((this.getRAIDGroupListInSubPoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getRAIDGroupListInSubPoolCompleted(this, new getRAIDGroupListInSubPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getPort", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public PortConfig getPort([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int cm, [System.Xml.Serialization.XmlIgnoreAttribute()] bool cmSpecified, int ca, [System.Xml.Serialization.XmlIgnoreAttribute()] bool caSpecified, int port, [System.Xml.Serialization.XmlIgnoreAttribute()] bool portSpecified) {
        object[] results = this.Invoke("getPort", new object[] {
                    address,
                    cm,
                    cmSpecified,
                    ca,
                    caSpecified,
                    port,
                    portSpecified});
        return ((PortConfig)(results[0]));
    }

    public System.IAsyncResult BegingetPort(string address, int cm, bool cmSpecified, int ca, bool caSpecified, int port, bool portSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPort", new object[] {
                    address,
                    cm,
                    cmSpecified,
                    ca,
                    caSpecified,
                    port,
                    portSpecified}, callback, asyncState);
    }

    public PortConfig EndgetPort(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PortConfig)(results[0]));
    }

    public void getPortAsync(string address, int cm, bool cmSpecified, int ca, bool caSpecified, int port, bool portSpecified) {
        this.getPortAsync(address, cm, cmSpecified, ca, caSpecified, port, portSpecified, null);
    }

    public void getPortAsync(string address, int cm, bool cmSpecified, int ca, bool caSpecified, int port, bool portSpecified, object userState) {
        if ((this.getPortOperationCompleted == null)) {
            this.getPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPortOperationCompleted);
        }
        this.InvokeAsync("getPort", new object[] {
                    address,
                    cm,
                    cmSpecified,
                    ca,
                    caSpecified,
                    port,
                    portSpecified}, this.getPortOperationCompleted, userState);
    }

    private void OngetPortOperationCompleted(object arg) {
        if ((this.getPortCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPortCompleted(this, new getPortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getStorageSystemList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public StorageSystemConfig[] getStorageSystemList() {
        object[] results = this.Invoke("getStorageSystemList", new object[0]);
        return ((StorageSystemConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetStorageSystemList(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getStorageSystemList", new object[0], callback, asyncState);
    }

    public StorageSystemConfig[] EndgetStorageSystemList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((StorageSystemConfig[])(results[0]));
    }

    public void getStorageSystemListAsync() {
        this.getStorageSystemListAsync(null);
    }

    public void getStorageSystemListAsync(object userState) {
        if ((this.getStorageSystemListOperationCompleted == null)) {
            this.getStorageSystemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageSystemListOperationCompleted);
        }
        this.InvokeAsync("getStorageSystemList", new object[0], this.getStorageSystemListOperationCompleted, userState);
    }

    private void OngetStorageSystemListOperationCompleted(object arg) {
        if ((this.getStorageSystemListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getStorageSystemListCompleted(this, new getStorageSystemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getThinProvisioningPool", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ThinProvisioningPoolConfig getThinProvisioningPool([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getThinProvisioningPool", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((ThinProvisioningPoolConfig)(results[0]));
    }

    public System.IAsyncResult BegingetThinProvisioningPool(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getThinProvisioningPool", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public ThinProvisioningPoolConfig EndgetThinProvisioningPool(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ThinProvisioningPoolConfig)(results[0]));
    }

    public void getThinProvisioningPoolAsync(string address, int number, bool numberSpecified) {
        this.getThinProvisioningPoolAsync(address, number, numberSpecified, null);
    }

    public void getThinProvisioningPoolAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getThinProvisioningPoolOperationCompleted == null)) {
            this.getThinProvisioningPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetThinProvisioningPoolOperationCompleted);
        }
        this.InvokeAsync("getThinProvisioningPool", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getThinProvisioningPoolOperationCompleted, userState);
    }

    private void OngetThinProvisioningPoolOperationCompleted(object arg) {
        if ((this.getThinProvisioningPoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getThinProvisioningPoolCompleted(this, new getThinProvisioningPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getVCenterServerList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public VCenterServerConfig[] getVCenterServerList() {
        object[] results = this.Invoke("getVCenterServerList", new object[0]);
        return ((VCenterServerConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetVCenterServerList(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getVCenterServerList", new object[0], callback, asyncState);
    }

    public VCenterServerConfig[] EndgetVCenterServerList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((VCenterServerConfig[])(results[0]));
    }

    public void getVCenterServerListAsync() {
        this.getVCenterServerListAsync(null);
    }

    public void getVCenterServerListAsync(object userState) {
        if ((this.getVCenterServerListOperationCompleted == null)) {
            this.getVCenterServerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVCenterServerListOperationCompleted);
        }
        this.InvokeAsync("getVCenterServerList", new object[0], this.getVCenterServerListOperationCompleted, userState);
    }

    private void OngetVCenterServerListOperationCompleted(object arg) {
        if ((this.getVCenterServerListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getVCenterServerListCompleted(this, new getVCenterServerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getRAIDGroupList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public RAIDGroupConfig[] getRAIDGroupList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getRAIDGroupList", new object[] {
                    address});
        return ((RAIDGroupConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetRAIDGroupList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getRAIDGroupList", new object[] {
                    address}, callback, asyncState);
    }

    public RAIDGroupConfig[] EndgetRAIDGroupList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((RAIDGroupConfig[])(results[0]));
    }

    public void getRAIDGroupListAsync(string address) {
        this.getRAIDGroupListAsync(address, null);
    }

    public void getRAIDGroupListAsync(string address, object userState) {
        if ((this.getRAIDGroupListOperationCompleted == null)) {
            this.getRAIDGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRAIDGroupListOperationCompleted);
        }
        this.InvokeAsync("getRAIDGroupList", new object[] {
                    address}, this.getRAIDGroupListOperationCompleted, userState);
    }

    private void OngetRAIDGroupListOperationCompleted(object arg) {
        if ((this.getRAIDGroupListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getRAIDGroupListCompleted(this, new getRAIDGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getStorageSystem", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public StorageSystemConfig getStorageSystem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getStorageSystem", new object[] {
                    address});
        return ((StorageSystemConfig)(results[0]));
    }

    public System.IAsyncResult BegingetStorageSystem(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getStorageSystem", new object[] {
                    address}, callback, asyncState);
    }

    public StorageSystemConfig EndgetStorageSystem(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((StorageSystemConfig)(results[0]));
    }

    public void getStorageSystemAsync(string address) {
        this.getStorageSystemAsync(address, null);
    }

    public void getStorageSystemAsync(string address, object userState) {
        if ((this.getStorageSystemOperationCompleted == null)) {
            this.getStorageSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageSystemOperationCompleted);
        }
        this.InvokeAsync("getStorageSystem", new object[] {
                    address}, this.getStorageSystemOperationCompleted, userState);
    }

    private void OngetStorageSystemOperationCompleted(object arg) {
        if ((this.getStorageSystemCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getStorageSystemCompleted(this, new getStorageSystemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getDisk", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public DiskConfig getDisk([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getDisk", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((DiskConfig)(results[0]));
    }

    public System.IAsyncResult BegingetDisk(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getDisk", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public DiskConfig EndgetDisk(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DiskConfig)(results[0]));
    }

    public void getDiskAsync(string address, int number, bool numberSpecified) {
        this.getDiskAsync(address, number, numberSpecified, null);
    }

    public void getDiskAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getDiskOperationCompleted == null)) {
            this.getDiskOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDiskOperationCompleted);
        }
        this.InvokeAsync("getDisk", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getDiskOperationCompleted, userState);
    }

    private void OngetDiskOperationCompleted(object arg) {
        if ((this.getDiskCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getDiskCompleted(this, new getDiskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getDiskListInRAIDGroup", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public DiskConfig[] getDiskListInRAIDGroup([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getDiskListInRAIDGroup", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((DiskConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetDiskListInRAIDGroup(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getDiskListInRAIDGroup", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public DiskConfig[] EndgetDiskListInRAIDGroup(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DiskConfig[])(results[0]));
    }

    public void getDiskListInRAIDGroupAsync(string address, int number, bool numberSpecified) {
        this.getDiskListInRAIDGroupAsync(address, number, numberSpecified, null);
    }

    public void getDiskListInRAIDGroupAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getDiskListInRAIDGroupOperationCompleted == null)) {
            this.getDiskListInRAIDGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDiskListInRAIDGroupOperationCompleted);
        }
        this.InvokeAsync("getDiskListInRAIDGroup", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getDiskListInRAIDGroupOperationCompleted, userState);
    }

    private void OngetDiskListInRAIDGroupOperationCompleted(object arg) {
        if ((this.getDiskListInRAIDGroupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getDiskListInRAIDGroupCompleted(this, new getDiskListInRAIDGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getVolumeList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public VolumeConfig[] getVolumeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getVolumeList", new object[] {
                    address});
        return ((VolumeConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetVolumeList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getVolumeList", new object[] {
                    address}, callback, asyncState);
    }

    public VolumeConfig[] EndgetVolumeList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((VolumeConfig[])(results[0]));
    }

    public void getVolumeListAsync(string address) {
        this.getVolumeListAsync(address, null);
    }

    public void getVolumeListAsync(string address, object userState) {
        if ((this.getVolumeListOperationCompleted == null)) {
            this.getVolumeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVolumeListOperationCompleted);
        }
        this.InvokeAsync("getVolumeList", new object[] {
                    address}, this.getVolumeListOperationCompleted, userState);
    }

    private void OngetVolumeListOperationCompleted(object arg) {
        if ((this.getVolumeListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getVolumeListCompleted(this, new getVolumeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getRAIDGroupListInPool", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public RAIDGroupConfig[] getRAIDGroupListInPool([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getRAIDGroupListInPool", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((RAIDGroupConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetRAIDGroupListInPool(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getRAIDGroupListInPool", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public RAIDGroupConfig[] EndgetRAIDGroupListInPool(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((RAIDGroupConfig[])(results[0]));
    }

    public void getRAIDGroupListInPoolAsync(string address, int number, bool numberSpecified) {
        this.getRAIDGroupListInPoolAsync(address, number, numberSpecified, null);
    }

    public void getRAIDGroupListInPoolAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getRAIDGroupListInPoolOperationCompleted == null)) {
            this.getRAIDGroupListInPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRAIDGroupListInPoolOperationCompleted);
        }
        this.InvokeAsync("getRAIDGroupListInPool", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getRAIDGroupListInPoolOperationCompleted, userState);
    }

    private void OngetRAIDGroupListInPoolOperationCompleted(object arg) {
        if ((this.getRAIDGroupListInPoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getRAIDGroupListInPoolCompleted(this, new getRAIDGroupListInPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getThinProvisioningVolumeList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ThinProvisioningVolumeConfig[] getThinProvisioningVolumeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getThinProvisioningVolumeList", new object[] {
                    address});
        return ((ThinProvisioningVolumeConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetThinProvisioningVolumeList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getThinProvisioningVolumeList", new object[] {
                    address}, callback, asyncState);
    }

    public ThinProvisioningVolumeConfig[] EndgetThinProvisioningVolumeList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ThinProvisioningVolumeConfig[])(results[0]));
    }

    public void getThinProvisioningVolumeListAsync(string address) {
        this.getThinProvisioningVolumeListAsync(address, null);
    }

    public void getThinProvisioningVolumeListAsync(string address, object userState) {
        if ((this.getThinProvisioningVolumeListOperationCompleted == null)) {
            this.getThinProvisioningVolumeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetThinProvisioningVolumeListOperationCompleted);
        }
        this.InvokeAsync("getThinProvisioningVolumeList", new object[] {
                    address}, this.getThinProvisioningVolumeListOperationCompleted, userState);
    }

    private void OngetThinProvisioningVolumeListOperationCompleted(object arg) {
        if ((this.getThinProvisioningVolumeListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getThinProvisioningVolumeListCompleted(this, new getThinProvisioningVolumeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getPortById", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public PortConfig getPortById([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string portId) {
        object[] results = this.Invoke("getPortById", new object[] {
                    address,
                    portId});
        return ((PortConfig)(results[0]));
    }

    public System.IAsyncResult BegingetPortById(string address, string portId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPortById", new object[] {
                    address,
                    portId}, callback, asyncState);
    }

    public PortConfig EndgetPortById(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PortConfig)(results[0]));
    }

    public void getPortByIdAsync(string address, string portId) {
        this.getPortByIdAsync(address, portId, null);
    }

    public void getPortByIdAsync(string address, string portId, object userState) {
        if ((this.getPortByIdOperationCompleted == null)) {
            this.getPortByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPortByIdOperationCompleted);
        }
        this.InvokeAsync("getPortById", new object[] {
                    address,
                    portId}, this.getPortByIdOperationCompleted, userState);
    }

    private void OngetPortByIdOperationCompleted(object arg) {
        if ((this.getPortByIdCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPortByIdCompleted(this, new getPortByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getFlexibleTierSubPoolListInPool", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public FlexibleTierSubPoolConfig[] getFlexibleTierSubPoolListInPool([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getFlexibleTierSubPoolListInPool", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((FlexibleTierSubPoolConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetFlexibleTierSubPoolListInPool(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getFlexibleTierSubPoolListInPool", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public FlexibleTierSubPoolConfig[] EndgetFlexibleTierSubPoolListInPool(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((FlexibleTierSubPoolConfig[])(results[0]));
    }

    public void getFlexibleTierSubPoolListInPoolAsync(string address, int number, bool numberSpecified) {
        this.getFlexibleTierSubPoolListInPoolAsync(address, number, numberSpecified, null);
    }

    public void getFlexibleTierSubPoolListInPoolAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getFlexibleTierSubPoolListInPoolOperationCompleted == null)) {
            this.getFlexibleTierSubPoolListInPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlexibleTierSubPoolListInPoolOperationCompleted);
        }
        this.InvokeAsync("getFlexibleTierSubPoolListInPool", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getFlexibleTierSubPoolListInPoolOperationCompleted, userState);
    }

    private void OngetFlexibleTierSubPoolListInPoolOperationCompleted(object arg) {
        if ((this.getFlexibleTierSubPoolListInPoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getFlexibleTierSubPoolListInPoolCompleted(this, new getFlexibleTierSubPoolListInPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getChannelAdapterList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ChannelAdapterConfig[] getChannelAdapterList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getChannelAdapterList", new object[] {
                    address});
        return ((ChannelAdapterConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetChannelAdapterList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getChannelAdapterList", new object[] {
                    address}, callback, asyncState);
    }

    public ChannelAdapterConfig[] EndgetChannelAdapterList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ChannelAdapterConfig[])(results[0]));
    }

    public void getChannelAdapterListAsync(string address) {
        this.getChannelAdapterListAsync(address, null);
    }

    public void getChannelAdapterListAsync(string address, object userState) {
        if ((this.getChannelAdapterListOperationCompleted == null)) {
            this.getChannelAdapterListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChannelAdapterListOperationCompleted);
        }
        this.InvokeAsync("getChannelAdapterList", new object[] {
                    address}, this.getChannelAdapterListOperationCompleted, userState);
    }

    private void OngetChannelAdapterListOperationCompleted(object arg) {
        if ((this.getChannelAdapterListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getChannelAdapterListCompleted(this, new getChannelAdapterListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getFlexibleTierPool", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public FlexibleTierPoolConfig getFlexibleTierPool([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getFlexibleTierPool", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((FlexibleTierPoolConfig)(results[0]));
    }

    public System.IAsyncResult BegingetFlexibleTierPool(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getFlexibleTierPool", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public FlexibleTierPoolConfig EndgetFlexibleTierPool(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((FlexibleTierPoolConfig)(results[0]));
    }

    public void getFlexibleTierPoolAsync(string address, int number, bool numberSpecified) {
        this.getFlexibleTierPoolAsync(address, number, numberSpecified, null);
    }

    public void getFlexibleTierPoolAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getFlexibleTierPoolOperationCompleted == null)) {
            this.getFlexibleTierPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlexibleTierPoolOperationCompleted);
        }
        this.InvokeAsync("getFlexibleTierPool", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getFlexibleTierPoolOperationCompleted, userState);
    }

    private void OngetFlexibleTierPoolOperationCompleted(object arg) {
        if ((this.getFlexibleTierPoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getFlexibleTierPoolCompleted(this, new getFlexibleTierPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getRAIDGroupDetailList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public RAIDGroupConfig[] getRAIDGroupDetailList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getRAIDGroupDetailList", new object[] {
                    address});
        return ((RAIDGroupConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetRAIDGroupDetailList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getRAIDGroupDetailList", new object[] {
                    address}, callback, asyncState);
    }

    public RAIDGroupConfig[] EndgetRAIDGroupDetailList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((RAIDGroupConfig[])(results[0]));
    }

    public void getRAIDGroupDetailListAsync(string address) {
        this.getRAIDGroupDetailListAsync(address, null);
    }

    public void getRAIDGroupDetailListAsync(string address, object userState) {
        if ((this.getRAIDGroupDetailListOperationCompleted == null)) {
            this.getRAIDGroupDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRAIDGroupDetailListOperationCompleted);
        }
        this.InvokeAsync("getRAIDGroupDetailList", new object[] {
                    address}, this.getRAIDGroupDetailListOperationCompleted, userState);
    }

    private void OngetRAIDGroupDetailListOperationCompleted(object arg) {
        if ((this.getRAIDGroupDetailListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getRAIDGroupDetailListCompleted(this, new getRAIDGroupDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getControllerModuleList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ControllerModuleConfig[] getControllerModuleList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getControllerModuleList", new object[] {
                    address});
        return ((ControllerModuleConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetControllerModuleList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getControllerModuleList", new object[] {
                    address}, callback, asyncState);
    }

    public ControllerModuleConfig[] EndgetControllerModuleList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ControllerModuleConfig[])(results[0]));
    }

    public void getControllerModuleListAsync(string address) {
        this.getControllerModuleListAsync(address, null);
    }

    public void getControllerModuleListAsync(string address, object userState) {
        if ((this.getControllerModuleListOperationCompleted == null)) {
            this.getControllerModuleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetControllerModuleListOperationCompleted);
        }
        this.InvokeAsync("getControllerModuleList", new object[] {
                    address}, this.getControllerModuleListOperationCompleted, userState);
    }

    private void OngetControllerModuleListOperationCompleted(object arg) {
        if ((this.getControllerModuleListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getControllerModuleListCompleted(this, new getControllerModuleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getFlexibleTierVolumeList", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public FlexibleTierVolumeConfig[] getFlexibleTierVolumeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address) {
        object[] results = this.Invoke("getFlexibleTierVolumeList", new object[] {
                    address});
        return ((FlexibleTierVolumeConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetFlexibleTierVolumeList(string address, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getFlexibleTierVolumeList", new object[] {
                    address}, callback, asyncState);
    }

    public FlexibleTierVolumeConfig[] EndgetFlexibleTierVolumeList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((FlexibleTierVolumeConfig[])(results[0]));
    }

    public void getFlexibleTierVolumeListAsync(string address) {
        this.getFlexibleTierVolumeListAsync(address, null);
    }

    public void getFlexibleTierVolumeListAsync(string address, object userState) {
        if ((this.getFlexibleTierVolumeListOperationCompleted == null)) {
            this.getFlexibleTierVolumeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlexibleTierVolumeListOperationCompleted);
        }
        this.InvokeAsync("getFlexibleTierVolumeList", new object[] {
                    address}, this.getFlexibleTierVolumeListOperationCompleted, userState);
    }

    private void OngetFlexibleTierVolumeListOperationCompleted(object arg) {
        if ((this.getFlexibleTierVolumeListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getFlexibleTierVolumeListCompleted(this, new getFlexibleTierVolumeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getThinProvisioningVolumeListInPool", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ThinProvisioningVolumeConfig[] getThinProvisioningVolumeListInPool([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int number, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberSpecified) {
        object[] results = this.Invoke("getThinProvisioningVolumeListInPool", new object[] {
                    address,
                    number,
                    numberSpecified});
        return ((ThinProvisioningVolumeConfig[])(results[0]));
    }

    public System.IAsyncResult BegingetThinProvisioningVolumeListInPool(string address, int number, bool numberSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getThinProvisioningVolumeListInPool", new object[] {
                    address,
                    number,
                    numberSpecified}, callback, asyncState);
    }

    public ThinProvisioningVolumeConfig[] EndgetThinProvisioningVolumeListInPool(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ThinProvisioningVolumeConfig[])(results[0]));
    }

    public void getThinProvisioningVolumeListInPoolAsync(string address, int number, bool numberSpecified) {
        this.getThinProvisioningVolumeListInPoolAsync(address, number, numberSpecified, null);
    }

    public void getThinProvisioningVolumeListInPoolAsync(string address, int number, bool numberSpecified, object userState) {
        if ((this.getThinProvisioningVolumeListInPoolOperationCompleted == null)) {
            this.getThinProvisioningVolumeListInPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetThinProvisioningVolumeListInPoolOperationCompleted);
        }
        this.InvokeAsync("getThinProvisioningVolumeListInPool", new object[] {
                    address,
                    number,
                    numberSpecified}, this.getThinProvisioningVolumeListInPoolOperationCompleted, userState);
    }

    private void OngetThinProvisioningVolumeListInPoolOperationCompleted(object arg) {
        if ((this.getThinProvisioningVolumeListInPoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getThinProvisioningVolumeListInPoolCompleted(this, new getThinProvisioningVolumeListInPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethod("urn:getControllerModule", RequestNamespace="http://service.edms.storagesystem.pelvitia.com", ResponseNamespace="http://service.edms.storagesystem.pelvitia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
    public ControllerModuleConfig getControllerModule([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string address, int cm, [System.Xml.Serialization.XmlIgnoreAttribute()] bool cmSpecified) {
        object[] results = this.Invoke("getControllerModule", new object[] {
                    address,
                    cm,
                    cmSpecified});
        return ((ControllerModuleConfig)(results[0]));
    }

    public System.IAsyncResult BegingetControllerModule(string address, int cm, bool cmSpecified, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getControllerModule", new object[] {
                    address,
                    cm,
                    cmSpecified}, callback, asyncState);
    }

    public ControllerModuleConfig EndgetControllerModule(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ControllerModuleConfig)(results[0]));
    }

    public void getControllerModuleAsync(string address, int cm, bool cmSpecified) {
        this.getControllerModuleAsync(address, cm, cmSpecified, null);
    }

    public void getControllerModuleAsync(string address, int cm, bool cmSpecified, object userState) {
        if ((this.getControllerModuleOperationCompleted == null)) {
            this.getControllerModuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetControllerModuleOperationCompleted);
        }
        this.InvokeAsync("getControllerModule", new object[] {
                    address,
                    cm,
                    cmSpecified}, this.getControllerModuleOperationCompleted, userState);
    }

    private void OngetControllerModuleOperationCompleted(object arg) {
        if ((this.getControllerModuleCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getControllerModuleCompleted(this, new getControllerModuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }

    private System.Threading.SendOrPostCallback getVVolListOperationCompleted;
    private System.Threading.SendOrPostCallback getDiskListOperationCompleted;
    private System.Threading.SendOrPostCallback getAffinityListOperationCompleted;
    private System.Threading.SendOrPostCallback getFlexibleTierPoolListOperationCompleted;
    private System.Threading.SendOrPostCallback getRAIDGroupListInPoolForAllOperationCompleted;
    private System.Threading.SendOrPostCallback getPortListOperationCompleted;
    private System.Threading.SendOrPostCallback getFlexibleTierVolumeListInPoolOperationCompleted;
    private System.Threading.SendOrPostCallback getVolumeOperationCompleted;
    private System.Threading.SendOrPostCallback getFlexibleTierVolumeOperationCompleted;
    private System.Threading.SendOrPostCallback getThinProvisioningVolumeOperationCompleted;
    private System.Threading.SendOrPostCallback getFlexibleTierSubPoolListOperationCompleted;
    private System.Threading.SendOrPostCallback getChannelAdapterOperationCompleted;
    private System.Threading.SendOrPostCallback getRAIDGroupOperationCompleted;
    private System.Threading.SendOrPostCallback getFlexibleTierSubPoolOperationCompleted;
    private System.Threading.SendOrPostCallback getThinProvisioningPoolListOperationCompleted;
    private System.Threading.SendOrPostCallback getRAIDGroupListInSubPoolForAllOperationCompleted;
    private System.Threading.SendOrPostCallback getRAIDGroupListInSubPoolOperationCompleted;
    private System.Threading.SendOrPostCallback getPortOperationCompleted;
    private System.Threading.SendOrPostCallback getStorageSystemListOperationCompleted;
    private System.Threading.SendOrPostCallback getThinProvisioningPoolOperationCompleted;
    private System.Threading.SendOrPostCallback getVCenterServerListOperationCompleted;
    private System.Threading.SendOrPostCallback getRAIDGroupListOperationCompleted;
    private System.Threading.SendOrPostCallback getStorageSystemOperationCompleted;
    private System.Threading.SendOrPostCallback getDiskOperationCompleted;
    private System.Threading.SendOrPostCallback getDiskListInRAIDGroupOperationCompleted;
    private System.Threading.SendOrPostCallback getVolumeListOperationCompleted;
    private System.Threading.SendOrPostCallback getRAIDGroupListInPoolOperationCompleted;
    private System.Threading.SendOrPostCallback getThinProvisioningVolumeListOperationCompleted;
    private System.Threading.SendOrPostCallback getPortByIdOperationCompleted;
    private System.Threading.SendOrPostCallback getFlexibleTierSubPoolListInPoolOperationCompleted;
    private System.Threading.SendOrPostCallback getChannelAdapterListOperationCompleted;
    private System.Threading.SendOrPostCallback getFlexibleTierPoolOperationCompleted;
    private System.Threading.SendOrPostCallback getRAIDGroupDetailListOperationCompleted;
    private System.Threading.SendOrPostCallback getControllerModuleListOperationCompleted;
    private System.Threading.SendOrPostCallback getFlexibleTierVolumeListOperationCompleted;
    private System.Threading.SendOrPostCallback getThinProvisioningVolumeListInPoolOperationCompleted;
    private System.Threading.SendOrPostCallback getControllerModuleOperationCompleted;
    public event getVVolListCompletedEventHandler getVVolListCompleted;
    public event getDiskListCompletedEventHandler getDiskListCompleted;
    public event getAffinityListCompletedEventHandler getAffinityListCompleted;
    public event getFlexibleTierPoolListCompletedEventHandler getFlexibleTierPoolListCompleted;
    public event getRAIDGroupListInPoolForAllCompletedEventHandler getRAIDGroupListInPoolForAllCompleted;
    public event getPortListCompletedEventHandler getPortListCompleted;
    public event getFlexibleTierVolumeListInPoolCompletedEventHandler getFlexibleTierVolumeListInPoolCompleted;
    public event getVolumeCompletedEventHandler getVolumeCompleted;
    public event getFlexibleTierVolumeCompletedEventHandler getFlexibleTierVolumeCompleted;
    public event getThinProvisioningVolumeCompletedEventHandler getThinProvisioningVolumeCompleted;
    public event getFlexibleTierSubPoolListCompletedEventHandler getFlexibleTierSubPoolListCompleted;
    public event getChannelAdapterCompletedEventHandler getChannelAdapterCompleted;
    public event getRAIDGroupCompletedEventHandler getRAIDGroupCompleted;
    public event getFlexibleTierSubPoolCompletedEventHandler getFlexibleTierSubPoolCompleted;
    public event getThinProvisioningPoolListCompletedEventHandler getThinProvisioningPoolListCompleted;
    public event getRAIDGroupListInSubPoolForAllCompletedEventHandler getRAIDGroupListInSubPoolForAllCompleted;
    public event getRAIDGroupListInSubPoolCompletedEventHandler getRAIDGroupListInSubPoolCompleted;
    public event getPortCompletedEventHandler getPortCompleted;
    public event getStorageSystemListCompletedEventHandler getStorageSystemListCompleted;
    public event getThinProvisioningPoolCompletedEventHandler getThinProvisioningPoolCompleted;
    public event getVCenterServerListCompletedEventHandler getVCenterServerListCompleted;
    public event getRAIDGroupListCompletedEventHandler getRAIDGroupListCompleted;
    public event getStorageSystemCompletedEventHandler getStorageSystemCompleted;
    public event getDiskCompletedEventHandler getDiskCompleted;
    public event getDiskListInRAIDGroupCompletedEventHandler getDiskListInRAIDGroupCompleted;
    public event getVolumeListCompletedEventHandler getVolumeListCompleted;
    public event getRAIDGroupListInPoolCompletedEventHandler getRAIDGroupListInPoolCompleted;
    public event getThinProvisioningVolumeListCompletedEventHandler getThinProvisioningVolumeListCompleted;
    public event getPortByIdCompletedEventHandler getPortByIdCompleted;
    public event getFlexibleTierSubPoolListInPoolCompletedEventHandler getFlexibleTierSubPoolListInPoolCompleted;
    public event getChannelAdapterListCompletedEventHandler getChannelAdapterListCompleted;
    public event getFlexibleTierPoolCompletedEventHandler getFlexibleTierPoolCompleted;
    public event getRAIDGroupDetailListCompletedEventHandler getRAIDGroupDetailListCompleted;
    public event getControllerModuleListCompletedEventHandler getControllerModuleListCompleted;
    public event getFlexibleTierVolumeListCompletedEventHandler getFlexibleTierVolumeListCompleted;
    public event getThinProvisioningVolumeListInPoolCompletedEventHandler getThinProvisioningVolumeListInPoolCompleted;
    public event getControllerModuleCompletedEventHandler getControllerModuleCompleted;
}
