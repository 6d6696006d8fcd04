// Stand-in for HALCON's HalconDotNet (HOperatorSet, bar codes and 2D data codes): the model,
// parameter, search, result and clear operators the project calls.
namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        public static void CreateBarCodeModel(HTuple genParamName, HTuple genParamValue, out HTuple barCodeHandle)
        {
            throw NotAvailable("CreateBarCodeModel");
        }

        public static void SetBarCodeParam(HTuple barCodeHandle, HTuple genParamName, HTuple genParamValue)
        {
            throw NotAvailable("SetBarCodeParam");
        }

        public static void FindBarCode(HObject image, out HObject symbolRegions, HTuple barCodeHandle, HTuple codeType,
            out HTuple decodedDataStrings)
        {
            throw NotAvailable("FindBarCode");
        }

        public static void GetBarCodeResult(HTuple barCodeHandle, HTuple candidateHandle, HTuple resultName, out HTuple barCodeResults)
        {
            throw NotAvailable("GetBarCodeResult");
        }

        public static void ClearBarCodeModel(HTuple barCodeHandle)
        {
            throw NotAvailable("ClearBarCodeModel");
        }

        public static void CreateDataCode2dModel(HTuple symbolType, HTuple genParamName, HTuple genParamValue, out HTuple dataCodeHandle)
        {
            throw NotAvailable("CreateDataCode2dModel");
        }

        public static void SetDataCode2dParam(HTuple dataCodeHandle, HTuple genParamName, HTuple genParamValue)
        {
            throw NotAvailable("SetDataCode2dParam");
        }

        public static void FindDataCode2d(HObject image, out HObject symbolXLDs, HTuple dataCodeHandle, HTuple genParamName,
            HTuple genParamValue, out HTuple resultHandles, out HTuple decodedDataStrings)
        {
            throw NotAvailable("FindDataCode2d");
        }

        public static void ClearDataCode2dModel(HTuple dataCodeHandle)
        {
            throw NotAvailable("ClearDataCode2dModel");
        }
    }
}
