// Stand-in for the ERP's (NAV) web service WSCalreRioWebPortal: carries out the portal's FxPortais
// functions on the portal's database; an unknown function or a failed one is a SOAP fault.
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace CalreRio.Portals.Nav
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "WSCalreRioWebPortal_Binding", Namespace = Ns)]
    public partial class WSCalreRioWebPortal : WebService
    {
        private const string Ns = "urn:microsoft-dynamics-schemas/codeunit/WSCalreRioWebPortal";

        /// <summary>
        /// vFuncao is "BD" + "FUNCTION;arg;arg..."; vBody answers the function's result, if any.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(Ns + ":FxPortais", RequestNamespace = Ns, ResponseElementName = "FxPortais_Result",
            ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void FxPortais(string vFuncao, ref string vBody)
        {
            if (vFuncao == null || !vFuncao.StartsWith("BD"))
                throw new ArgumentException("Unknown call: " + vFuncao);

            string[] args = vFuncao.Substring(2).Split(';');
            switch (args[0])
            {
                case "ENVIAMENSAGEM": EnviaMensagem(args); break;
                case "GETCHART": vBody = GetChart(args); break;
                case "ALTERANIB": AlteraNib(args); break;
                case "COMLEITURA": ComLeitura(args); break;
                case "IMPDOCUMENT": vBody = ImpDocument(args); break;
                case "ALTERAPASS": AlteraPass(args); break;
                case "RECUPERAPASS":
                case "CRIACONTA": RecordRequest(args); break;
                default: throw new ArgumentException("Unknown function: " + args[0]);
            }
        }
    }
}
