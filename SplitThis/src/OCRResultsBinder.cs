using System;
using System.Runtime.Serialization;
using valreza.ICaptureThis;

namespace SplitThis
{
    /// <summary>
    /// Binds only the OCR result types when the answer of the recognition web service is deserialized.
    /// </summary>
    internal class OCRResultsBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = typeof(OCRResultsSDK).Assembly.GetType(typeName);
            if (type == null || type.Namespace != typeof(OCRResultsSDK).Namespace)
                throw new SerializationException("Unerwarteter Typ in der Antwort des Webservice: " + typeName);
            return type;
        }
    }
}
