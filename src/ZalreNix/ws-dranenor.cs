namespace ZalreNix
{
    using System.Runtime.Serialization;
    
    
    public delegate void CallAsyncMethodHandler(object sender);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraStatusVideoSignalStates", Namespace="http://schemas.syravex.com/2010/04/12/ZalreNix/")]
    public enum CameraStatusVideoSignalStates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoVideoSignal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ColorVideoSignal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlackAndWhiteVideoSignal = 2,
    }
}
