/*
 * Per-verifier outcome: variant, verifier name and type strings, a weight, and minimum versus
 * calculated confidence values.
 */
namespace TORRADOR.Readers.FullPage
{
    public struct VerifierResult
    {
        public string puSpecificVariantName;
        public string puVerifierName;
        public float puMininumConfidence;
        public float puCalculatedConfidence;
        public uint puWeight;
        public string puVerifierType;
    }
}
