using System;
using System.Management.Automation;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

internal class DiskPerformInfo
{
    public string FTRPRGName { get; set; }
    public string DiskName { get; set; }
    public string UsedRatio { get; set; }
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
