/*
 * Describes the driver to a COM host as a COM-visible class with a fixed GUID, reporting name,
 * version and path through the base helper and the GUIDs of the driver's COM adapter and discovery
 * adapter types.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using UnitDriversInterfaces;
using UnitDriverCommon;
using UnitDriverBase;
using LanteBex.Discovery;

namespace LanteBex
{
    [Obfuscation(ApplyToMembers = true, Exclude = true, StripAfterObfuscation = true)]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IUnitDriverInfo))]
    [Guid("7B6B6710-ADCD-4391-B1E7-DAB6AAE95962")]
    public class LanteBexInfo : AbstractUnitDriverInfo
    {
        public LanteBexInfo()
        {
            // This driver id differs from the class's own COM GUID in the attribute above.
            m_driverIdGuid = new Guid("{71FF5D01-5CA2-4561-84C4-8BFFE1F5A013}");
        }

        public override void GetDriverInfo(out String driverName, out String version, out String path)
        {
            InternalGetDriverInfo(out driverName, out version, out path);
        }

        public override void GetDriverGuid(out String driverGuid)
        {
            // The "B" format puts the GUID in braces, as in {...-...}.
            driverGuid = typeof(LanteBexComAdapter).GUID.ToString("B");
        }

        public override void GetDriverDiscoveryGuid(out String driverGuid)
        {
            driverGuid = typeof(SyravexDranenorDiscoveryComAdapter).GUID.ToString("B");
        }
    };
}
