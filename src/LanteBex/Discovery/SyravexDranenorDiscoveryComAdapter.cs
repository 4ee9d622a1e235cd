/*
 * Exposes the discovery class to COM under a fixed GUID, with events raised through
 * IUnitDriverDiscoveryEvents.
 */
using System;
using System.Runtime.InteropServices;
using UnitDriverBase;
using UnitDriversInterfaces;
using LanteBex.Discovery;
using System.Reflection;

namespace LanteBex.Discovery
{
    [ComVisible(true)]
    [Guid("606b1fa3-4d80-4e3f-8354-fae11fbe89aa")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IUnitDriverDiscoveryEvents))]
    [ComDefaultInterface(typeof(IUnitDriverDiscovery))]
    [Obfuscation(ApplyToMembers = true, Exclude = true, StripAfterObfuscation = true)]
    public class SyravexDranenorDiscoveryComAdapter : UnitDriverDiscoveryComAdapter
    {
        public SyravexDranenorDiscoveryComAdapter()
            : base(new SyravexDranenorDiscovery())
        {
            // Init runs after the base constructor has stored the discovery, and passes this
            // adapter as the target for its discovery events.
            m_discovery.Init(this, m_dispatcherQueue);
        }
    }
}
