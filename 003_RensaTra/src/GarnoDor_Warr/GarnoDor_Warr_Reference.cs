namespace RensaTra.GarnoDor_Warr
{
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Configuration;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void Receive_SetAsNotSentCompletedEventHandler(object sender, Receive_SetAsNotSentCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void Receive_SetAsSentCompletedEventHandler(object sender, Receive_SetAsSentCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void Receive_WorkOrderCompletedEventHandler(object sender, Receive_WorkOrderCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void Send_GetApproved_WorkOrderCompletedEventHandler(object sender, Send_GetApproved_WorkOrderCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void Send_IsWOReady_ToSendBackCompletedEventHandler(object sender, Send_IsWOReady_ToSendBackCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void Send_LaborKitCompletedEventHandler(object sender, Send_LaborKitCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void Send_WOList_ToReceiveBackCompletedEventHandler(object sender, Send_WOList_ToReceiveBackCompletedEventArgs e);
}
