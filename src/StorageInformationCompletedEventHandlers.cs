[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getAffinityListCompletedEventHandler(object sender, getAffinityListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getChannelAdapterCompletedEventHandler(object sender, getChannelAdapterCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getChannelAdapterListCompletedEventHandler(object sender, getChannelAdapterListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getControllerModuleCompletedEventHandler(object sender, getControllerModuleCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getControllerModuleListCompletedEventHandler(object sender, getControllerModuleListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getDiskCompletedEventHandler(object sender, getDiskCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getDiskListCompletedEventHandler(object sender, getDiskListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getDiskListInRAIDGroupCompletedEventHandler(object sender, getDiskListInRAIDGroupCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierPoolCompletedEventHandler(object sender, getFlexibleTierPoolCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierPoolListCompletedEventHandler(object sender, getFlexibleTierPoolListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierSubPoolCompletedEventHandler(object sender, getFlexibleTierSubPoolCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierSubPoolListCompletedEventHandler(object sender, getFlexibleTierSubPoolListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierSubPoolListInPoolCompletedEventHandler(object sender, getFlexibleTierSubPoolListInPoolCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierVolumeCompletedEventHandler(object sender, getFlexibleTierVolumeCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierVolumeListCompletedEventHandler(object sender, getFlexibleTierVolumeListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getFlexibleTierVolumeListInPoolCompletedEventHandler(object sender, getFlexibleTierVolumeListInPoolCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getPortByIdCompletedEventHandler(object sender, getPortByIdCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getPortCompletedEventHandler(object sender, getPortCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getPortListCompletedEventHandler(object sender, getPortListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getRAIDGroupCompletedEventHandler(object sender, getRAIDGroupCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getRAIDGroupDetailListCompletedEventHandler(object sender, getRAIDGroupDetailListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getRAIDGroupListCompletedEventHandler(object sender, getRAIDGroupListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getRAIDGroupListInPoolCompletedEventHandler(object sender, getRAIDGroupListInPoolCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getRAIDGroupListInPoolForAllCompletedEventHandler(object sender, getRAIDGroupListInPoolForAllCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getRAIDGroupListInSubPoolCompletedEventHandler(object sender, getRAIDGroupListInSubPoolCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getRAIDGroupListInSubPoolForAllCompletedEventHandler(object sender, getRAIDGroupListInSubPoolForAllCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getStorageSystemCompletedEventHandler(object sender, getStorageSystemCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getStorageSystemListCompletedEventHandler(object sender, getStorageSystemListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getThinProvisioningPoolCompletedEventHandler(object sender, getThinProvisioningPoolCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getThinProvisioningPoolListCompletedEventHandler(object sender, getThinProvisioningPoolListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getThinProvisioningVolumeCompletedEventHandler(object sender, getThinProvisioningVolumeCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getThinProvisioningVolumeListCompletedEventHandler(object sender, getThinProvisioningVolumeListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getThinProvisioningVolumeListInPoolCompletedEventHandler(object sender, getThinProvisioningVolumeListInPoolCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getVCenterServerListCompletedEventHandler(object sender, getVCenterServerListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getVVolListCompletedEventHandler(object sender, getVVolListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getVolumeCompletedEventHandler(object sender, getVolumeCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void getVolumeListCompletedEventHandler(object sender, getVolumeListCompletedEventArgs e);
