/*
 * Mirrors a COM enum of print options, matched to it through the GUID and name in TypeIdentifier;
 * its single-bit values can be OR-combined.
 */
namespace bpac {
    [System.Runtime.InteropServices.TypeIdentifier("90359d74-b7d9-467f-b938-3883f4cab582", "bpac.PrintOptionConstants")]
    public enum PrintOptionConstants {
        bpoDefault = 0,
        bpoAutoCut = 1,
        bpoCutPause = 2,
        /// <summary>
        /// Shares value 2 with bpoCutPause, so the two names cannot be told apart at run time.
        /// </summary>
        bpoCutMark = 2,
        bpoMirroring = 4,
        bpoColor = 8,
        bpoStamp = 128,
        bpoHalfCut = 512,
        bpoChainPrint = 1024,
        bpoTailCut = 2048,
        bpoQuality = 65536,
        bpoSpecialTape = 524288,
        bpoHighSpeed = 16777216,
        bpoHighResolution = 33554432,
        bpoCutAtEnd = 67108864,
        bpoMono = 268435456,
        /// <summary>
        /// bpoMono, bpoNoCut and bpoIdLabel all equal 268435456 and set the same bit.
        /// </summary>
        bpoNoCut = 268435456,
        bpoIdLabel = 268435456,
        bpoRfid = 536870912,
        bpoContinue = 1073741824
    }
}
