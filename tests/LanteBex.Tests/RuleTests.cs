/*
 * Checks rules of the sync client and the PTZ class without a running service. It covers the
 * TTL-to-interval conversion, the mapping of service faults to PTZ errors, and the mapping of
 * commands to menu keys. The private PTZ methods are called by name through reflection, so
 * renaming them or adding overloads breaks these tests.
 */
using System.Reflection;
using System.ServiceModel;
using UnitDriverBase;
using UnitDriverCommon;
using Xunit;
using ZalreNix;

namespace LanteBex.Tests
{
    public class KeepAliveRuleTests
    {
        [Fact]
        public void TtlIsSentThreeTimesPerPeriodAndNoTtlFallsBackToTwentySeconds()
        {
            ObservedSyncClient client = new ObservedSyncClient();
            // With no TTL (0), the interval falls back to 20000 ms. A TTL of 30 gives 30 * 1000 /
            // 3 = 10000 ms.
            Assert.Equal(20000, client.Interval(0));
            Assert.Equal(10000, client.Interval(30));
        }
    }

    public class SyravexDranenorPtzRuleTests
    {
        /// <summary>
        /// The PTZ object is built with null and 0. The methods called here work only on the
        /// arguments they are given.
        /// </summary>
        private readonly SyravexDranenorPTZ m_ptz = new SyravexDranenorPTZ(null, 0);

        private object Call(string method, params object[] args)
        {
            // GetMethod looks the method up by name alone. Any exception it throws reaches the
            // test wrapped in TargetInvocationException.
            return typeof(SyravexDranenorPTZ).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_ptz, args);
        }

        /// <summary>
        /// The response starts already at Fault. Because SetErrorInfo keeps the first error, the
        /// method under test must overwrite or clear that status for the asserts below to hold.
        /// </summary>
        private ResponseParams MapFault(ZalreNixFaultType faultType, CommandType commandType)
        {
            ResponseMsg responseMsg = new ResponseMsg(new OnCommand());
            responseMsg.SetErrorInfo(StatusCode.Fault, "service fault");
            Call("SetMessageErrorInfoFault", responseMsg, new FaultException<ZalreNixFault>(new ZalreNixFault { FaultType = faultType }), commandType);
            return responseMsg.ResponseParams;
        }

        [Fact]
        public void EachServiceFaultMapsToInvalidHierarchyWithItsMessage()
        {
            Assert.Equal("Access to the PTZ setting was denied", MapFault(ZalreNixFaultType.PTZAccessDenied, CommandType.PtzFlip).StatusDetails);
            Assert.Equal("PTZ is locked in Dranenor", MapFault(ZalreNixFaultType.PTZIsLocked, CommandType.PtzFlip).StatusDetails);
            Assert.Equal("PTZ is being used by higher priority user", MapFault(ZalreNixFaultType.PTZPriorityTooLow, CommandType.PtzFlip).StatusDetails);
            // A fault type with no PTZ meaning still gives InvalidHierarchy, with "Unknown PTZ
            // Error".
            ResponseParams unknown = MapFault(ZalreNixFaultType.AuthenticationFailed, CommandType.PtzFlip);
            Assert.Equal(StatusCode.InvalidHierarchy, unknown.StatusCode);
            Assert.Equal("Unknown PTZ Error", unknown.StatusDetails);
        }

        [Fact]
        public void AccessDeniedOnTheMenuStaysOk()
        {
            // PTZAccessDenied on the menu command clears the error back to Ok instead of reporting
            // it.
            Assert.Equal(StatusCode.Ok, MapFault(ZalreNixFaultType.PTZAccessDenied, CommandType.PtzMenu).StatusCode);
        }

        [Fact]
        public void MenuCommandsMapToTheirKeysAndOthersHideTheMenu()
        {
            Assert.Equal(PtzMenuCommand.Up, Call("ConvertCommandTypeToPtzMenuCommand", CommandType.PtzUp));
            Assert.Equal(PtzMenuCommand.Down, Call("ConvertCommandTypeToPtzMenuCommand", CommandType.PtzDown));
            Assert.Equal(PtzMenuCommand.Left, Call("ConvertCommandTypeToPtzMenuCommand", CommandType.PtzLeft));
            Assert.Equal(PtzMenuCommand.Right, Call("ConvertCommandTypeToPtzMenuCommand", CommandType.PtzRight));
            Assert.Equal(PtzMenuCommand.Show, Call("ConvertCommandTypeToPtzMenuCommand", CommandType.PtzMenuShow));
            Assert.Equal(PtzMenuCommand.Enter, Call("ConvertCommandTypeToPtzMenuCommand", CommandType.PtzEnter));
            // PtzMenu maps to Hide, as does any command that is not a menu key, such as PtzZoom.
            Assert.Equal(PtzMenuCommand.Hide, Call("ConvertCommandTypeToPtzMenuCommand", CommandType.PtzMenu));
            Assert.Equal(PtzMenuCommand.Hide, Call("ConvertCommandTypeToPtzMenuCommand", CommandType.PtzZoom));
        }
    }
}
