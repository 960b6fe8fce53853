// Stand-in for the maker's OCR result library (valreza.ICaptureThis), which can't be had here:
// the result types that the free-form recognition shows, and the reading of the file that it sends.
using System;
using System.IO;

namespace valreza.ICaptureThis
{
    [Serializable]
    public class OCRResultsSDK
    {
        public OCRParty supplier = new OCRParty();
        public OCRParty receiver = new OCRParty();
        public OCRField Brutto;
        public OCRField Netto;
        public OCRField MWST;
    }

    [Serializable]
    public class OCRParty
    {
        public OCRField Name;
        public OCRField Street;
        public OCRField PostCode;
        public OCRField City;
        public OCRBank Bank1 = new OCRBank();
        public OCRField Phone;
        public OCRField Fax;
        public OCRField TaxNo;
        public OCRField VATID;
    }

    [Serializable]
    public class OCRBank
    {
        public OCRField BankCode;
        public OCRField AccountNr;
    }

    [Serializable]
    public class OCRField
    {
        public string Value;
    }

    public static class Serialize
    {
        public static byte[] readByteArrayFromFile(string fileName)
        {
            return File.ReadAllBytes(fileName);
        }
    }
}
