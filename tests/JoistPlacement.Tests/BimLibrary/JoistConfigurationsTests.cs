/*
 * Checks that the standard joist configurations load from the embedded resource, and that
 * CreateJoistWebConfiguration either sizes a joist or refuses it with a specific error. Each test
 * builds its joist through NewJoist, loads the configurations, and passes them to
 * CreateJoistWebConfiguration. A success leaves matching seat depths at both ends, a top chord leg
 * and ConfigError.None. A refusal leaves an error code, a non-empty error text and no top chord
 * part.
 */
using System.Linq;
using BimLibrary;
using BimLibrary.Model.ModelObjects;
using BimLibrary.Model.StandardJoistConfigs;
using Xunit;
using ConfigError = BimLibrary.Model.ModelObjects.PanelConfiguration.ConfigError;
using ModelJoist = BimLibrary.Model.ModelObjects.Joist;

namespace JoistPlacement.Tests.BimLibraryTests
{
    public class JoistConfigurationsTests
    {
        /// <summary>
        /// A joist spanning the given feet; a girder designation also gets its PanelData, as the
        /// add-in sends it.
        /// </summary>
        private static ModelJoist NewJoist(string designation, double spanFeet, int girderPanels = 0)
        {
            // The joist runs along x from the origin to spanFeet × 12, so a 30-foot span ends at x
            // = 360.
            var joist = new ModelJoist
            {
                Designation = designation,
                StartPoint = new Point3d(0, 0, 0),
                EndPoint = new Point3d(spanFeet * 12, 0, 0),
            };
            // A zero girderPanels leaves PanelData unset, as for the K joists. For "48G8N10K" with
            // 8 panels it gives G = 48, N = 8 and K = 10, the numbers in the designation.
            if (girderPanels > 0)
                joist.PanelData = new PanelConfig { G = 48, N = girderPanels, K = 10 };
            return joist;
        }

        [Fact]
        public void TheStandardConfigurationsLoadFromTheResource()
        {
            var configs = JoistConfigurationsLoader.LoadJoistConfigurationDataFromResource();

            Assert.Equal(1, configs.version);
            // K is listed twice, so the order and the duplicate are both checked.
            Assert.Equal(new[] { "K", "K", "KCS", "LH", "DLH", "CJ", "E", "G", "BG", "VG" }, configs.Joists.Joist.Select(j => j.Series));
            // Each joist entry has a member-size entry with the same ID, in the same order.
            Assert.Equal(configs.Joists.Joist.Select(j => j.ID), configs.MemberSizes.MemberSize.Select(m => m.JoistID));
            Assert.Equal(4, configs.SteelInventory.Size.Count);
        }

        [Theory]
        [InlineData("18K4", 30, 0, 2.5, 1.5)]
        [InlineData("48G8N10K", 80, 8, 6, 5)]
        public void AFittingConfigurationSizesTheJoist(string designation, double spanFeet, int girderPanels, double seatDepth, double chordLeg)
        {
            var joist = NewJoist(designation, spanFeet, girderPanels);

            Assert.True(joist.CreateJoistWebConfiguration(JoistConfigurationsLoader.LoadJoistConfigurationDataFromResource(), true));

            Assert.Equal(new[] { seatDepth, seatDepth }, new[] { joist.End1.SeatDepth, joist.End2.SeatDepth });
            Assert.Equal(chordLeg, joist.TopChordPart.VerticalLeg);
            Assert.Equal(ConfigError.None, joist.PanelConfiguration.Error);
        }

        /// <summary>
        /// K18 is an unknown designation, 18Q4 has no configuration, 37 feet is past the range of
        /// an 18K4 that fits at 30, and 40 girder panels exceed the range where 8 fit.
        /// </summary>
        [Theory]
        [InlineData("K18", 30, 0, ConfigError.UnknownDesignation)]
        [InlineData("18Q4", 30, 0, ConfigError.NoConfiguration)]
        [InlineData("18K4", 37, 0, ConfigError.SpanOutOfRange)]
        [InlineData("48G40N10K", 80, 40, ConfigError.PanelsOutOfRange)]
        public void AConfigurationIsRefusedWhenNoneFits(string designation, double spanFeet, int girderPanels, ConfigError error)
        {
            var joist = NewJoist(designation, spanFeet, girderPanels);

            Assert.False(joist.CreateJoistWebConfiguration(JoistConfigurationsLoader.LoadJoistConfigurationDataFromResource(), true));

            Assert.Equal(error, joist.PanelConfiguration.Error);
            Assert.False(string.IsNullOrEmpty(joist.PanelConfiguration.ErrorText));
            Assert.Null(joist.TopChordPart);
        }

        [Fact]
        public void AConfigurationWithoutItsTopChordIsRefused()
        {
            var configs = JoistConfigurationsLoader.LoadJoistConfigurationDataFromResource();
            // With the inventory gone, the 18K4 at 30 feet still matches a configuration but finds
            // no top chord.
            configs.SteelInventory = null;
            var joist = NewJoist("18K4", 30);

            Assert.False(joist.CreateJoistWebConfiguration(configs, true));
            Assert.Equal(ConfigError.NoTopChord, joist.PanelConfiguration.Error);
        }
    }
}
