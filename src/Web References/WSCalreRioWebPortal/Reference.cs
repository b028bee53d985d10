/*
 * SOAP client for the ERP's FxPortais operation: it sends a function name and a body string, and
 * the body string returned by the service replaces the caller's.
 */
namespace CalreRio.Portals.Clients.WebServices.WSCalreRioWebPortal
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Proxy of the ERP's codeunit web service WSCalreRioWebPortal; the address comes from the
    /// caller (appSettings "WSCalreRioWebPortal").
    /// </summary>
    [WebServiceBinding(Name = "WSCalreRioWebPortal_Binding", Namespace = "urn:microsoft-dynamics-schemas/codeunit/WSCalreRioWebPortal")]
    public partial class WSCalreRioWebPortal : SoapHttpClientProtocol
    {
        /// <summary>
        /// Document/literal wrapped call; the reply arrives in the FxPortais_Result element.
        /// </summary>
        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/codeunit/WSCalreRioWebPortal:FxPortais",
            RequestNamespace = "urn:microsoft-dynamics-schemas/codeunit/WSCalreRioWebPortal",
            ResponseElementName = "FxPortais_Result",
            ResponseNamespace = "urn:microsoft-dynamics-schemas/codeunit/WSCalreRioWebPortal",
            Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void FxPortais(string vFuncao, ref string vBody)
        {
            // Invoke makes a synchronous SOAP request with both values as parameters; results[0]
            // holds the body returned by the service.
            object[] results = Invoke("FxPortais", new object[] { vFuncao, vBody });
            // Overwrites the caller's vBody through ref, so the request text is no longer
            // available after the call.
            vBody = (string)results[0];
        }
    }
}
