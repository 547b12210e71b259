
/*
 * MRZ process result: common header plus codeline and codeline data items.
 */
namespace TORRADOR.Readers.Interop
{
    internal struct ProcessResultIcaoMrz
    {
        public BaseProcessResult puBaseResults;
        public DCADataObject puCodeLine;
        public DCADataObject puCodeLineData;
    };
}
