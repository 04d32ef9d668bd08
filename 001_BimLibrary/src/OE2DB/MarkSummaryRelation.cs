/*
 * Assembly-internal record linking a Mark to its MarkEntryId and Summary, with optional OutMarkId
 * and PlantId values.
 */
using System;

namespace BimLibrary.OE2DB
{
    internal class MarkSummaryRelation
    {
        internal String Mark { get; set; }
        internal Guid MarkEntryId { get; set; }
        internal Guid? OutMarkId { get; set; }
        internal Int16 Summary { get; set; }
        internal Int16? PlantId { get; set; }
    }
}
