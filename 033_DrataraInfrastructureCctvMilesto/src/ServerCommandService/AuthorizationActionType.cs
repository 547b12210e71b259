namespace Dratara.Infrastructure.Cctv.Milestone.ServerCommandService
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthorizationActionType", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public enum AuthorizationActionType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogOn = 1,
    }
}
