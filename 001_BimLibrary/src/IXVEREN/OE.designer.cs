namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using System.Collections;

	public class MarkComparer : IEqualityComparer<tblMarkHeader>
	{
		public bool Equals(tblMarkHeader x, tblMarkHeader y)
		{
			return x.MarkNumber == y.MarkNumber;
		}

		public int GetHashCode(tblMarkHeader obj)
		{
			return obj.MarkNumber.GetHashCode();
		}
	}

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="OE")]
	public class OEDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public OEDataContext() : 
				base(global::BimLibrary.Properties.Settings.Default.OEConnectionString, mappingSource)
		{
		}

		public OEDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public OEDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public OEDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public OEDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        public Table<tblAddInfo> tblAddInfos
		{
			get
			{
                return this.GetTable<tblAddInfo>();
			}
		}

        public Table<tblZValue> tblZValues
        {
            get
            {
                return this.GetTable<tblZValue>();
            }
        }

        public Table<tblAddReqData> tblAddReqDatas
		{
			get
			{
                return this.GetTable<tblAddReqData>();
			}
		}

        public Table<tblAxialTransfer> tblAxialTransfers
		{
			get
			{
                return this.GetTable<tblAxialTransfer>();
			}
		}

        public Table<tblBaseMetalThickness> tblBaseMetalThicknesses
		{
			get
			{
                return this.GetTable<tblBaseMetalThickness>();
			}
		}

        public Table<tblBridgingClipLocation> tblBridgingClipLocations
		{
			get
			{
                return this.GetTable<tblBridgingClipLocation>();
			}
		}

        public Table<tblBridgingClip> tblBridgingClips
		{
			get
			{
                return this.GetTable<tblBridgingClip>();
			}
		}

        public Table<tblChordData> tblChordDatas
		{
			get
			{
                return this.GetTable<tblChordData>();
			}
		}

        public Table<tblComposite> tblComposites
		{
			get
			{
                return this.GetTable<tblComposite>();
			}
		}

        public Table<tblConfig> tblConfigs
		{
			get
			{
                return this.GetTable<tblConfig>();
			}
		}

        public Table<tblContBrdgHole> tblContBrdgHoles
		{
			get
			{
                return this.GetTable<tblContBrdgHole>();
			}
		}

        public Table<tblDeckAcc> tblDeckAccs
		{
			get
			{
                return this.GetTable<tblDeckAcc>();
			}
		}

        public Table<tblDeckAccessoryCategory> tblDeckAccessoryCategories
		{
			get
			{
                return this.GetTable<tblDeckAccessoryCategory>();
			}
		}

        public Table<tblDeckAccessoryInventory> tblDeckAccessoryInventories
		{
			get
			{
                return this.GetTable<tblDeckAccessoryInventory>();
			}
		}

        public Table<tblDeckAccessoryMark> tblDeckAccessoryMarks
		{
			get
			{
                return this.GetTable<tblDeckAccessoryMark>();
			}
		}

        public Table<tblDeckBundle> tblDeckBundles
		{
			get
			{
                return this.GetTable<tblDeckBundle>();
			}
		}

        public Table<tblDeckDefaultPaint> tblDeckDefaultPaints
		{
			get
			{
                return this.GetTable<tblDeckDefaultPaint>();
			}
		}

        public Table<tblDeckListHistory> tblDeckListHistories
		{
			get
			{
                return this.GetTable<tblDeckListHistory>();
			}
		}

        public Table<tblDeckList> tblDeckLists
		{
			get
			{
                return this.GetTable<tblDeckList>();
			}
		}

        public Table<tblDeckMasterBundle> tblDeckMasterBundles
		{
			get
			{
                return this.GetTable<tblDeckMasterBundle>();
			}
		}

        public Table<tblDeckMasterSheet> tblDeckMasterSheets
		{
			get
			{
                return this.GetTable<tblDeckMasterSheet>();
			}
		}

        public Table<tblDeckMasterType> tblDeckMasterTypes
		{
			get
			{
                return this.GetTable<tblDeckMasterType>();
			}
		}

        public Table<tblDeckSheet> tblDeckSheets
		{
			get
			{
                return this.GetTable<tblDeckSheet>();
			}
		}

        public Table<tblDeckSymbol> tblDeckSymbols
		{
			get
			{
                return this.GetTable<tblDeckSymbol>();
			}
		}

        public Table<tblDeflectionLimit> tblDeflectionLimits
		{
			get
			{
                return this.GetTable<tblDeflectionLimit>();
			}
		}

        public Table<tblDivisionData> tblDivisionDatas
		{
			get
			{
                return this.GetTable<tblDivisionData>();
			}
		}

        public Table<tblESFR> tblESFRs
		{
			get
			{
                return this.GetTable<tblESFR>();
			}
		}

        public Table<tblFiller> tblFillers
		{
			get
			{
                return this.GetTable<tblFiller>();
			}
		}

        public Table<tblFMApprovedDeck> tblFMApprovedDecks
		{
			get
			{
                return this.GetTable<tblFMApprovedDeck>();
			}
		}

        public Table<tblHalfPanel> tblHalfPanels
		{
			get
			{
                return this.GetTable<tblHalfPanel>();
			}
		}

        public Table<tblICCDeck> tblICCDecks
		{
			get
			{
                return this.GetTable<tblICCDeck>();
			}
		}

        public Table<tblInitial> tblInitials
		{
			get
			{
                return this.GetTable<tblInitial>();
			}
		}

        public Table<tblJobDeletionHistory> tblJobDeletionHistories
		{
			get
			{
                return this.GetTable<tblJobDeletionHistory>();
			}
		}

        public Table<tblJobHeader> tblJobHeaders
		{
			get
			{
                return this.GetTable<tblJobHeader>();
			}
		}

        public Table<tblJobHistory> tblJobHistories
		{
			get
			{
                return this.GetTable<tblJobHistory>();
			}
		}

        public Table<tblJobType> tblJobTypes
		{
			get
			{
                return this.GetTable<tblJobType>();
			}
		}

        public Table<tblJoistType> tblJoistTypes
		{
			get
			{
                return this.GetTable<tblJoistType>();
			}
		}

        public Table<tblListHeader> tblListHeaders
		{
			get
			{
                return this.GetTable<tblListHeader>();
			}
		}

        public Table<tblListHistory> tblListHistories
		{
			get
			{
                return this.GetTable<tblListHistory>();
			}
		}

        public Table<tblListWood> tblListWoods
		{
			get
			{
                return this.GetTable<tblListWood>();
			}
		}

        public Table<tblLoadAddBend> tblLoadAddBends
		{
			get
			{
                return this.GetTable<tblLoadAddBend>();
			}
		}

        public Table<tblLoadAxialEnd> tblLoadAxialEnds
		{
			get
			{
                return this.GetTable<tblLoadAxialEnd>();
			}
		}

        public Table<tblLoadConcBCH> tblLoadConcBCHes
		{
			get
			{
                return this.GetTable<tblLoadConcBCH>();
			}
		}

        public Table<tblLoadConcBCL> tblLoadConcBCLs
		{
			get
			{
                return this.GetTable<tblLoadConcBCL>();
			}
		}

        public Table<tblLoadConcBCV> tblLoadConcBCVs
		{
			get
			{
                return this.GetTable<tblLoadConcBCV>();
			}
		}

        public Table<tblLoadConcTCH> tblLoadConcTCHes
		{
			get
			{
                return this.GetTable<tblLoadConcTCH>();
			}
		}

        public Table<tblLoadConcTCL> tblLoadConcTCLs
		{
			get
			{
                return this.GetTable<tblLoadConcTCL>();
			}
		}

        public Table<tblLoadConcTCV> tblLoadConcTCVs
		{
			get
			{
                return this.GetTable<tblLoadConcTCV>();
			}
		}

        public Table<tblLoadDescription> tblLoadDescriptions
		{
			get
			{
                return this.GetTable<tblLoadDescription>();
			}
		}

        public Table<tblLoadDrift> tblLoadDrifts
		{
			get
			{
                return this.GetTable<tblLoadDrift>();
			}
		}

        public Table<tblLoadMisc> tblLoadMiscs
		{
			get
			{
                return this.GetTable<tblLoadMisc>();
			}
		}

        public Table<tblLoadSegment> tblLoadSegments
		{
			get
			{
                return this.GetTable<tblLoadSegment>();
			}
		}

        public Table<tblLoadUniformBC> tblLoadUniformBCs
		{
			get
			{
                return this.GetTable<tblLoadUniformBC>();
			}
		}

        public Table<tblLoadUniformDW> tblLoadUniformDWs
		{
			get
			{
                return this.GetTable<tblLoadUniformDW>();
			}
		}

        public Table<tblLoadUniformSingle> tblLoadUniformSingles
		{
			get
			{
                return this.GetTable<tblLoadUniformSingle>();
			}
		}

        public Table<tblLoadUniformTC> tblLoadUniformTCs
		{
			get
			{
                return this.GetTable<tblLoadUniformTC>();
			}
		}

        public Table<tblLoadUniformUplift> tblLoadUniformUplifts
		{
			get
			{
                return this.GetTable<tblLoadUniformUplift>();
			}
		}

        public Table<tblLoadUpliftSegment> tblLoadUpliftSegments
		{
			get
			{
                return this.GetTable<tblLoadUpliftSegment>();
			}
		}

        public Table<tblMarkHeader> tblMarkHeaders
        {
            get
            {
                return this.GetTable<tblMarkHeader>();
            }
        }

        public Table<tblMarkTime> tblMarkTimes
        {
            get
            {
                return this.GetTable<tblMarkTime>();
            }
        }

        public Table<tblMarkWood> tblMarkWoods
        {
            get
            {
                return this.GetTable<tblMarkWood>();
            }
        }

        public Table<tblPaint> tblPaints
		{
			get
			{
                return this.GetTable<tblPaint>();
			}
		}

        public Table<tblPitchBC> tblPitchBCs
		{
			get
			{
                return this.GetTable<tblPitchBC>();
			}
		}

        public Table<tblPitchTC> tblPitchTCs
		{
			get
			{
                return this.GetTable<tblPitchTC>();
			}
		}

        public Table<tblQuoteBridging> tblQuoteBridgings
		{
			get
			{
                return this.GetTable<tblQuoteBridging>();
			}
		}

        public Table<tblRemark> tblRemarks
		{
			get
			{
                return this.GetTable<tblRemark>();
			}
		}

        public Table<tblRunOption> tblRunOptions
		{
			get
			{
                return this.GetTable<tblRunOption>();
			}
		}

        public Table<tblSalesBridging> tblSalesBridgings
		{
			get
			{
                return this.GetTable<tblSalesBridging>();
			}
		}

        public Table<tblScrewProperty> tblScrewProperties
		{
			get
			{
                return this.GetTable<tblScrewProperty>();
			}
		}

        public Table<tblSection> tblSections
		{
			get
			{
                return this.GetTable<tblSection>();
			}
		}

        public Table<tblSectionDescription> tblSectionDescriptions
		{
			get
			{
                return this.GetTable<tblSectionDescription>();
			}
		}

        public Table<tblShopBridging> tblShopBridgings
		{
			get
			{
                return this.GetTable<tblShopBridging>();
			}
		}

        public Table<tblSOBearingPart> tblSOBearingParts
		{
			get
			{
                return this.GetTable<tblSOBearingPart>();
			}
		}

        public Table<tblSOBearingSlot> tblSOBearingSlots
		{
			get
			{
                return this.GetTable<tblSOBearingSlot>();
			}
		}

        public Table<tblSOBridgingClip> tblSOBridgingClips
		{
			get
			{
                return this.GetTable<tblSOBridgingClip>();
			}
		}

        public Table<tblSOBridgingItem> tblSOBridgingItems
		{
			get
			{
                return this.GetTable<tblSOBridgingItem>();
			}
		}

        public Table<tblSOChordSegment> tblSOChordSegments
		{
			get
			{
                return this.GetTable<tblSOChordSegment>();
			}
		}

        public Table<tblSOCode> tblSOCodes
		{
			get
			{
                return this.GetTable<tblSOCode>();
			}
		}

        public Table<tblSOCutPart> tblSOCutParts
		{
			get
			{
                return this.GetTable<tblSOCutPart>();
			}
		}

        public Table<tblSoCutPartHole> tblSoCutPartHoles
		{
			get
			{
                return this.GetTable<tblSoCutPartHole>();
			}
		}

        public Table<tblSODeck> tblSODecks
		{
			get
			{
                return this.GetTable<tblSODeck>();
			}
		}

        public Table<tblSODeckAccessory> tblSODeckAccessories
		{
			get
			{
                return this.GetTable<tblSODeckAccessory>();
			}
		}

        public Table<tblSODeckBundleNote> tblSODeckBundleNotes
		{
			get
			{
                return this.GetTable<tblSODeckBundleNote>();
			}
		}

        public Table<tblSODeckBundle> tblSODeckBundles
		{
			get
			{
                return this.GetTable<tblSODeckBundle>();
			}
		}

        public Table<tblSODeckCode> tblSODeckCodes
		{
			get
			{
                return this.GetTable<tblSODeckCode>();
			}
		}

        public Table<tblSODeckNote> tblSODeckNotes
		{
			get
			{
                return this.GetTable<tblSODeckNote>();
			}
		}

        public Table<tblSODeckSheet> tblSODeckSheets
		{
			get
			{
                return this.GetTable<tblSODeckSheet>();
			}
		}

        public Table<tblSOJoistItem> tblSOJoistItems
		{
			get
			{
                return this.GetTable<tblSOJoistItem>();
			}
		}

        public Table<tblSOPlate> tblSOPlates
		{
			get
			{
                return this.GetTable<tblSOPlate>();
			}
		}

        public Table<tblSOWeb> tblSOWebs
		{
			get
			{
                return this.GetTable<tblSOWeb>();
			}
		}

        public Table<tblSOWood> tblSOWoods
		{
			get
			{
                return this.GetTable<tblSOWood>();
			}
		}

        public Table<tblSpclBrngPtBC> tblSpclBrngPtBCs
		{
			get
			{
                return this.GetTable<tblSpclBrngPtBC>();
			}
		}

        public Table<tblSpclBrngPtTC> tblSpclBrngPtTCs
		{
			get
			{
                return this.GetTable<tblSpclBrngPtTC>();
			}
		}

        public Table<tblStandardFieldSplice> tblStandardFieldSplices
		{
			get
			{
                return this.GetTable<tblStandardFieldSplice>();
			}
		}

        public Table<tblSteelRequirement> tblSteelRequirements
		{
			get
			{
                return this.GetTable<tblSteelRequirement>();
			}
		}

        public Table<tblSymbol> tblSymbols
		{
			get
			{
                return this.GetTable<tblSymbol>();
			}
		}

        public Table<tblTCHole> tblTCHoles
		{
			get
			{
                return this.GetTable<tblTCHole>();
			}
		}

        public Table<tblTCXDesignation> tblTCXDesignations
		{
			get
			{
                return this.GetTable<tblTCXDesignation>();
			}
		}

        public Table<tblTerritory> tblTerritories
		{
			get
			{
                return this.GetTable<tblTerritory>();
			}
		}

        public Table<tblULApprovedDeck> tblULApprovedDecks
		{
			get
			{
                return this.GetTable<tblULApprovedDeck>();
			}
		}

        public Table<tblUnbrLen> tblUnbrLens
		{
			get
			{
                return this.GetTable<tblUnbrLen>();
			}
		}

        public Table<tblWebExtraBC> tblWebExtraBCs
		{
			get
			{
                return this.GetTable<tblWebExtraBC>();
			}
		}

        public Table<tblWebExtraTC> tblWebExtraTCs
		{
			get
			{
                return this.GetTable<tblWebExtraTC>();
			}
		}

        public Table<tblWebInfo> tblWebInfos
		{
			get
			{
                return this.GetTable<tblWebInfo>();
			}
		}

        public Table<tblWebSpecialDesc> tblWebSpecialDescs
		{
			get
			{
                return this.GetTable<tblWebSpecialDesc>();
			}
		}

        public Table<tblWebStrutBC> tblWebStrutBCs
		{
			get
			{
                return this.GetTable<tblWebStrutBC>();
			}
		}

        public Table<tblWebVertReplace> tblWebVertReplaces
		{
			get
			{
                return this.GetTable<tblWebVertReplace>();
			}
		}

        public Table<tblWoodProperty> tblWoodProperties
		{
			get
			{
                return this.GetTable<tblWoodProperty>();
			}
		}

		[Function(Name="dbo.GetJobKey")]
		public int GetJobKey([Parameter(Name="Rep", DbType="Char(3)")] string rep, [Parameter(Name="Year", DbType="Char(2)")] string year, [Parameter(Name="Quote", DbType="Char(4)")] string quote, [Parameter(Name="JobType", DbType="Char(1)")] char? jobType)
		{
		    IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), new object[] {
						rep,
						year,
						quote,
						jobType});
		    return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
