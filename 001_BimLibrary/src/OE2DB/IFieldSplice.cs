/*
 * Declares a read-only set of decimal dimensions that implementing classes expose, so callers can
 * read them without knowing the concrete type.
 */
namespace BimLibrary.OE2DB
{
    /// <summary>
    /// Interface common to both horizontal and vertical fish plate components.
    /// </summary>
    internal interface IFieldSplice
    {
        decimal BPV1L { get; }
        decimal BPV1T { get; }
        decimal BPV2L { get; }
        decimal BPV2T { get; }
        decimal BPV1W { get; }
        decimal BPV2W { get; }
        decimal BPVO { get; }

        /// <summary>
        /// Unlike the BPV group above, these are nullable, so an implementer may leave any of them
        /// without a value; callers must check HasValue before use.
        /// </summary>
        decimal? BPH1L { get; }
        decimal? BPH1T { get; }
        decimal? BPH2L { get; }
        decimal? BPH2T { get; }
        decimal? BPH1W { get; }
        decimal? BPH2W { get; }
        decimal? BPHO { get; }

        /// <summary>
        /// Non-nullable, so every implementer must supply a value.
        /// </summary>
        decimal TCLength { get; }
    }
}
