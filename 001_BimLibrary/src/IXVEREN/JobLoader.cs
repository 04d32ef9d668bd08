/*
 * Reads one job's joist design from a database through OEDataContext and fills the caller's Job
 * with marks, chord segments, webs, axial struts, seats, slots, gusset plates and field-splice
 * plates. Each public load call first runs GetJobInfoFromDatabase, which parses the job number,
 * finds the job header and copies the job's rows, plus the section, splice and division lookups,
 * into instance fields. The mark loaders then read only those in-memory fields, so they depend on
 * that query having succeeded. For each mark, LoadMarkData calls the part loaders in a fixed
 * order, because the gusset and splice steps query chord and web geometry that earlier steps put
 * on the Mark. The static helpers build plate outlines and parse job numbers and years without
 * touching the database.
 */
using BimLibrary.Extensions;
using BimLibrary.IXVEREN;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Text = System.Text.RegularExpressions;

using dbMark = BimLibrary.IXVEREN.tblMarkHeader;
using System.Text.RegularExpressions;

namespace BimLibrary.IXVEREN
{
    public class JobLoader
    {
        #region Data Members

        /// <summary>
        /// Anchored pattern "territory-year-quote" with 1–3, 1–2 and 1–4 digit groups; "12-7-345"
        /// gives Territory "12", Year "7", Quote "345", while spaces, letters or an extra digit
        /// make the match fail.
        /// </summary>
        internal static readonly Regex JobNumberRegex = new Regex(@"^(?<Territory>\d\d?\d?)-(?<Year>\d\d?)-(?<Quote>\d\d?\d?\d?)$");
        

        /// <summary>
        /// Every section row, not just this job's, keyed by SectionNumber; the chord, web, strut
        /// and EMEM loaders look up here with key 100 when a row's section is null, and an absent
        /// key throws KeyNotFoundException.
        /// </summary>
        Dictionary<int, tblSection> _sectionDictionary;
        /// <summary>
        /// Keyed by the "plantId,designation" string from GetFieldSpliceKey; ToDictionary throws if
        /// two splice rows produce the same key.
        /// </summary>
        Dictionary<string, tblStandardFieldSplice> _spliceDictionary;
        /// <summary>
        /// All division rows; a list's plant id is the SAPCode of the row whose Division equals "V"
        /// followed by the list's Division.
        /// </summary>
        List<tblDivisionData> _plants;
        /// <summary>
        /// Header of the job found by the latest GetJobInfoFromDatabase call; the lists below hold
        /// the rows carrying its JobKey and are replaced on every successful call.
        /// </summary>
        tblJobHeader _job;
        List<tblListHeader> _lists;
        List<tblMarkHeader> _marks;
        List<tblSOJoistItem> _soJoists;
        List<tblSOChordSegment> _chords;
        List<tblChordData> _chordData;
        List<tblWebInfo> _webs;
        List<tblSOWood> _woods;
        List<tblSOBearingPart> _bearings;
        List<tblSOBearingSlot> _slots;
        List<tblSOPlate> _plates;
        #endregion Data Members

        #region Properties

