/*
 * Checks three pieces of driver logic that need no running service. The first loads the shipped
 * driver configuration and picks a binding by the protocol of a service URL. The second checks
 * which video signal changes are reported. The third checks how unit GUIDs are built from a
 * camera's site and resource IDs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Xunit;
using ZalreNix;

namespace LanteBex.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// The XML configuration and the bindings folder are looked up beside the assembly that
        /// holds CLanteBex, and the paths below are joined with backslashes.
        /// </summary>
        private static readonly string DriverFolder = Path.GetDirectoryName(typeof(CLanteBex).Assembly.Location);

        [Fact]
        public void BindingIsLoadedForTheProtocolOfTheServiceUrl()
        {
            SyravexDranenorDriverConfiguration driverConfig;
            Assert.True(LoadConfigurationHelper.LoadDriverConfiguration(DriverFolder + "\\SyravexDranenorDriverConfiguration.xml", out driverConfig));

            Binding binding;
            // An http URL must give a BasicHttpBinding. A net.tcp URL must make LoadBinding return
            // false, so the shipped configuration offers no binding for that protocol.
            Assert.True(LoadConfigurationHelper.LoadBinding(DriverFolder + "\\SyravexDranenorBindings\\", driverConfig, "http://localhost/ZalreNix/", out binding));
            Assert.IsType<BasicHttpBinding>(binding);
            Assert.False(LoadConfigurationHelper.LoadBinding(DriverFolder + "\\SyravexDranenorBindings\\", driverConfig, "net.tcp://localhost/ZalreNix/", out binding));
        }
    }

    public class VideoSignalStateTests
    {
        [Fact]
        public void OnlyChangesBetweenUnknownAndASignalAreSent()
        {
            VideoSignalState state = new VideoSignalState();
            List<bool> sent = new List<bool>();

            // Color after the starting state sends true. Black-and-white after color sends
            // nothing, because both count as a signal. Unknown then sends false, so the list is
            // exactly [true, false].
            state.UpdateVideoSignalStatus(CameraStatusVideoSignalStates.ColorVideoSignal, sent.Add);
            state.UpdateVideoSignalStatus(CameraStatusVideoSignalStates.BlackAndWhiteVideoSignal, sent.Add);
            state.UpdateVideoSignalStatus(CameraStatusVideoSignalStates.Unknown, sent.Add);

            Assert.Equal(new[] { true, false }, sent);
        }
    }

    public class SyravexDranenorHelpersTests
    {
        private static CameraBasicInfo Camera(string site, string resource)
        {
            return new CameraBasicInfo { SiteResourceID = site, ResourceID = resource };
        }

        [Fact]
        public void UnitGuidIsStableAndCarriesTheDisambiguator()
        {
            string site = "{4C1D0A7E-3F52-4B8A-9E61-2D7C5B0F9A13}";
            // The same site and resource IDs must give the same GUID, and another resource ID must
            // give another one. The disambiguator 18 is 0x12 and shows up as the third group
            // "0012".
            Guid first = SyravexDranenorHelpers.GenerateGuidFromUnitInfo(Camera(site, "5"), 18);

            Assert.Equal(first, SyravexDranenorHelpers.GenerateGuidFromUnitInfo(Camera(site, "5"), 18));
            Assert.NotEqual(first, SyravexDranenorHelpers.GenerateGuidFromUnitInfo(Camera(site, "6"), 18));
            Assert.StartsWith("00000000-0000-0012-", first.ToString());
        }

        [Fact]
        public void SiteIdThatIsNotAGuidThrows()
        {
            // The site resource ID is parsed as a GUID, so text that is not one throws
            // FormatException.
            Assert.Throws<FormatException>(() => SyravexDranenorHelpers.GenerateGuidFromUnitInfo(Camera("site 1", "5"), 18));
        }
    }
}
