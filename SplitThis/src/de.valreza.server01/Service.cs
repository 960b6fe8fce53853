/*
 * Acts as a SOAP client for a recognition web service. Each call posts a document-literal, wrapped
 * request to the address read from the settings when the proxy was made, and takes the first
 * element of the reply. WelcomeService sends nothing and answers a bool; RecognizeImage sends
 * image bytes as base64 together with a file extension and returns bytes.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SplitThis.de.valreza.server01
{
    /// <summary>
    /// Client proxy of the recognition web service; its Url comes from the application settings.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class Service : SoapHttpClientProtocol
    {
        public Service()
        {
            // The address is read once for each new proxy, so a later change of the setting
            // reaches only proxies made after it.
            Url = Properties.Settings.Default.SplitThis_de_valreza_server01_Service;
        }

        [SoapDocumentMethod("http://tempuri.org/WelcomeService", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool WelcomeService()
        {
            // Invoke writes the arguments into the request in the given order and returns the
            // deserialized reply values, with the return value first; a SOAP fault comes back as
            // an exception.
            object[] results = Invoke("WelcomeService", new object[0]);
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/RecognizeImage", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] RecognizeImage([XmlElement(DataType = "base64Binary")] byte[] image, string extension)
        {
            object[] results = Invoke("RecognizeImage", new object[] { image, extension });
            return (byte[])results[0];
        }
    }
}