        /// <summary>
        /// Passed to a new OEDataContext on every GetJobInfoFromDatabase call, so a change takes
        /// effect on the next load.
        /// </summary>
        public string ConnectionString
        {
            get;
            set;
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Reads the "OE_PROD" entry from the application config; when no such entry exists the
        /// indexer yields null, the resulting NullReferenceException is swallowed, and
        /// ConnectionString stays null until it is set.
        /// </summary>
        public JobLoader()
        {
            try
            {
                ConnectionString = ConfigurationManager.ConnectionStrings["OE_PROD"].ConnectionString;
            }
            catch (NullReferenceException)
            {
                
            }
        }

        public JobLoader(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Loads only the marks referenced by the job's Joists; when no header matches, the job is
        /// left untouched apart from IsOe2 being set to false.
        /// </summary>
        public void LoadJobData(Job job)
        {
            var jobInfoFound = GetJobInfoFromDatabase(job);
            if (jobInfoFound)
            {
                LoadMarks(job, _job);
            }
        }

        /// <summary>
        /// Loads every mark of every list that has a Division, whether or not a joist refers to it.
        /// </summary>
        public void LoadJobDataForAllMarks(Job job)
        {
            var jobInfoFound = GetJobInfoFromDatabase(job);
            if (jobInfoFound)
            {
                LoadAllMarks(job, _job);
            }
        }

        /// <summary>
        /// Looks for a type "4" header whose Rep, Year and Quote equal the zero-padded parts, so
        /// "12-7-345" searches Rep "012", Year "07", Quote "0345"; an unparsable number gives zeros
        /// and searches "000", "00", "0000". Returns false without touching the other cached
        /// fields, which keep any earlier job's rows.
        /// </summary>
        private bool GetJobInfoFromDatabase(Job job)
        {
            short territory;
            short year;
            short quote;
            job.IsOe2 = false;
            // isOe2 is left at its default of false here, so the year stays two-digit and matches
            // the "00" format below.
            ParseJobNumber(job.JobNumber, out territory, out year, out quote);
            // The context is disposed at the end of this block, so every table the loaders need is
            // materialised with ToList or ToDictionary inside it.
            using (var db = new OEDataContext(ConnectionString))
            {
                _job = (from j in db.tblJobHeaders
                       where j.Rep == territory.ToString("000")
                       && j.Year == year.ToString("00")
                       && j.Quote == quote.ToString("0000")
                       && j.JobType == "4"
                       select j).FirstOrDefault();
                if (_job == null)
                {
                    return false;
                }
                // Each job table is filtered by JobKey only; the loaders later narrow these lists
                // in memory by ListKey and MarkKey.
                _lists = (from l in db.tblListHeaders
                          where l.JobKey == _job.JobKey
                          select l).ToList();
                _marks = (from m in db.tblMarkHeaders
                          where m.JobKey == _job.JobKey
                          select m).ToList();
                _soJoists = (from j in db.tblSOJoistItems
                             where j.JobKey == _job.JobKey
                             select j).ToList();
                _chordData = (from c in db.tblChordDatas
                              where c.JobKey == _job.JobKey
                              select c).ToList();
                _chords = (from c in db.tblSOChordSegments
                           where c.JobKey == _job.JobKey
                           select c).ToList();
                _webs = (from w in db.tblWebInfos
                         where w.JobKey == _job.JobKey
                         select w).ToList();
                _woods = (from w in db.tblSOWoods
                          where w.JobKey == _job.JobKey
                          select w).ToList();
                _bearings = (from b in db.tblSOBearingParts
                             where b.JobKey == _job.JobKey
                             select b).ToList();
                _slots = (from s in db.tblSOBearingSlots
                          where s.JobKey == _job.JobKey
                          select s).ToList();
                _plates = (from p in db.tblSOPlates
                           where p.JobKey == _job.JobKey
                           select p).ToList();

                // Section, splice and division tables are read in full, not filtered by job.
                _sectionDictionary = (from sec in db.tblSections
                                      select sec).ToDictionary(s => (int)s.SectionNumber, s => s);
                _spliceDictionary = (from splice in db.tblStandardFieldSplices
                                     select splice).ToDictionary(s => GetFieldSpliceKey(s.PlantId, s.Designation));
                _plants = db.tblDivisionDatas.ToList();
                return true;
            }
        }

        /// <summary>
        /// Groups the job's joists by Summary and, for each joist, scans that summary's lists in
        /// order for a mark header with the same mark number; the first list with a match wins. The
        /// "summary|mark" key in jobHash makes several joists sharing one summary and mark number
        /// load that mark only once.
        /// </summary>
        private void LoadMarks(Job job, tblJobHeader jobHeader)
        {
            var jobHash = new HashSet<string>();
            var summaryGroups = from joist in job.Joists
                                group joist by joist.Summary into g
                                select g;

            foreach (var summaryGroup in summaryGroups)
            {
                // Deferred query, evaluated again for every joist of the group.
                var lists = from list in _lists
                            where list.SummaryNumber == summaryGroup.Key
                            select list;

                foreach (var joist in summaryGroup)
                {
                    if (!jobHash.Contains(joist.Summary + "|" + joist.MarkNumber))
                    {
                        foreach (var list in lists)
                        {
                            // A list without a Division cannot be mapped to a plant, so its marks
                            // are never loaded here.
                            if (String.IsNullOrEmpty(list.Division))
                            {
                                continue;
                            }

                            // Single throws when no division row, or more than one, matches, and
                            // short.Parse throws on a non-numeric SAPCode.
                            short plantId = short.Parse(_plants.Single(p => p.Division == "V" + list.Division).SAPCode);

                            var markQuery = _marks.Where(m => m.ListKey == list.ListKey);

                            // TrimNullable is applied to the stored mark number only; the joist's
                            // MarkNumber is compared as given.
                            var dbMark = markQuery.Where(m => m.MarkNumber.TrimNullable() == joist.MarkNumber).FirstOrDefault();

                            if (dbMark != null)
                            {
                                // An existing Mark is reused when both its trimmed number and its
                                // summary match, so its data is overwritten rather than
                                // duplicated.
                                var mark = job.Marks.FirstOrDefault(m => m.MarkNumber.TrimNullable() == dbMark.MarkNumber.TrimNullable() && m.Summary == joist.Summary);

                                if (mark == null)
                                {
                                    mark = new Mark(job, list.SummaryNumber.GetValueOrDefault(), joist.MarkNumber);
                                }

                                LoadMarkData(mark, dbMark, plantId);

                                // Recorded only after a match, so a pair found in no list is
                                // searched again for the next joist that shares it.
                                jobHash.Add(joist.Summary + "|" + joist.MarkNumber);

                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks lists rather than joists, so marks that no joist references are loaded as well.
        /// </summary>
        private void LoadAllMarks(Job job, tblJobHeader jobHeader)
        {
            foreach (var list in _lists)
            {
                if (!String.IsNullOrEmpty(list.Division))
                {
                    short plantId = short.Parse(_plants.Single(p => p.Division == "V" + list.Division).SAPCode);

                    var markQuery = _marks.Where(m => m.ListKey == list.ListKey);

                    foreach (var dbMark in markQuery)
                    {
                        // Looks for an existing Mark by summary first, then by trimmed mark
                        // number; a new Mark takes the trimmed stored number, which must therefore
                        // be non-null.
                        Mark mark = job.Marks.Where(m => m.Summary == list.SummaryNumber).FirstOrDefault(m => m.MarkNumber.TrimNullable() == dbMark.MarkNumber.TrimNullable());

                        if (mark == null)
                        {
                            mark = new Mark(job, list.SummaryNumber.GetValueOrDefault(), dbMark.MarkNumber.Trim());
                        }

                        LoadMarkData(mark, dbMark, plantId);
                    }
                }
            }
        }

        /// <summary>
        /// Copies header values with scaling, null counting as 0: BaySlope is divided by 12 and
        /// rounded to six places (3 becomes 0.25), and TCXL, TCXR, OAL and BaseLength are divided
        /// by 8 (100 becomes 12.5). Designations found in JoistSubs stop after LoadJoistSubData.
        /// When no SO joist row exists, the mark keeps whatever parts it already had, because
        /// ClearParts is reached only inside that branch.
        /// </summary>
        private void LoadMarkData(Mark mark, tblMarkHeader dbMark, short plantId)
        {
            mark.Slope = Math.Round((dbMark.BaySlope ?? 0) / 12.0, 6);
            mark.MarkNumber = dbMark.MarkNumber.Trim();
            mark.Designation = dbMark.Designation.Trim();
            mark.ObjectType = mark.IsGirder() ? JoistType.Girder : JoistType.HP;
            mark.TCXL = (dbMark.TCXL ?? 0) / 8.0;
            mark.TCXR = (dbMark.TCXR ?? 0) / 8.0;
            mark.OverallLength = (dbMark.OAL ?? 0) / 8.0;
            mark.BaseLength = (dbMark.BaseLength ?? 0) / 8.0;

            // Deal with 2.5K subs and VSLR subs.
            if (IsJoistSubDesignation(mark.Designation))
            {
                LoadJoistSubData(mark, dbMark);
                return;
            }

            var soJoist = _soJoists.Where(j => j.ListKey == dbMark.ListKey
                && j.MarkKey == dbMark.MarkKey).FirstOrDefault();

            if (soJoist != null)
            {
                // Runs before any loader adds parts, since every loader below appends to the
                // mark's collections.
                mark.ClearParts();

                mark.Depth = soJoist.Depth ?? 0;
                mark.JoistWeight = Math.Round(soJoist.Tons ?? 0, 3);

                var chordData = _chordData.Where(c => c.ListKey == dbMark.ListKey
                    && c.MarkKey == dbMark.MarkKey).FirstOrDefault();

                // A missing chord-data row and a null ChordGap both give a gap of 1.
                mark.ChordGap = chordData == null ? 1 : chordData.ChordGap ?? 1;

                // Webs load first, and their count decides whether the remaining loaders run at
                // all.
                LoadWebs(mark, soJoist);

                if (mark.WebParts.Count == 0)
                {
                    // The chords are a concept completely foreign to the 2.5K, so we should not try to load them.
                    return;
                }

                // Chords must be in place before gusset and splice plates, which look up chord
                // parts and chord heights along the mark; gusset plates also look up the webs
                // loaded above.
                LoadChords(mark, soJoist);
                LoadEmems(mark, soJoist);
                LoadAxialTransferStruts(mark, soJoist);
                LoadSeats(mark, soJoist);
                LoadGussetPlates(mark, soJoist);
                LoadFieldSplices(mark, soJoist, plantId);
            }
        }

        private void LoadJoistSubData(Mark mark, tblMarkHeader dbMark)
        {
            var sp = new SeatPart
            {
                Chord = Chord.Top,
                End = End.Left,
                Length = 4 + dbMark.SeatExtL ?? 0,
                Type = SeatPart.SeatType.TPlate,
                Lapped = false,
                PartName = "BPL",
                AxialCope = 0,
            };
        }

        /// <summary>
        /// Both chords are replaced with new objects on every load, then filled from the same joist
        /// row; only the top chord receives copes.
        /// </summary>
        private void LoadChords(Mark mark, tblSOJoistItem soJoist)
        {
            mark.TopChord = new TopChord();
            mark.BottomChord = new BottomChord();
            LoadChord(mark.TopChord, soJoist);
            LoadChord(mark.BottomChord, soJoist);
        }

        private void LoadChord(IChord chord, tblSOJoistItem soJoist)
        {
            LoadChordSegments(chord, soJoist);
            LoadChordWood(chord, soJoist);
            if (chord is TopChord)
            {
                LoadChordCope(chord as TopChord, soJoist.tblMarkHeader);
            }
        }

        /// <summary>
        /// Takes this joist's "TC" or "BC" segment rows in Ordinal order; each part is named chord
        /// code plus ordinal, such as "TC2", and a null ordinal gives Ordinal 1 with the name "TC"
        /// alone.
        /// </summary>
        private void LoadChordSegments(IChord chord, tblSOJoistItem soJoist)
        {
            bool isTC = chord.Chord == Chord.Top;
            string chordKey = isTC ? "TC" : "BC";

            var segments = from c in _chords
                           where c.ListKey == soJoist.ListKey
                           && c.MarkKey == soJoist.MarkKey
                           && c.Chord == chordKey
                           orderby c.Ordinal
                           select c;

            foreach (var segment in segments)
            {
                var cp = new ChordPart
                {
                    PartName = segment.Chord + segment.Ordinal,
                    Chord = isTC ? Chord.Top : Chord.Bottom,
                    StartPoint = new Point2d(segment.StartX ?? 0, segment.StartY ?? 0),
                    EndPoint = new Point2d(segment.EndX ?? 0, segment.EndY ?? 0),
                    Radius = segment.Radius ?? 0,
                    Ordinal = (short)(segment.Ordinal ?? 1),
                };

                // Only 'L' keeps the section's Leg as the vertical leg; any other flag, including
                // a null one read as a space, swaps the legs and x/y. With Leg 2 and SLeg 3, 'L'
                // gives vertical 2 and horizontal 3, and anything else gives vertical 3 and
                // horizontal 2.
                char shape = (isTC ? soJoist.TCSLV : soJoist.BCSLV) ?? ' ';
                bool isVertical = shape != 'L';

                // One section per chord, taken from the joist's TC or BC number, so every segment
                // of a chord shares the same leg sizes.
                var section = _sectionDictionary[(isTC ? soJoist.TC : soJoist.BC) ?? 100];

                cp.VerticalLeg = Math.Round(isVertical ? (section.SLeg ?? 0) : (section.Leg ?? 0), 3);
                cp.HorizontalLeg = Math.Round(isVertical ? (section.Leg ?? 0) : (section.SLeg ?? 0), 3);
                cp.SecY = Math.Round(isVertical ? (section.x ?? 0) : (section.y ?? 0), 3);
                cp.SecX = Math.Round(isVertical ? (section.y ?? 0) : (section.x ?? 0), 3);
                cp.Thickness = Math.Round(section.Thick ?? 0, 3);

                chord.ChordParts.Add(cp);
            }
        }

        /// <summary>
        /// Uses the first wood row for chord 'T' or 'B'; thickness is the first three characters of
        /// WoodSection read as a number and divided by 100, so "150…" gives 1.5. A shorter or
        /// non-numeric value leaves WoodThickness unchanged, while the holdbacks are still set.
        /// </summary>
        private void LoadChordWood(IChord chord, tblSOJoistItem soJoist)
        {
            bool isTC = chord.Chord == Chord.Top;
            char chordKey = isTC ? 'T' : 'B';
            var wood = _woods.Where(w => w.ListKey == soJoist.ListKey
                && w.MarkKey == soJoist.MarkKey
                && w.Chord == chordKey).FirstOrDefault();

            if (wood != null)
            {
                double thickness;

                if (wood.WoodSection.Length >= 3 && Double.TryParse(wood.WoodSection.Substring(0, 3), out thickness))
                {
                    chord.WoodThickness = thickness / 100.0;
                }
                chord.WoodHoldbackLeft = wood.WoodHoldBackL ?? 0;
                chord.WoodHoldbackRight = wood.WoodHoldBackR ?? 0;
            }
        }

        /// <summary>
        /// Each end gets a cope only when that end's quantity code is present.
        /// </summary>
        private void LoadChordCope(TopChord chord, dbMark dbMark)
        {
            var lCope = ParseDBCope(dbMark.CopeQtyL, dbMark.CopeCondL, dbMark.CopeAmtL, End.Left);
            if (lCope != null)
            {
                chord.ChordCopes.Add(lCope);
            }
            var rCope = ParseDBCope(dbMark.CopeQtyR, dbMark.CopeCondR, dbMark.CopeAmtR, End.Right);
            if (rCope != null)
            {
                chord.ChordCopes.Add(rCope);
            }
        }

        /// <summary>
        /// Returns null for a null or empty quantity code. "N" means near and any other code far;
        /// "H" means half and any other condition full; a null amount gives angle 0.
        /// </summary>
        private static Cope ParseDBCope(string copeQuantity, string copeCondition, short? copeAmount, End end)
        {
            Cope cope = null;
            if (!String.IsNullOrEmpty(copeQuantity))
            {
                cope = new Cope
                {
                    End = end,
                    Side = copeQuantity == "N" ? Side.Near : Side.Far,
                    Condition = copeCondition == "H" ? Cope.CopeCondition.Half : Cope.CopeCondition.Full,
                    Angle = copeAmount ?? 0,
                };
            }

            return cope;
        }

        /// <summary>
        /// Takes this joist's web rows whose Part lacks "AT", in ItemKey order; rows containing
        /// "AT" are the struts read by LoadAxialTransferStruts. Ends are rounded to three places,
        /// and a web whose ends coincide after rounding is skipped with a console message.
        /// </summary>
        private void LoadWebs(Mark mark, tblSOJoistItem soJoist)
        {
            var allWebs = from w in _webs
                          where w.ListKey == soJoist.ListKey
                          && w.MarkKey == soJoist.MarkKey
                          && !w.Part.Contains("AT")
                          orderby w.ItemKey
                          select w;
            // Count() runs the query once, and the foreach below runs it again.
            if (allWebs.Count() == 0)
            {
                Console.WriteLine("no webs exist for mark {0}", mark.MarkNumber);
            }

            foreach (var web in allWebs)
            {
                var iWebPart = new WebPart();
                double xStart, yStart, xEnd, yEnd;
                xStart = Math.Round(web.StartX ?? 0, 3);
                yStart = Math.Round(web.StartY ?? 0, 3);
                iWebPart.StartPoint = new Point2d(xStart, yStart);
                xEnd = Math.Round(web.EndX ?? 0, 3);
                yEnd = Math.Round(web.EndY ?? 0, 3);
                iWebPart.EndPoint = new Point2d(xEnd, yEnd);

                if (iWebPart.StartPoint.DistanceTo(iWebPart.EndPoint) == 0)
                {
                    Console.WriteLine("discarding web {0} on mark {1}", web.Part, mark.MarkNumber);
                    continue;
                }

                iWebPart.PartName = web.Part.Trim();
                iWebPart.StartXV = Math.Round(web.StartXV ?? 0, 3);
                iWebPart.EndXV = Math.Round(web.EndXV ?? 0, 3);
                // Stored holdbacks are negated, so 0.25 becomes -0.25; null gives 0.
                iWebPart.StartHoldback = Math.Round(web.StartHoldBack == null ? 0.0 : -(Double)web.StartHoldBack, 3);
                iWebPart.EndHoldback = Math.Round(web.EndHoldBack == null ? 0.0 : -(Double)web.EndHoldBack, 3);
                iWebPart.StartClipLength = Math.Round(web.StartClipLength ?? 0, 3);
                iWebPart.EndClipLength = Math.Round(web.EndClipLength ?? 0, 3);

                // Enum.Parse is case-sensitive and throws ArgumentException when the trimmed
                // WebType is not a WebType name.
                iWebPart.Type = (WebPart.WebType)Enum.Parse(typeof(WebPart.WebType), web.WebType.Trim());

                // The heel sign depends on the drawn direction: for a web drawn left to right a
                // positive direction means heel up, and for one drawn right to left a negative one
                // does. A null direction counts as 1.
                if (iWebPart.StartPoint.X <= iWebPart.EndPoint.X)
                {
                    iWebPart.IsHeelUp = (web.HeelDirection ?? 1) > 0 ? true : false;
                }
                else
                {
                    iWebPart.IsHeelUp = (web.HeelDirection ?? 1) < 0 ? true : false;
                }
                var section = _sectionDictionary[web.Section ?? 100];
                // Shape 'R' uses the section's thickness as profile width, every other shape its
                // Leg; null gives 0.
                iWebPart.ProfileWidth = ((section.Shape ?? ' ') == 'R' ? section.Thick : section.Leg) ?? 0;
                iWebPart.Thickness = Math.Round(section.Thick ?? 0, 4);
                iWebPart.Leg = Math.Round(section.Leg ?? 0, 4);

                // The offset is half the profile width minus the section's x: Leg 2 and x 0.6 give
                // 1.0 - 0.6 = 0.4. For a crimped angle the width is first scaled by 0.707107 and x
                // divided by it, giving 0.707107 - 0.848528 = -0.141421. Types not listed keep
                // their existing CentroidOffset.
                switch (iWebPart.Type)
                {
                    case WebPart.WebType.Channel:
                    case WebPart.WebType.DoubleAngle:
                    case WebPart.WebType.SingleAngle:
                        Single centroidOffset = section.x ?? 0;
                        iWebPart.CentroidOffset = (iWebPart.ProfileWidth / (double)2) - (double)centroidOffset;
                        break;

                    case WebPart.WebType.CrimpedAngle:
                        iWebPart.ProfileWidth *= 0.707107;
                        Double centroidOffset2 = (section.x ?? 0) / 0.707107;
                        iWebPart.CentroidOffset = (iWebPart.ProfileWidth / (double)2) - centroidOffset2;
                        break;

                    case WebPart.WebType.Bar:
                    case WebPart.WebType.Round:
                        iWebPart.CentroidOffset = 0;
                        break;
                }

                // A heel-up web mirrors the offset, so 0.4 becomes -0.4.
                if (iWebPart.IsHeelUp)
                {
                    iWebPart.CentroidOffset *= -1.0;
                }

                // Rounding happens only after the offset has been computed from the unrounded
                // width.
                iWebPart.ProfileWidth = Math.Round(iWebPart.ProfileWidth, 4);
                iWebPart.CentroidOffset = Math.Round(iWebPart.CentroidOffset, 3);

                mark.WebParts.Add(iWebPart);
            }
        }

        /// <summary>
        /// Takes this joist's bearing rows whose names start with "EM"; Length and HoldbackTC are
        /// multiplied by 12, so 1.5 becomes 18. Any "L" in the name selects the left end. VertLeg
        /// 'L' makes the section's Leg vertical, while any other value makes SLeg vertical. Slots
        /// are matched by exact part name.
        /// </summary>
        private void LoadEmems(Mark mark, tblSOJoistItem soJoist)
        {
            var allEmems = _bearings.Where(s => s.ListKey == soJoist.ListKey
                && s.MarkKey == soJoist.MarkKey
                && s.PartName.StartsWith("EM"));

            foreach (var param in allEmems)
            {
                var emem = new EmemPart();
                emem.PartName = param.PartName;
                emem.Length = param.Length * (double)12;
                emem.Depth = param.OutsideDepthTC ?? 0;
                emem.Holdback = Math.Round((param.HoldbackTC ?? 0) * 12.0, 3);
                emem.Lapped = param.LapCondition == 'L';
                emem.End = param.PartName.Contains("L") ? End.Left : End.Right;

                bool isHorizontal = param.VertLeg == 'L';
                var section = _sectionDictionary[param.Section ?? 100];
                emem.Thickness = section.Thick ?? 0;
                emem.VerticalLeg = isHorizontal ? (section.Leg ?? 0) : (section.SLeg ?? 0);
                emem.HorizontalLeg = isHorizontal ? (section.SLeg ?? 0) : (section.Leg ?? 0);

                LoadSlots(emem, soJoist, emem.PartName);

                mark.EmemParts.Add(emem);
            }
        }

        /// <summary>
        /// Takes this joist's web rows whose Part contains "AT", in ItemKey order, and skips
        /// zero-length ones as LoadWebs does. Type is chosen by testing for "1", then "2", then
        /// "3", so "AT12" becomes SingleOutside; a name with none of these leaves Type unset. Shape
        /// 'R' gives Rectangular, and anything else Angular.
        /// </summary>
        private void LoadAxialTransferStruts(Mark mark, tblSOJoistItem soJoist)
        {
            var allStruts = from w in _webs
                            where w.ListKey == soJoist.ListKey
                                && w.MarkKey == soJoist.MarkKey
                                && w.Part.Contains("AT")
                            orderby w.ItemKey
                            select w;

            foreach (var strut in allStruts)
            {

                AxialStrut iStrut = new AxialStrut();
                double xStart, yStart, xEnd, yEnd;
                xStart = Math.Round(strut.StartX ?? 0, 3);
                yStart = Math.Round(strut.StartY ?? 0, 3);
                iStrut.StartPoint = new Point2d(xStart, yStart);
                xEnd = Math.Round(strut.EndX ?? 0, 3);
                yEnd = Math.Round(strut.EndY ?? 0, 3);
                iStrut.EndPoint = new Point2d(xEnd, yEnd);
                if (iStrut.StartPoint.DistanceTo(iStrut.EndPoint) == 0)
                {
                    Console.WriteLine("discarding AT strut {0} on mark {1}", strut.Part, mark.MarkNumber);
                    continue;
                }

                iStrut.PartName = strut.Part.Trim();
                if (iStrut.PartName.Contains("1"))
                {
                    iStrut.Type = AxialStrut.AxialStrutType.SingleOutside;
                }
                else if (iStrut.PartName.Contains("2"))
                {
                    iStrut.Type = AxialStrut.AxialStrutType.Double;
                }
                else if (iStrut.PartName.Contains("3"))
                {
                    iStrut.Type = AxialStrut.AxialStrutType.SingleInside;
                }

                var section = _sectionDictionary[strut.Section ?? 100];
                iStrut.Shape = (section.Shape ?? ' ') == 'R' ? SectionShape.Rectangular : SectionShape.Angular;
                iStrut.Thickness = Math.Round(section.Thick ?? 0, 4);
                iStrut.Leg = Math.Round(section.Leg ?? 0, 4);

                mark.AxialStruts.Add(iStrut);
            }
        }

        /// <summary>
        /// Takes this joist's bearing rows whose names start with "BP" and reads the mark header
        /// through the row's navigation properties. Holdbacks and Length are multiplied by 12 and
        /// rounded to three places; BackToBack true gives a back-to-back seat, otherwise a T-plate;
        /// BearingChord "BC" gives the bottom chord, anything else the top.
        /// </summary>
        private void LoadSeats(Mark mark, tblSOJoistItem soJoist)
        {
            var allBearingPlates = from s in _bearings
                                   where s.ListKey == soJoist.ListKey
                                       && s.MarkKey == soJoist.MarkKey
                                       && s.PartName.StartsWith("BP")
                                   select s;

            foreach (var param in allBearingPlates)
            {
                var dbMark = param.tblSOJoistItem.tblMarkHeader;
                var seat = new SeatPart();

                seat.PartName = param.PartName;
                seat.InsideDepth = Math.Round(param.InsideDepth ?? 0, 3);
                seat.InsideDepthTC = Math.Round(param.InsideDepthTC ?? 0, 3);
                seat.OutsideDepth = Math.Round(param.OutsideDepth ?? 0, 3);
                seat.OutsideDepthTC = Math.Round(param.OutsideDepthTC ?? 0, 3);
                seat.Holdback = Math.Round((param.Holdback ?? 0) * 12.0, 3);
                seat.HoldbackTC = Math.Round((param.HoldbackTC ?? 0) * 12.0, 3);
                seat.Length = Math.Round(param.Length * 12, 3);
                seat.AxialCope = Math.Round(param.AxialSeatExt ?? 0, 3);
                seat.Width = Math.Round(param.SeatWidth ?? 0, 3);
                seat.Lapped = param.LapCondition == 'L';
                seat.End = param.PartName.Contains("L") ? End.Left : End.Right;
                seat.Type = (param.BackToBack ?? false) ? SeatPart.SeatType.BackToBack : SeatPart.SeatType.TPlate;
                seat.Chord = param.BearingChord == "BC" ? Chord.Bottom : Chord.Top;
                seat.SeatDepth = param.BearingDepth ?? 0;
                // A zero or null bearing depth falls back to the header's right or left value
                // divided by 8, so 20 gives 2.5; every end other than Left reads BrngDepthR.
                if (seat.SeatDepth == 0)
                {
                    seat.SeatDepth = (seat.End != End.Left ? (dbMark.BrngDepthR ?? 0) / 8.0 : (dbMark.BrngDepthL ?? 0) / 8.0);
                }
                seat.SupportSlope = param.SupportSlope ?? 0;

                // An explicit BPXLength is multiplied by 12. Otherwise an end whose TYP code is
                // "F" uses the top-chord extension, and any other end the seat extension, both
                // divided by 8.
                if (param.BPXLength != null)
                {
                    seat.SeatExtension = param.BPXLength.Value * (double)12;
                }
                else
                {
                    if (seat.End == End.Left)
                    {
                        if (dbMark.TYPL.TrimNullable() == "F")
                        {
                            seat.SeatExtension = (dbMark.TCXL ?? 0) / 8.0;
                        }
                        else
                        {
                            seat.SeatExtension = (dbMark.SeatExtL ?? 0) / 8.0;
                        }
                    }
                    else
                    {
                        if (dbMark.TYPR.TrimNullable() == "F")
                        {
                            seat.SeatExtension = (dbMark.TCXR ?? 0) / 8.0;
                        }
                        else
                        {
                            seat.SeatExtension = (dbMark.SeatExtR ?? 0) / 8.0;
                        }
                    }
                }

                // The same stored rate changes sign by end: left is negated when its condition is
                // "F", right when its condition is "N", so a left rate of 0.5 with "F" becomes
                // -0.5.
                if (seat.End == End.Left)
                {
                    seat.PitchRate = dbMark.SeatPitchRateL ?? 0;
                    seat.PitchRate *= (dbMark.SeatPitchCondL == "F" ? -1.0 : 1.0);
                }
                else
                {
                    seat.PitchRate = dbMark.SeatPitchRateR ?? 0;
                    seat.PitchRate *= (dbMark.SeatPitchCondR == "N" ? -1.0 : 1.0);
                }

                LoadSlots(seat, soJoist, seat.PartName);
                mark.SeatParts.Add(seat);
            }
        }

        /// <summary>
        /// Location is multiplied by 12 and Width divided by 16 to four places, so 9 gives 0.5625;
        /// a zero or null Length takes the width. 'N' means near, 'F' far, and any other code, null
        /// included, means both sides.
        /// </summary>
        private void LoadSlots(ISlottedPart part, tblSOJoistItem soJoist, string partNameFilter)
        {
            var allSlots = from s in _slots
                           where s.ListKey == soJoist.ListKey
                               && s.MarkKey == soJoist.MarkKey
                               && s.PartName == partNameFilter
                           select s;

            foreach (var param in allSlots)
            {
                var slot = new Slot();
                slot.Location = Math.Round((param.Location ?? 0) * 12.0, 3);
                slot.Width = Math.Round(((Double)(param.Width ?? 0)) / 16.0, 4);
                slot.Length = Math.Round(param.Length ?? 0, 3);
                if (slot.Length == 0)
                {
                    slot.Length = slot.Width;
                }
                slot.Gage = Math.Round(param.Gage ?? 0, 3);
                if (param.NearFarBoth == 'N')
                {
                    slot.Side = Side.Near;
                }
                else if (param.NearFarBoth == 'F')
                {
                    slot.Side = Side.Far;
                }
                else
                {
                    slot.Side = Side.Both;
                }

                part.Slots.Add(slot);
            }
        }

        /// <summary>
        /// Rows are read in ItemKey order, with GHMin as Length, GVMin as Width and Location
        /// multiplied by 12. A plate is added only when both sizes are positive and an outline
        /// could be computed.
        /// </summary>
        private void LoadGussetPlates(Mark mark, tblSOJoistItem soJoist)
        {
            var gPlates = from p in _plates
                          where p.ListKey == soJoist.ListKey
                              && p.MarkKey == soJoist.MarkKey
                          orderby p.ItemKey
                          select p;

            foreach (var param in gPlates)
            {
                var gp = new GussetPlate();
                gp.Length = param.GHMin ?? 0;
                gp.Width = param.GVMin ?? 0;
                gp.Location = (param.Location ?? 0) * 12.0;
                gp.Chord = param.Chord == "TC" ? Chord.Top : Chord.Bottom;
                gp.IsDoubleSkewed = param.DoubleSkew ?? false;
                // Any non-zero skew marks the plate as skewed; a null skew gives amount 0.
                gp.IsSkewed = (param.Skew != null && param.Skew.Value != 0);
                gp.SkewAmount = param.Skew != null ? param.Skew.Value : 0;
                gp.Name = param.Mark;
                gp.WebName = param.WebName.TrimNullable();

                if (gp.Length > 0 && gp.Width > 0)
                {
                    var points = GetGussetPlatePoints(mark, gp);
                    if (points != null)
                    {
                        gp.Points.AddRange(points);
                        mark.GussetPlates.Add(gp);
                    }
                }
            }
        }

        /// <summary>
        /// When exactly one web carries the plate's WebName, the outline follows that web; with
        /// none it spans the chord. SingleOrDefault throws when two webs share the name.
        /// </summary>
        internal static IEnumerable<Point2d> GetGussetPlatePoints(Mark mark, GussetPlate gussetPlate)
        {
            var web = mark.WebParts.Where(w => w.PartName == gussetPlate.WebName).SingleOrDefault();

            if (web != null)
            {
                return GetSingleWebGussetPlatePoints(mark, gussetPlate, web);
            }
            else
            {
                return GetMultiWebGussetPlatePoints(mark, gussetPlate);
            }
        }

        /// <summary>
        /// Swaps Length and Width on the plate passed in, so calling this twice on the same plate
        /// swaps them back. The web direction is made to point away from the plate's chord, and the
        /// outer edge lies Length + 0.75 along it, less half the skew for a single skew: Length 6
        /// and skew 1 give 6.75 - 0.5 = 6.25. Returns the chord point, both outer corners, then the
        /// other chord point.
        /// </summary>
        internal static IEnumerable<Point2d> GetSingleWebGussetPlatePoints(Mark mark, GussetPlate gussetPlate, WebPart web)
        {
            var length = gussetPlate.Length;
            gussetPlate.Length = gussetPlate.Width;
            gussetPlate.Width = length;

            Vector2d webVector;
            var chord = mark.GetWebStartChord(web);
            if (chord == Chord.Top && gussetPlate.Chord == Chord.Top
                || chord == Chord.Bottom && gussetPlate.Chord == Chord.Bottom)
            {
                webVector = new Vector2d(web.ActualEndPoint.X - web.ActualStartPoint.X, web.ActualEndPoint.Y - web.ActualStartPoint.Y);
            }
            else
            {
                webVector = new Vector2d(web.ActualStartPoint.X - web.ActualEndPoint.X, web.ActualStartPoint.Y - web.ActualEndPoint.Y);
            }
            webVector = webVector.GetUnit();
            // Rotating (x, y) to (-y, x) gives the direction across the web, along which the
            // plate's width is laid out.
            var gussetVector = new Vector2d(-webVector.Y, webVector.X);

            gussetVector = gussetVector.GetUnit();

            var location = gussetPlate.Location;
            var loc = new Point2d(location, mark.GetChordYAtXDist(gussetPlate.Chord, location, false) ?? 0);

            var overhang = gussetPlate.Length + 3.0 / 4.0;
            if (gussetPlate.IsSkewed && !gussetPlate.IsDoubleSkewed)
            {
                overhang -= (0.5 * gussetPlate.SkewAmount);
            }

            var gpOuter = new Point2d(loc.X + overhang * webVector.X, loc.Y + overhang * webVector.Y);

            var so1 = new Point2d(gpOuter.X - (gussetVector.X * 0.5 * gussetPlate.Width), gpOuter.Y - (gussetVector.Y * 0.5 * gussetPlate.Width));
            var so2 = new Point2d(gpOuter.X + (gussetVector.X * 0.5 * gussetPlate.Width), gpOuter.Y + (gussetVector.Y * 0.5 * gussetPlate.Width));
            // Only the x component of the cross direction is used to choose the chord part under
            // each side of the plate.
            var a1 = gussetPlate.Location - gussetVector.X * 0.5 * gussetPlate.Width;
            var c1 = mark.GetChordPartAtXDist(gussetPlate.Chord, a1, true);
            var ls1 = new LineSegment { StartPoint = so1, EndPoint = new Point2d(so1.X + webVector.X, so1.Y + webVector.Y) };
            var p1 = ls1.FindIntersectionPoint(c1);


            var a2 = gussetPlate.Location + gussetVector.X * 0.5 * gussetPlate.Width;
            var c2 = mark.GetChordPartAtXDist(gussetPlate.Chord, a2, true);
            var ls2 = new LineSegment { StartPoint = so2, EndPoint = new Point2d(so2.X + webVector.X, so2.Y + webVector.Y) };
            var p2 = ls2.FindIntersectionPoint(c2);

            return new[] { p1, so1, so2, p2 };
        }

        /// <summary>
        /// Centred on Location and spanning Length, so Location 60 and Length 10 run from x 55 to
        /// 65. The chord-side edge follows the chord, with ridge points added when skewed, and the
        /// far edge is offset by Width into the joist. Returns null when the chord has no height at
        /// either end.
        /// </summary>
        internal static IEnumerable<Point2d> GetMultiWebGussetPlatePoints(Mark mark, GussetPlate gussetPlate)
        {
            var startX = gussetPlate.Location - 0.5 * gussetPlate.Length;
            var endX = gussetPlate.Location + 0.5 * gussetPlate.Length;
            var points = new List<Point2d>();

            var startY = mark.GetChordYAtXDist(gussetPlate.Chord, startX, true);
            if (startY == null)
            {
                return null;
            }
            var startPoint = new Point2d(startX, startY.Value);
            points.Add(startPoint);

            if (gussetPlate.IsSkewed || gussetPlate.IsDoubleSkewed)
            {
                var ridgePoints = mark.GetChordRidgePoints(gussetPlate.Chord, startX, endX, false);
                foreach (var p in ridgePoints)
                {
                    points.Add(p);
                }
            }

            var yVal = mark.GetChordYAtXDist(gussetPlate.Chord, endX, true);
            if (yVal == null)
            {
                return null;
            }
            var endPoint = new Point2d(endX, yVal.Value);
            points.Add(endPoint);

            // Points run along the chord from left to right and then back along the offset edge,
            // so they trace the outline in order.
            if (gussetPlate.Chord == Chord.Top) // using y+ up
            {
                points.Add(new Point2d(endPoint.X, endPoint.Y - gussetPlate.Width));
                points.Add(new Point2d(startPoint.X, startPoint.Y - gussetPlate.Width));
            }
            else if (gussetPlate.Chord == Chord.Bottom)
            {
                points.Add(new Point2d(endPoint.X, endPoint.Y + gussetPlate.Width));
                points.Add(new Point2d(startPoint.X, startPoint.Y + gussetPlate.Width));
            }

            return points;
        }

        /// <summary>
        /// Only one splice per joist is read, and only when a location is stored; the location is
        /// multiplied by 12 and a null designation becomes empty. Plates are generated before the
        /// splice is added to the mark.
        /// </summary>
        private void LoadFieldSplices(Mark mark, tblSOJoistItem soJoist, short plantId)
        {
            if (soJoist.FieldSpliceLocation != null)
            {
                var splice = new FieldSplice
                {
                    Designation = soJoist.FieldSpliceDesignation ?? String.Empty,
                    Location = soJoist.FieldSpliceLocation.Value * 12.0,
                };

                LoadSplicePlates(mark, splice, plantId);

                mark.FieldSplices.Add(splice);
            }
        }

        /// <summary>
        /// A standard splice for this plant and designation supplies table dimensions; otherwise
        /// the generic sizes are derived from the chord legs and gap. Plate numbers come from
        /// Plates.Count + 1, so numbering continues from the top-chord plates into the bottom-chord
        /// ones.
        /// </summary>
        private void LoadSplicePlates(Mark mark, FieldSplice splice, short plantId)
        {
            tblStandardFieldSplice standardSplice;
            if (_spliceDictionary.TryGetValue(GetFieldSpliceKey(plantId, splice.Designation), out standardSplice))
            {
                LoadStandardTopChordSplicePlates(mark, splice, standardSplice);
                LoadStandardBottomChordSplicePlates(mark, splice, standardSplice);
            }
            else
            {
                LoadGenericTopChordSplicePlates(mark, splice);
                LoadGenericBottomChordSplicePlates(mark, splice);
            }
        }

        /// <summary>
        /// Half of TCLength is used as the widthwise plate thickness, so 1.0 gives 0.5; the
        /// lengthwise plates sit just outside those.
        /// </summary>
        internal static void LoadStandardTopChordSplicePlates(Mark mark, FieldSplice splice, OE2DB.IFieldSplice standardSplice)
        {
            var widthwisePlateThickness = (Double)(standardSplice.TCLength / 2.0M);
            var plateHeight = GetGenericTopChordSplicePlateHeight(mark, splice.Location);
            LoadTopChordLengthwiseSplicePlates(mark, splice, plateHeight, widthwisePlateThickness);
            LoadTopChordWidthwiseSplicePlates(mark, splice, widthwisePlateThickness);
        }

        /// <summary>
        /// Uses a fixed thickness of 1 for the widthwise plates.
        /// </summary>
        internal static void LoadGenericTopChordSplicePlates(Mark mark, FieldSplice splice)
        {
            var plateHeight = GetGenericTopChordSplicePlateHeight(mark, splice.Location);
            LoadTopChordLengthwiseSplicePlates(mark, splice, plateHeight, 1);
            LoadTopChordWidthwiseSplicePlates(mark, splice, 1);
        }

        /// <summary>
        /// Height is the vertical leg of the top-chord part at the location plus 2.5.
        /// </summary>
        internal static double GetGenericTopChordSplicePlateHeight(Mark mark, double location)
        {
            var part = mark.GetChordPartAtXDist(Chord.Top, location);
            return part.VerticalLeg + 2.5;
        }

        /// <summary>
        /// Places one plate on each side of the widthwise plates: at location 100 with thickness
        /// 0.5 and height 4.5, the left plate spans 95.0 to 99.5 and the right 100.5 to 105.0.
        /// Plate thickness is the mark's chord gap.
        /// </summary>
        internal static void LoadTopChordLengthwiseSplicePlates(Mark mark, FieldSplice splice, double plateHeight, double widthwisePlateThickness)
        {
            double startX, endX;
            var height = plateHeight;

            startX = splice.Location - widthwisePlateThickness - height;
            endX = splice.Location - widthwisePlateThickness;
            splice.Plates.Add(GetTopChordLengthwiseSplicePlate(splice.Plates.Count + 1, mark, plateHeight, mark.ChordGap, startX, endX));

            startX = splice.Location + widthwisePlateThickness;
            endX = splice.Location + widthwisePlateThickness + height;
            splice.Plates.Add(GetTopChordLengthwiseSplicePlate(splice.Plates.Count + 1, mark, plateHeight, mark.ChordGap, startX, endX));
        }

        /// <summary>
        /// Width is both horizontal legs plus the gap plus 1, so legs 2 with gap 1 give 6; the two
        /// plates are centred half a thickness either side of the location and therefore meet
        /// there.
        /// </summary>
        internal static void LoadTopChordWidthwiseSplicePlates(Mark mark, FieldSplice splice, double thickness)
        {
            var part = mark.GetChordPartAtXDist(Chord.Top, splice.Location);
            var width = (part.HorizontalLeg * 2) + mark.ChordGap + 1;
            var height = GetGenericTopChordSplicePlateHeight(mark, splice.Location);

            splice.Plates.Add(GetTopChordWidthwiseSplicePlate(splice.Plates.Count + 1, mark, splice.Location - (0.5 * thickness), height, width, thickness));
            splice.Plates.Add(GetTopChordWidthwiseSplicePlate(splice.Plates.Count + 1, mark, splice.Location + (0.5 * thickness), height, width, thickness));
        }

        /// <summary>
        /// Follows the chord's ridge points from startX to endX moved 0.5 down, then the same
        /// points reversed and moved a further height down, which closes the outline; Length and
        /// Width are both the height.
        /// </summary>
        internal static FieldSplicePlate GetTopChordLengthwiseSplicePlate(int plateNumber, Mark mark, double height, double thickness, double startX, double endX)
        {
            FieldSplicePlate plate = new FieldSplicePlate
            {
                Chord = Chord.Top,
                PlateNumber = plateNumber,
                Length = height,
                Width = height,
                Thickness = thickness,
            };

            var offset = -0.5;
            var ridgePoints = mark.GetChordRidgePoints(Chord.Top, startX, endX, true);
            var offset2 = new Vector2d(0, offset);

            foreach (var p in ridgePoints)
            {
                plate.Points.Add((Point3d)(p + offset2));
            }
            offset2 = new Vector2d(0, offset - height);
            foreach (var p in ridgePoints.Reverse())
            {
                plate.Points.Add((Point3d)(p + offset2));
            }
            return plate;
        }

        /// <summary>
        /// A rectangle in the plane x = xDist, from 0.5 above the chord down by the height,
        /// spanning z from +width/2 to -width/2; Value throws when the chord has no height at
        /// xDist.
        /// </summary>
        internal static FieldSplicePlate GetTopChordWidthwiseSplicePlate(int plateNumber, Mark mark, double xDist, double height, double width, double thickness)
        {
            FieldSplicePlate plate = new FieldSplicePlate
            {
                PlateNumber = plateNumber,
                Chord = Chord.Top,
                Length = height,
                Width = width,
                Thickness = thickness,
            };

            ChordPart cs;
            var y = mark.GetChordYAtXDist(Chord.Top, xDist, out cs, false).Value;
            var offset = 0.5;

            var y1 = y + offset;
            var y2 = y1 - height;

            var halfWidth = 0.5 * width;
            var negativeHalfWidth = -halfWidth;
            
            var p1 = new Point3d(xDist, y1, halfWidth);
            var p2 = new Point3d(xDist, y1, negativeHalfWidth);
            var p3 = new Point3d(xDist, y2, negativeHalfWidth);
            var p4 = new Point3d(xDist, y2, halfWidth);
            
            plate.Points.AddRange(new[] { p1, p2, p3, p4 });
            return plate;
        }

        /// <summary>
        /// The horizontal plates are centred on the location across BPH1L + BPH2L: the first pair
        /// starts at the left edge and the second pair starts BPH1L further on, each pair with a
        /// near plate and a far plate. The two vertical plates sit end to end across BPV1L + BPV2L,
        /// so lengths 6 and 6 at location 100 span 94 to 100 and 100 to 106.
        /// </summary>
        internal static void LoadStandardBottomChordSplicePlates(Mark mark, FieldSplice splice, BimLibrary.OE2DB.IFieldSplice standardSplice)
        {
            double startX, yOffset, length, width, thickness, offset;

            offset = (Double)((standardSplice.BPH1L ?? 0.0M) + (standardSplice.BPH2L ?? 0.0M));
            startX = splice.Location - (offset / 2.0);
            if (standardSplice.BPH1L != null)
            {
                // left horizontal plate on chord -- should be same as right since we only double up in the middle
                length = (Double)standardSplice.BPH1L.Value;
                width = (Double)standardSplice.BPH1W.Value;
                thickness = (Double)standardSplice.BPH1T.Value;
                yOffset = (Double)standardSplice.BPHO;
                splice.Plates.Add(GetBottomChordHorizontalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness, Side.Near));
                splice.Plates.Add(GetBottomChordHorizontalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness, Side.Far));
            }
            if (standardSplice.BPH2L != null)
            {
                // middle horizontal plates
                startX = (splice.Location - (offset / 2.0)) + (Double)(standardSplice.BPH1L ?? 0.0M);
                length = (Double)standardSplice.BPH2L.Value;
                width = (Double)standardSplice.BPH2W.Value;
                thickness = (Double)standardSplice.BPH2T.Value;
                yOffset = (Double)standardSplice.BPHO.Value;
                splice.Plates.Add(GetBottomChordHorizontalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness, Side.Near));
                splice.Plates.Add(GetBottomChordHorizontalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness, Side.Far));
            }

            // two vertical plates
            offset = (Double)(standardSplice.BPV1L + standardSplice.BPV2L);

            yOffset = (Double)standardSplice.BPVO;

            startX = splice.Location - (offset / 2.0);
            length = (Double)standardSplice.BPV1L;
            width = (Double)standardSplice.BPV1W;
            thickness = (Double)standardSplice.BPV1T;
            splice.Plates.Add(GetBottomChordVerticalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness));

            
            startX = (splice.Location - (offset / 2.0)) + (Double)standardSplice.BPV1L;
            length = (Double)standardSplice.BPV2L;
            width = (Double)standardSplice.BPV2W;
            thickness = (Double)standardSplice.BPV2T;
            splice.Plates.Add(GetBottomChordVerticalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness));
        }

        /// <summary>
        /// Length is twice (vertical leg + 2.5) plus 2, so leg 2 gives 11. At location 100, near
        /// and far horizontal plates cover 89 to 100 and 100 to 111 at z offset 1, and vertical
        /// plates of height leg + 3 cover the same spans 0.5 above the chord.
        /// </summary>
        internal static void LoadGenericBottomChordSplicePlates(Mark mark, FieldSplice splice)
        {
            double startX, yOffset, length, width, height, thickness;
            var part = mark.GetChordPartAtXDist(Chord.Bottom, splice.Location);
        
            length = 2 * (part.VerticalLeg + 2.5) + 2;
            width = (part.HorizontalLeg + 1);
            height = (part.VerticalLeg + 3);
            thickness = mark.ChordGap; // on the standard ones, it comes from CMF data
            // BPVO is always .5 with the generics

            // horizontal plates
            yOffset = 1.0;
            startX = splice.Location - length;
            splice.Plates.Add(GetBottomChordHorizontalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness, Side.Near));
            splice.Plates.Add(GetBottomChordHorizontalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness, Side.Far));
            startX = splice.Location;
            splice.Plates.Add(GetBottomChordHorizontalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness, Side.Near));
            splice.Plates.Add(GetBottomChordHorizontalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, width, thickness, Side.Far));
           
