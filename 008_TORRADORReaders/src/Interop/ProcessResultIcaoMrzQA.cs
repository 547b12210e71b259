
/*
 * MRZ quality result: common header plus comparison measurements and a zone image item.
 */
namespace TORRADOR.Readers.Interop
{
    internal struct ProcessResultIcaoMrzQA
    {
        public BaseProcessResult puBaseResults;
        public DCADataObject puQaCompareMeasurements;
        public DCADataObject puQaZoneImage;
    };
}
