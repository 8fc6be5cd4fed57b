namespace RensaTra.ActivateEBis
{
    using System.CodeDom.Compiler;

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void GetAuthorizationKeyCompletedEventHandler(object sender, GetAuthorizationKeyCompletedEventArgs e);
}
