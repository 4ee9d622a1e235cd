namespace ZalreNix {
    using System;
    
    
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/", ConfigurationName="ZalreNix.IService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetAbsolutePosition", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetAbsolutePositionRespon" +
            "se")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetAbsolutePositionZalreNixF" +
            "aultFault", Name="ZalreNixFault")]
        ZalreNix.PtzAbsolutePosition PtzGetAbsolutePosition(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetAbsolutePosition", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetAbsolutePositionRespon" +
            "se")]
        System.IAsyncResult BeginPtzGetAbsolutePosition(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.PtzAbsolutePosition EndPtzGetAbsolutePosition(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAbsolutePosition", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAbsolutePositionRespon" +
            "se")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAbsolutePositionZalreNixFau" +
            "ltFault", Name="ZalreNixFault")]
        void PtzSetAbsolutePosition(ZalreNix.CameraID camera, ZalreNix.PtzAbsolutePosition absPos);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAbsolutePosition", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAbsolutePositionRespon" +
            "se")]
        System.IAsyncResult BeginPtzSetAbsolutePosition(ZalreNix.CameraID camera, ZalreNix.PtzAbsolutePosition absPos, System.AsyncCallback callback, object asyncState);
        
        void EndPtzSetAbsolutePosition(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzReboot", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzRebootResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzRebootZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        void PtzReboot(ZalreNix.CameraID camera);

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzReboot", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzRebootResponse")]
        System.IAsyncResult BeginPtzReboot(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        void EndPtzReboot(System.IAsyncResult result);
        
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LiveMediaQueryZalreNixFaultFaul" +
            "t", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LiveMediaQuery", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LiveMediaQueryResponse")]
        string[] LiveMediaQuery(ZalreNix.CameraID camera, ZalreNix.MediaStreamQuality quality, bool audio);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LiveMediaQuery", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LiveMediaQueryResponse")]
        System.IAsyncResult BeginLiveMediaQuery(ZalreNix.CameraID camera, ZalreNix.MediaStreamQuality quality, bool audio, System.AsyncCallback callback, object asyncState);
        
        string[] EndLiveMediaQuery(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionKeepAlive", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionKeepAliveResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionKeepAliveZalreNixFaultFa" +
            "ult", Name="ZalreNixFault")]
        int SessionKeepAlive();

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionKeepAlive", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionKeepAliveResponse")]
        System.IAsyncResult BeginSessionKeepAlive(System.AsyncCallback callback, object asyncState);
        
        int EndSessionKeepAlive(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionGetTimeToLive", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionGetTimeToLiveResponse" +
            "")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionGetTimeToLiveZalreNixFault" +
            "Fault", Name="ZalreNixFault")]
        int SessionGetTimeToLive();
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionGetTimeToLive", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/SessionGetTimeToLiveResponse" +
            "")]
        System.IAsyncResult BeginSessionGetTimeToLive(System.AsyncCallback callback, object asyncState);
        
        int EndSessionGetTimeToLive(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetTimeZoneInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetTimeZoneInfoResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetTimeZoneInfoZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        ZalreNix.ServerTimeZoneInfo GetTimeZoneInfo(int year, int yearBack);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetTimeZoneInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetTimeZoneInfoResponse")]
        System.IAsyncResult BeginGetTimeZoneInfo(int year, int yearBack, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.ServerTimeZoneInfo EndGetTimeZoneInfo(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzControl", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzControlResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzControlZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        void PtzControl(ZalreNix.CameraID camera, System.Nullable<int> panSpeed, System.Nullable<int> tiltSpeed, System.Nullable<int> zoomSpeed);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzControl", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzControlResponse")]
        System.IAsyncResult BeginPtzControl(ZalreNix.CameraID camera, System.Nullable<int> panSpeed, System.Nullable<int> tiltSpeed, System.Nullable<int> zoomSpeed, System.AsyncCallback callback, object asyncState);
        
        void EndPtzControl(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGenericControlZalreNixFaultFa" +
            "ult", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGenericControl", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGenericControlResponse")]
        void PtzGenericControl(ZalreNix.CameraID camera, ZalreNix.PtzOperation ptzOp, int speed);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGenericControl", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGenericControlResponse")]
        System.IAsyncResult BeginPtzGenericControl(ZalreNix.CameraID camera, ZalreNix.PtzOperation ptzOp, int speed, System.AsyncCallback callback, object asyncState);
        
        void EndPtzGenericControl(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzAllStop", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzAllStopResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzAllStopZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        void PtzAllStop(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzAllStop", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzAllStopResponse")]
        System.IAsyncResult BeginPtzAllStop(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        void EndPtzAllStop(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzLockZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzLock", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzLockResponse")]
        void PtzLock(ZalreNix.CameraID camera);

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzLock", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzLockResponse")]
        System.IAsyncResult BeginPtzLock(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        void EndPtzLock(System.IAsyncResult result);
        
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUnlockZalreNixFaultFaul" +
            "t", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUnlock", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUnlockResponse")]
        void PtzUnlock(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUnlock", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUnlockResponse")]
        System.IAsyncResult BeginPtzUnlock(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        void EndPtzUnlock(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIsLocked", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIsLockedResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIsLockedZalreNixFaultFaul" +
            "t", Name="ZalreNixFault")]
        bool PtzIsLocked(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIsLocked", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIsLockedResponse")]
        System.IAsyncResult BeginPtzIsLocked(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        bool EndPtzIsLocked(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFocusZalreNixFaultFaul" +
            "t", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFocus", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFocusResponse")]
        void PtzFocus(ZalreNix.CameraID camera, int nFocusSpeed);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFocus", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFocusResponse")]
        System.IAsyncResult BeginPtzFocus(ZalreNix.CameraID camera, int nFocusSpeed, System.AsyncCallback callback, object asyncState);
        
        void EndPtzFocus(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIrisZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIris", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIrisResponse")]
        void PtzIris(ZalreNix.CameraID camera, int nIrisSpeed);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIris", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzIrisResponse")]
        System.IAsyncResult BeginPtzIris(ZalreNix.CameraID camera, int nIrisSpeed, System.AsyncCallback callback, object asyncState);
        
        void EndPtzIris(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetFeatureMode", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetFeatureModeResponse" +
            "")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetFeatureModeZalreNixFaultFa" +
            "ult", Name="ZalreNixFault")]
        void PtzSetFeatureMode(ZalreNix.CameraID camera, ZalreNix.PtzFeature feature, ZalreNix.PtzFeatureModes mode);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetFeatureMode", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetFeatureModeResponse" +
            "")]
        System.IAsyncResult BeginPtzSetFeatureMode(ZalreNix.CameraID camera, ZalreNix.PtzFeature feature, ZalreNix.PtzFeatureModes mode, System.AsyncCallback callback, object asyncState);
        
        void EndPtzSetFeatureMode(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMenuZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMenu", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMenuResponse")]
        void PtzMenu(ZalreNix.CameraID camera, ZalreNix.PtzMenuCommand cmd);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMenu", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMenuResponse")]
        System.IAsyncResult BeginPtzMenu(ZalreNix.CameraID camera, ZalreNix.PtzMenuCommand cmd, System.AsyncCallback callback, object asyncState);
        
        void EndPtzMenu(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetCapabilities", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetCapabilitiesResponse" +
            "")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetCapabilitiesZalreNixFault" +
            "Fault", Name="ZalreNixFault")]
        ZalreNix.PtzCapabilities PtzGetCapabilities(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetCapabilities", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetCapabilitiesResponse" +
            "")]
        System.IAsyncResult BeginPtzGetCapabilities(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.PtzCapabilities EndPtzGetCapabilities(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/IsPtzCapabilitySupported", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/IsPtzCapabilitySupportedRespo" +
            "nse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/IsPtzCapabilitySupportedZalreNixFaul" +
            "tFault", Name="ZalreNixFault")]
        bool IsPtzCapabilitySupported(ZalreNix.PtzCapabilities AllCapsSupported, ZalreNix.PtzCapabilities OneCap);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/IsPtzCapabilitySupported", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/IsPtzCapabilitySupportedRespo" +
            "nse")]
        System.IAsyncResult BeginIsPtzCapabilitySupported(ZalreNix.PtzCapabilities AllCapsSupported, ZalreNix.PtzCapabilities OneCap, System.AsyncCallback callback, object asyncState);
        
        bool EndIsPtzCapabilitySupported(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPresetInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPresetInfoResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPresetInfoZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        ZalreNix.PtzPresetInfo[] PtzGetPresetInfo(ZalreNix.CameraID camera, ZalreNix.PtzPresetInfo filter);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPresetInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPresetInfoResponse")]
        System.IAsyncResult BeginPtzGetPresetInfo(ZalreNix.CameraID camera, ZalreNix.PtzPresetInfo filter, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.PtzPresetInfo[] EndPtzGetPresetInfo(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePresetInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePresetInfoResp" +
            "onse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePresetInfoZalreNixF" +
            "aultFault", Name="ZalreNixFault")]
        ZalreNix.PtzPresetInfo PtzCreateAndSavePresetInfo(ZalreNix.CameraID camera, string strName, int nNumber);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePresetInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePresetInfoResp" +
            "onse")]
        System.IAsyncResult BeginPtzCreateAndSavePresetInfo(ZalreNix.CameraID camera, string strName, int nNumber, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.PtzPresetInfo EndPtzCreateAndSavePresetInfo(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePresetInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePresetInfoResponse" +
            "")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePresetInfoZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        void PtzUpdatePresetInfo(ZalreNix.CameraID camera, ZalreNix.PtzPresetInfo update);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePresetInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePresetInfoResponse" +
            "")]
        System.IAsyncResult BeginPtzUpdatePresetInfo(ZalreNix.CameraID camera, ZalreNix.PtzPresetInfo update, System.AsyncCallback callback, object asyncState);
        
        void EndPtzUpdatePresetInfo(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePreset", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePresetResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePresetZalreNixFaultFaul" +
            "t", Name="ZalreNixFault")]
        void PtzDeletePreset(ZalreNix.CameraID camera, ZalreNix.PtzPresetInfo del);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePreset", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePresetResponse")]
        System.IAsyncResult BeginPtzDeletePreset(ZalreNix.CameraID camera, ZalreNix.PtzPresetInfo del, System.AsyncCallback callback, object asyncState);
        
        void EndPtzDeletePreset(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPreset", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPreset" +
            "Response")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPreset" +
            "ZalreNixFaultFault", Name="ZalreNixFault")]
        int PtzGetNumberOfSupportedPreset(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPreset", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPreset" +
            "Response")]
        System.IAsyncResult BeginPtzGetNumberOfSupportedPreset(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        int EndPtzGetNumberOfSupportedPreset(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGotoPresetZalreNixFaultFau" +
            "lt", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGotoPreset", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGotoPresetResponse")]
        void PtzGotoPreset(ZalreNix.CameraID camera, ZalreNix.PtzPresetInfo preset);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGotoPreset", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGotoPresetResponse")]
        System.IAsyncResult BeginPtzGotoPreset(ZalreNix.CameraID camera, ZalreNix.PtzPresetInfo preset, System.AsyncCallback callback, object asyncState);
        
        void EndPtzGotoPreset(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPatternInfoZalreNixFaul" +
            "tFault", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPatternInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPatternInfoResponse")]
        ZalreNix.PtzPatternInfo[] PtzGetPatternInfo(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo filter);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPatternInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetPatternInfoResponse")]
        System.IAsyncResult BeginPtzGetPatternInfo(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo filter, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.PtzPatternInfo[] EndPtzGetPatternInfo(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePatternInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePatternInfoRe" +
            "sponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePatternInfoDranenor" +
            "WSFaultFault", Name="ZalreNixFault")]
        ZalreNix.PtzPatternInfo PtzCreateAndSavePatternInfo(ZalreNix.CameraID camera, string strName, int nNumber);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePatternInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzCreateAndSavePatternInfoRe" +
            "sponse")]
        System.IAsyncResult BeginPtzCreateAndSavePatternInfo(ZalreNix.CameraID camera, string strName, int nNumber, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.PtzPatternInfo EndPtzCreateAndSavePatternInfo(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePatternInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePatternInfoResponse" +
            "")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePatternInfoZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        void PtzUpdatePatternInfo(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo update);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePatternInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzUpdatePatternInfoResponse" +
            "")]
        System.IAsyncResult BeginPtzUpdatePatternInfo(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo update, System.AsyncCallback callback, object asyncState);
        
        void EndPtzUpdatePatternInfo(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePatternResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePatternZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        void PtzDeletePattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo del);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzDeletePatternResponse")]
        System.IAsyncResult BeginPtzDeletePattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo del, System.AsyncCallback callback, object asyncState);
        
        void EndPtzDeletePattern(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPatternN" +
            "extivaWSFaultFault", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPatternRe" +
            "sponse")]
        int PtzGetNumberOfSupportedPattern(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedPatternRe" +
            "sponse")]
        System.IAsyncResult BeginPtzGetNumberOfSupportedPattern(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        int EndPtzGetNumberOfSupportedPattern(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStartRecordingPatternNext" +
            "ivaWSFaultFault", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStartRecordingPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStartRecordingPatternRespo" +
            "nse")]
        void PtzStartRecordingPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStartRecordingPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStartRecordingPatternRespo" +
            "nse")]
        System.IAsyncResult BeginPtzStartRecordingPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern, System.AsyncCallback callback, object asyncState);
        
        void EndPtzStartRecordingPattern(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopRecordingPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopRecordingPatternResponse" +
            "")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopRecordingPatternZalreNixFau" +
            "ltFault", Name="ZalreNixFault")]
        void PtzStopRecordingPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopRecordingPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopRecordingPatternResponse" +
            "")]
        System.IAsyncResult BeginPtzStopRecordingPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern, System.AsyncCallback callback, object asyncState);
        
        void EndPtzStopRecordingPattern(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzRunPatternZalreNixFaultFaul" +
            "t", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzRunPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzRunPatternResponse")]
        void PtzRunPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzRunPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzRunPatternResponse")]
        System.IAsyncResult BeginPtzRunPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern, System.AsyncCallback callback, object asyncState);
        
        void EndPtzRunPattern(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopPatternResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopPatternZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        void PtzStopPattern(ZalreNix.CameraID camera);

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopPattern", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzStopPatternResponse")]
        System.IAsyncResult BeginPtzStopPattern(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        void EndPtzStopPattern(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedAuxiliaries", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedAuxil" +
            "iariesResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedAuxiliariesN" +
            "extivaWSFaultFault", Name="ZalreNixFault")]
        int PtzGetNumberOfSupportedAuxiliaries(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedAuxiliaries", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzGetNumberOfSupportedAuxil" +
            "iariesResponse")]
        System.IAsyncResult BeginPtzGetNumberOfSupportedAuxiliaries(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        int EndPtzGetNumberOfSupportedAuxiliaries(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAuxiliary", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAuxiliaryResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAuxiliaryZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        void PtzSetAuxiliary(ZalreNix.CameraID camera, int nAuxiliary);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAuxiliary", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzSetAuxiliaryResponse")]
        System.IAsyncResult BeginPtzSetAuxiliary(ZalreNix.CameraID camera, int nAuxiliary, System.AsyncCallback callback, object asyncState);
        
        void EndPtzSetAuxiliary(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzClearAuxiliary", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzClearAuxiliaryResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzClearAuxiliaryZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        void PtzClearAuxiliary(ZalreNix.CameraID camera, int nAuxiliary);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzClearAuxiliary", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzClearAuxiliaryResponse")]
        System.IAsyncResult BeginPtzClearAuxiliary(ZalreNix.CameraID camera, int nAuxiliary, System.AsyncCallback callback, object asyncState);
        
        void EndPtzClearAuxiliary(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMoveToHomePositionZalreNixF" +
            "aultFault", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMoveToHomePosition", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMoveToHomePositionResponse")]
        void PtzMoveToHomePosition(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMoveToHomePosition", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzMoveToHomePositionResponse")]
        System.IAsyncResult BeginPtzMoveToHomePosition(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        void EndPtzMoveToHomePosition(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFlip180Degrees", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFlip180DegreesResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFlip180DegreesZalreNixFault" +
            "Fault", Name="ZalreNixFault")]
        void PtzFlip180Degrees(ZalreNix.CameraID camera);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFlip180Degrees", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PtzFlip180DegreesResponse")]
        System.IAsyncResult BeginPtzFlip180Degrees(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState);
        
        void EndPtzFlip180Degrees(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/Ping", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PingResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PingZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        void Ping();

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/Ping", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/PingResponse")]
        System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState);
        
        void EndPing(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetEncryptionKey", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetEncryptionKeyResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetEncryptionKeyZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        ZalreNix.RsaPublicKey GetEncryptionKey();
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetEncryptionKey", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetEncryptionKeyResponse")]
        System.IAsyncResult BeginGetEncryptionKey(System.AsyncCallback callback, object asyncState);
        
        ZalreNix.RsaPublicKey EndGetEncryptionKey(System.IAsyncResult result);

        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LoginZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/Login", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LoginResponse")]
        ZalreNix.LoginInfo Login(string username, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/Login", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LoginResponse")]
        System.IAsyncResult BeginLogin(string username, string password, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.LoginInfo EndLogin(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/Logout", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LogoutResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LogoutZalreNixFaultFault" +
            "", Name="ZalreNixFault")]
        void Logout();

        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/Logout", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/LogoutResponse")]
        System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState);
        
        void EndLogout(System.IAsyncResult result);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraBasicInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraBasicInfoResponse" +
            "")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraBasicInfoZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        ZalreNix.CameraBasicInfo[] GetCameraBasicInfo(ZalreNix.CameraBasicInfo filter);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraBasicInfo", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraBasicInfoResponse" +
            "")]
        System.IAsyncResult BeginGetCameraBasicInfo(ZalreNix.CameraBasicInfo filter, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.CameraBasicInfo[] EndGetCameraBasicInfo(System.IAsyncResult result);
        
        [global::System.ServiceModel.FaultContractAttribute(typeof(ZalreNix.ZalreNixFault), Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraStatusZalreNixFaultF" +
            "ault", Name="ZalreNixFault")]
        [global::System.ServiceModel.OperationContractAttribute(Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraStatus", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraStatusResponse" +
            "")]
        ZalreNix.CameraStatus[] GetCameraStatus(ZalreNix.CameraBasicInfo filter);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraStatus", ReplyAction="http://schemas.syravex.com/2010/04/12/ZalreNix/IService/GetCameraStatusResponse" +
            "")]
        System.IAsyncResult BeginGetCameraStatus(ZalreNix.CameraBasicInfo filter, System.AsyncCallback callback, object asyncState);
        
        ZalreNix.CameraStatus[] EndGetCameraStatus(System.IAsyncResult result);
    }
}