            // vertical plates
            yOffset = 0.5;
            startX = splice.Location - length;
            splice.Plates.Add(GetBottomChordVerticalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, height, thickness));
            startX = splice.Location;
            splice.Plates.Add(GetBottomChordVerticalSplicePlate(splice.Plates.Count + 1, mark, startX, yOffset, length, height, thickness));
        }

        /// <summary>
        /// Corners sit at startX and startX + length, each half a thickness below the chord height
        /// there. z runs from the offset out by the width, positive for near and negative for far,
        /// so offset 1 and width 3 give 1 to 4 near and -1 to -4 far.
        /// </summary>
        internal static FieldSplicePlate GetBottomChordHorizontalSplicePlate(int plateNumber, Mark mark, double startX, double centerLineOffset, double length, double width, double thickness, Side side)
        {
            FieldSplicePlate plate = new FieldSplicePlate
            {
                Chord = Chord.Bottom,
                PlateNumber = plateNumber,
                Length = length,
                Width = width,
                Thickness = thickness,
            };

            var endX = startX + length;
            var y1 = mark.GetChordYAtXDist(Chord.Bottom, startX).Value - (0.5 * thickness);
            var y2 = mark.GetChordYAtXDist(Chord.Bottom, endX).Value - (0.5 * thickness);
            
            var offsetMultiplier = side == Side.Near ? 1 : -1;
            
            var zInner = offsetMultiplier * centerLineOffset;
            var zOuter = (offsetMultiplier * centerLineOffset) + (offsetMultiplier * width);
           
            plate.Points.Add(new Point3d(startX, y1, zOuter)); 
            plate.Points.Add(new Point3d(startX, y1, zInner));
            plate.Points.Add(new Point3d(endX, y2, zInner));
            plate.Points.Add(new Point3d(endX, y2, zOuter));

            return plate;
        }

        /// <summary>
        /// Lies in the z = 0 plane; the lower edge is the offset above the chord height at each end
        /// and the upper edge is the height above that, so the plate tilts with the chord between
        /// its two ends.
        /// </summary>
        internal static FieldSplicePlate GetBottomChordVerticalSplicePlate(int plateNumber, Mark mark, double startX, double offset, double length, double height, double thickness)
        {
            FieldSplicePlate plate = new FieldSplicePlate
            {
                Chord = Chord.Bottom,
                PlateNumber = plateNumber,
                Length = length,
                Width = height,
                Thickness = thickness,
            };

            var endX = startX + length;
            var y1 = mark.GetChordYAtXDist(Chord.Bottom, startX).Value + offset;
            var y2 = y1 + height;

            var y3 = mark.GetChordYAtXDist(Chord.Bottom, endX).Value + offset;
            var y4 = y3 + height;
            
            var z = 0.0;
            
            plate.Points.Add(new Point3d(startX, y1, z));
            plate.Points.Add(new Point3d(startX, y2, z));
            plate.Points.Add(new Point3d((startX + length), y4, z));
            plate.Points.Add(new Point3d((startX + length), y3, z));

            return plate;
        }

        /// <summary>
        /// A failed match sets all three outputs to 0. The digit counts in the pattern keep every
        /// group within short range, so Int16.Parse cannot overflow.
        /// </summary>
        internal static void ParseJobNumber(string jobNumber, out short territory, out short year, out short quoteNumber, bool isOe2 = false)
        {
            Text.Match match = JobNumberRegex.Match(jobNumber);

            if (match.Success)
            {
                territory = Int16.Parse(match.Groups["Territory"].Value);
                year = Int16.Parse(match.Groups["Year"].Value);
                quoteNumber = Int16.Parse(match.Groups["Quote"].Value);
                if (isOe2)
                {
                    year = Get4DigitYear(year);
                }
            }
            else
            {
                territory = year = quoteNumber = 0;
            }
        }

        /// <summary>
        /// Keeps the last two digits and compares them with the clock's two-digit year: more than
        /// five ahead falls in the previous century. With the clock at two-digit year 30, input 35
        /// stays in the current century while 36 moves back one.
        /// </summary>
        public static short Get4DigitYear(short year)
        {
            year %= 100;
            var currentYear = DateTime.Now.Year;
            var twoDigitYear = currentYear % 100;
            var century = DateTime.Now.Year - twoDigitYear;
            int fourDigitYear;
            if (year > twoDigitYear + 5)
            {
                fourDigitYear = century - 100 + year;
            }
            else
            {
                fourDigitYear = century + year;
            }
            return (short)fourDigitYear;
        }

        /// <summary>
        /// Joins the plant id and designation with a comma, so plant 12 and designation "FS1" give
        /// "12,FS1", the same form used when filling the splice dictionary.
        /// </summary>
        private static string GetFieldSpliceKey(short plantId, string designation)
        {
            return String.Format("{0},{1}", plantId, designation);
        }
        #endregion Method

        #region Static Members
        /// <summary>
        /// Only the keys are read; the values are never used.
        /// </summary>
        internal static readonly Dictionary<string, string> JoistSubs = new Dictionary<string, string>
        {
            { "2.5K1", String.Empty },
            { "2.5K2", String.Empty },
            { "2.5K3", String.Empty },
            { "2.5VS1", String.Empty },
            { "2.5VS2", String.Empty },
            { "2.5VS3", String.Empty },
            { "2.5VS4", String.Empty },
            { "2.5VS5", String.Empty },
            { "2.5VS6", String.Empty },
            { "2.5VS7", String.Empty },
            { "2.5VS8", String.Empty },
            { "3VS1", String.Empty },
            { "5VS1", String.Empty },
            { "5VS2", String.Empty },
            { "5VS3", String.Empty },
            { "5VS4", String.Empty },
        };

        /// <summary>
        /// Exact, case-sensitive key match, so callers must pass a trimmed designation, as
        /// LoadMarkData does; a null designation makes ContainsKey throw ArgumentNullException.
        /// </summary>
        internal static bool IsJoistSubDesignation(string designation)
        {
            return JoistSubs.ContainsKey(designation);
        }
        #endregion Static Members
    }
}
