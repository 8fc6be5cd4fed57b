namespace RensaTra.Parts_Generic
{
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Configuration;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void CreateUserAccountCompletedEventHandler(object sender, CreateUserAccountCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void GetNewOrdersCompletedEventHandler(object sender, GetNewOrdersCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void GetNewShippingInfoCompletedEventHandler(object sender, GetNewShippingInfoCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void GetPartPricingCompletedEventHandler(object sender, GetPartPricingCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void MarkOrdersDownloadedCompletedEventHandler(object sender, MarkOrdersDownloadedCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void MarkShippingInfoDownloadedCompletedEventHandler(object sender, MarkShippingInfoDownloadedCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void OrderPartsCompletedEventHandler(object sender, OrderPartsCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void SendShippingNoticeCompletedEventHandler(object sender, SendShippingNoticeCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void UpdatePartInfoCompletedEventHandler(object sender, UpdatePartInfoCompletedEventArgs e);
}
